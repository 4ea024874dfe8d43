namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee item of a transport package's finance rows (PackageItem2FinanceDetails.FeeItem): the insurance
    /// on the declared goods value, 17 as the order fee items (FeeItems.InsuranceFee) number it.
    /// </summary>
    public enum InternationalCargoFeeItem : byte
    {
        InsurancePrice = 17
    }
}
