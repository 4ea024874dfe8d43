namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express payment record was paid (ExpressPaymentRecord.PaymentTypeId), the member 029's BoxDistributionManage writes. No code tells the number: 账户扣款 (from the customer's account) 2 is a plain chosen value, after FinanceEumeration.PayType's ThirdPartyAccount 1.
    /// </summary>
    public enum ExpressPaymentRecordPaymentType : byte
    {
        账户扣款 = 2
    }
}
