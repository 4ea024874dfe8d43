namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express payment record's status (ExpressPaymentRecord.StatuId): 已支付 (paid) 1, as 029's DealERPMessageHelper writes a paid record's StatuId.
    /// Confirmed is DeliveryExpressManage.FlashDelivery's name of 已支付.
    /// </summary>
    public enum ExpressPaymentRecordStatu : byte
    {
        已支付 = 1,
        Confirmed = 已支付,
        已入账 = 已支付
    }
}
