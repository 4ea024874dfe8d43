using System.Collections.Generic;

namespace Mellatec.Api.Domain.Alibaba
{
    /// <summary>A 1688 order to preview (or create) with the buying account of the site: where it goes and its goods; a created order's outer id (Remark) and message (CustomerId, the customer's).</summary>
    public class PreviewOrCreateOrderParam
    {
        public PreviewOrderAddress Address { get; set; } = new PreviewOrderAddress();

        public int WebsiteId { get; set; }

        public string CustomerId { get; set; }

        public string Remark { get; set; }

        public List<PreviewOrderParamCargo> Cargos { get; set; } = new List<PreviewOrderParamCargo>();
    }
}
