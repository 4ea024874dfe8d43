using System;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// Asks for the after-sale orders of an order by the order's number (signed by the calling site).
    /// </summary>
    [Serializable]
    public class SaleOrderListRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string OrderNo { get; set; }
    }
}
