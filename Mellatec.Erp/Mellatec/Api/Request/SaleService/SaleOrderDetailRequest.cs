using System;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// Asks for an after-sale order by its number (signed by the calling site).
    /// </summary>
    [Serializable]
    public class SaleOrderDetailRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string SaleOrderNo { get; set; }
    }
}
