namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a refund's money has come back from the seller (RefundAduit.RefundIncomeStatuId): the ids
    /// of table DIC.RefundIncomeStatus. 1 is money still owed and 3 money received, as 022's
    /// RefunAduitBLL sets them; the other members the services use take the ids after.
    /// </summary>
    public enum RefundIncomeStatus : byte
    {
        WaitIncome = 1,
        Unpaid = 2,
        AlreadyReceived = 3,
        Completed = 4,
        PutIntoReceiveSuccessed = 5,
        PaymentUpload = 6,
        WaitingRefund = 7,
        OtherRefund = 8,
        OrderIsCanceled = 9,
        退货 = 10
    }
}
