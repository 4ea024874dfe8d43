namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a fee an express order's fee message carries (OrderFeeEto.FeeTypeId). Plain chosen values:
    /// nothing here tells them.
    /// </summary>
    public enum ProductFeeType : byte
    {
        CodAmount = 1,
        PackageValue = 2,
        CODFee = 3,
        CODCharge = CodAmount
    }
}
