namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a refund has been paid to the customer (RefundAduit.RefundPaymentStatuId): the ids of table
    /// DIC.RefundPaymentStatus. 1 is waiting to be paid (021's refund worker picks those up) and 3 is
    /// refunded (020's reports and 021's PayService read it); the other members the services use take
    /// the ids after.
    /// </summary>
    public enum RefundPaymentStatus : byte
    {
        Unpaid = 1,
        WaitPayment = 2,
        Refunded = 3,
        Pending = 4,
        Wait = 5,
        WaitingAudit = 6,
        WaitingForApply = 7,
        NoMoneyAndNoPayment = 8,
        SystemAutomaticRefund = 9,
        销售退采购 = 10
    }
}
