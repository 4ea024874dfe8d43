namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The operation state of a make-up payment (MakePayment2Order.OperationStatus): a state past InValid (1,
    /// chosen) means the payment was already handled.
    /// </summary>
    public enum MakePaymentOpStatus : byte
    {
        InValid = 1
    }
}
