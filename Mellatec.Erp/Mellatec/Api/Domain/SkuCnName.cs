namespace Mellatec.Api.Domain
{
    /// <summary>An item sku's Chinese name, with its weight (kg) and volume where known.</summary>
    public class SkuCnName
    {
        public string SKU { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }
    }
}
