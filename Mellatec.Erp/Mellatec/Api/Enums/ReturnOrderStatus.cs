namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A return order's state (ReturnOrder.ReturnOrderStatuId): the ids of table dbo.ReturnOrderStatus,
    /// which no code shows; the members the services use, numbered in the order a return moves on.
    /// </summary>
    public enum ReturnOrderStatus : byte
    {
        Created = 1,
        UNRECEIPTED = 2,
        WaitingVerify = 3,
        PendingReview = 4,
        待审核 = 5,
        待退款 = 6,
        NoPass = 7
    }
}
