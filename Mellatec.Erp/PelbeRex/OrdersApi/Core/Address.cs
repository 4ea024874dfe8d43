/*
 * Plain data holder for a delivery destination, with receiver name, mobile and address text plus
 * district, warehouse and company identifiers, and no behavior.
 */
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using System.Data.SqlClient;
using System.Transactions;
using Mellatec.Api.Request;
using Mellatec.Api;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    public class Address
    {
        public string address { get; set; }
        public string mobile { get; set; }
        public string receivername { get; set; }
        public long DistrictId { get; set; }
        public int warehouseId { get; set; }
        public long companyId { get; set; }
    }
}
