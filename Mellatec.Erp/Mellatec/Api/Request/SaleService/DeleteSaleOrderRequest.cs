using System;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// Voids an after-sale order not yet reviewed, by its number (signed by the calling site).
    /// </summary>
    [Serializable]
    public class DeleteSaleOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string SaleOrderNo { get; set; }
    }
}
