namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a make-up payment (MakePayment2Order.MakePaymentStatuId) stands; the same numbers as
    /// MakePaymentStatu (1 waiting, 2 paid).
    /// </summary>
    public enum MakePaymentStatuEnums : byte
    {
        Progressing = 1,
        Complete = 2
    }
}
