using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// A buyer's call for the platform on an after-sale order the shop refused (signed by the calling site), with a remark and up to two pictures.
    /// </summary>
    [Serializable]
    public class SalePlatformInterventionRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string SaleOrderNo { get; set; }

        public string Remark { get; set; }

        public List<string> ImgUrlList { get; set; } = new List<string>();
    }
}
