namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How money leaves a purchase (mall) pay account (MallPayAccountJournal's payment type),
    /// stored as a tinyint. The number is this code's own; no caller writes a number.
    /// </summary>
    public enum BuyPaymentTypes : byte
    {
        采购余额支付 = 1
    }
}
