namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's fee item (PackageItem2FinanceDetails.FeeItem) as 029's BoxDistributionManage names it: 物流操作费 (the logistics operation fee) is FirstPackageExtraFeeItems.PackageDeliverFee, the flash delivery's freight.
    /// </summary>
    public enum PackageItem2FinanceDetailsFee : byte
    {
        物流操作费 = FirstPackageExtraFeeItems.PackageDeliverFee
    }
}
