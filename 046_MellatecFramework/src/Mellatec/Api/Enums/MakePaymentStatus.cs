namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a make-up payment (MakePayment2Order.MakePaymentStatuId) stands, by the order API's
    /// names; the same numbers as MakePaymentStatu (2 paid).
    /// </summary>
    public enum MakePaymentStatus : byte
    {
        COMPLATE = 2
    }
}
