/*
 * Treats two customer orders as equal when their district, address and receiver name all match.
 */
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using System.Collections.Generic;

namespace PelbeRex.Orders.Services
{
  public partial class OrderService : IOrderService
  {
    private class MemberOrderComparer : IEqualityComparer<CustomerOrder>
    {
      public bool Equals(CustomerOrder x, CustomerOrder y)
      {
        if (x == y)
          return true;
        return x != null && y != null && x.DistrictId == y.DistrictId && x.Address == y.Address && x.ReceiverName == y.ReceiverName;
      }

      /// <summary>
      /// Hashes only DistrictId, which Equals also requires to match, so equal orders share a hash;
      /// null hashes to 0.
      /// </summary>
      public int GetHashCode(CustomerOrder example) => example == null ? 0 : example.DistrictId.GetHashCode();
    }
  }
}
