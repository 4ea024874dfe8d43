using System.Collections.Generic;

namespace Mellatec.Api.Domain.Alibaba
{
    /// <summary>A 1688 order to preview (or create) with the buying account of the site: where it goes and its goods.</summary>
    public class PreviewOrCreateOrderParam
    {
        public PreviewOrderAddress Address { get; set; } = new PreviewOrderAddress();

        public int WebsiteId { get; set; }

        public List<PreviewOrderParamCargo> Cargos { get; set; } = new List<PreviewOrderParamCargo>();
    }
}
