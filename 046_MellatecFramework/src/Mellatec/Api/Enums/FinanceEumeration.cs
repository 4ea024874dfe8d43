namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The finance enumerations 029's DealERPMessageHelper names: PayType, how an express payment record was paid
    /// (ExpressPaymentRecord.PaymentTypeId). No code tells the number: ThirdPartyAccount 1 is a plain chosen value.
    /// </summary>
    public static class FinanceEumeration
    {
        public enum PayType : byte
        {
            ThirdPartyAccount = 1
        }
    }
}
