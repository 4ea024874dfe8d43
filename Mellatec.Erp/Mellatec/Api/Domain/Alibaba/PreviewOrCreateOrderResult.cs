using System.Collections.Generic;

namespace Mellatec.Api.Domain.Alibaba
{
    /// <summary>A 1688 order's preview: what it costs (goods and freight, in yuan) and its lines at their prices; a created order's id.</summary>
    public class PreviewOrCreateOrderResult
    {
        public decimal NeedPayAmount { get; set; }

        public decimal Freight { get; set; }

        public string OrderId { get; set; }

        public List<PreviewOrderParamCargo> Cargos { get; set; } = new List<PreviewOrderParamCargo>();
    }
}
