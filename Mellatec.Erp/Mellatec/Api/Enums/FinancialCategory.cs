namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express package's fee item (PackageItem2FinanceDetails.FeeItem), one scale under the names its callers
    /// use: 1 the COD amount and 17 the goods' value-added fee, as ExpressManage.6 and ExpressManage.UpdateExpressOrder test; the
    /// others are plain chosen values: nothing here tells them.
    /// </summary>
    public enum FinancialCategory : byte
    {
        CodAmountConfig = 1,
        ExpressPackageFreight = 2,
        ShoppingMallOrderFreight = 3,
        PackageServiceFee = 4,
        PackageExtraTax = 5,
        WarehousingOrder = 6,
        GoodAmountConfig = 17,
        Freight = ExpressPackageFreight,
        运费 = ExpressPackageFreight,
        PackageGoodsAmount = GoodAmountConfig,
        PackageValue = GoodAmountConfig
    }
}
