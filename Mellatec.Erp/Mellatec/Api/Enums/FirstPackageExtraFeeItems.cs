namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's fee item (PackageItem2FinanceDetails.FeeItem), the members 029's DealERPMessageHelper writes: CashOnDelivery 1 and PackageInsureServiceFee 17 as 025's ExpressManage.UpdateExpressOrder and ExpressManage.6 read a package's COD and insured value; PackageDeliverFee 12, the freight a flash-delivery quote leaves out of the fees still to pay (with 1); PackageFlashDeliveryFee 13 is a plain chosen value.
    /// </summary>
    public enum FirstPackageExtraFeeItems : byte
    {
        CashOnDelivery = 1,
        PackageDeliverFee = 12,
        PackageFlashDeliveryFee = 13,
        PackageInsureServiceFee = 17
    }
}
