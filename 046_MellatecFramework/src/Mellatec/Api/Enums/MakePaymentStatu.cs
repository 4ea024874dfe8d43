namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a make-up payment (MakePayment2Order.MakePaymentStatuId) stands: 1 waiting, as
    /// PayService's queries name it, and Complete once the customer paid it.
    /// </summary>
    public enum MakePaymentStatu : byte
    {
        Complete = 2
    }
}
