using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The customer's transport boxes (their ids) whose freight to pay (TransportBoxController's Post), at the warehouse, with the pay password and a coupon when given; the controller sets CustomerId from the session.
    /// </summary>
    [Serializable]
    public class CutTransportBoxRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public int WarehouseId { get; set; }

        public List<long> BoxIds { get; set; }

        public string CouponNo { get; set; }

        public string PayPwd { get; set; }
    }
}
