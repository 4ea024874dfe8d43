namespace Mellatec.Server.Services.ReturnObject
{
    /// <summary>
    /// One band of a delivery-fee activity: DiscountType 1 takes the amount off, 2 takes that percentage off,
    /// 3 makes the fee the amount.
    /// </summary>
    public class MarketingForPlatformToShopCostFullReductionladder
    {
        public decimal StartDistance { get; set; }

        public decimal EndDistance { get; set; }

        public int DiscountType { get; set; }

        public decimal DiscountAmount { get; set; }
    }
}
