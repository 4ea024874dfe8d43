namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a fee an express order's fee message carries (OrderFeeEto.FeeTypeId). Plain chosen values:
    /// nothing here tells them (BussnessExpressFeeType_运费, the freight, DeliveryExpressManage.FlashDelivery, among them).
    /// </summary>
    public enum ProductFeeType : byte
    {
        CodAmount = 1,
        PackageValue = 2,
        CODFee = 3,
        CODCharge = CodAmount,
        BussnessExpressFeeType_运费 = 4
    }
}
