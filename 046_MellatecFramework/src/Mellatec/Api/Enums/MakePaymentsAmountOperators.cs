namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The make-up payment's step (MakePayment2Order.MakePaymentStatuId): AUDIT, audited and waiting
    /// for the customer's payment, is 1, as in PayService's own queries.
    /// </summary>
    public enum MakePaymentsAmountOperators : byte
    {
        AUDIT = 1
    }
}
