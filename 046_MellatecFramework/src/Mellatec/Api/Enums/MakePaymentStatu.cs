namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a make-up payment (MakePayment2Order.MakePaymentStatuId) stands: 1 waiting, as
    /// PayService's queries name it (Watting, as 024's CancelThePurchasePriceCustomerOrderWorker names it), Complete
    /// once the customer paid it, and Refuse, refused when left unpaid too long (3, chosen).
    /// </summary>
    public enum MakePaymentStatu : byte
    {
        Watting = 1,
        Complete = 2,
        Refuse = 3
    }
}
