namespace Mellatec.Api.Domain.Alibaba
{
    /// <summary>A line of a 1688 order: the offer, its spec (empty for an offer without specs) and the quantity; Price as the preview answers it, in yuan (none when it tells none).</summary>
    public class PreviewOrderParamCargo
    {
        public long OfferId { get; set; }

        public string SpecId { get; set; }

        public int Quantity { get; set; }

        public decimal? Price { get; set; }
    }
}
