namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a temporary express order's payment record pays (ExpressPaymentRecord.ExpressTempOrderTypeId). Plain
    /// chosen value: nothing here tells it.
    /// </summary>
    public enum ExpressTemporaryPayType : byte
    {
        PackagePayment = 1
    }
}
