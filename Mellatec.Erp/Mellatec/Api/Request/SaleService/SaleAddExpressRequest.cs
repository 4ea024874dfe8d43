using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// The parcel a buyer sends back for an after-sale order (signed by the calling site): its express number and company, with up to two pictures.
    /// </summary>
    [Serializable]
    public class SaleAddExpressRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid AfterSaleId { get; set; }

        public string ExpressNo { get; set; }

        public int CompanyId { get; set; }

        public List<string> ImgUrlList { get; set; } = new List<string>();
    }
}
