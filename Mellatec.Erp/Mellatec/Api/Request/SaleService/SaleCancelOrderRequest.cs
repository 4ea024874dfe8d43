using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// A buyer's cancellation of a paid order not yet shipped (signed by the calling site), with the reason, a remark and up to two pictures.
    /// </summary>
    [Serializable]
    public class SaleCancelOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string OrderNo { get; set; }

        public byte BusinessTypeId { get; set; }

        public byte ReasonId { get; set; }

        public string Remark { get; set; }

        public List<string> ImgUrlList { get; set; } = new List<string>();
    }
}
