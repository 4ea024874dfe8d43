namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order item's goods stand (CustomerOrderItem.Status) once its purchase order is
    /// paid: 待采购, waiting to be bought, the state MemberOrdersStatus calls WaitingForBuy (2, the number
    /// given there; no code gives the ids of dbo.MemberOrdersStatus).
    /// </summary>
    public enum GoodsStatus : byte
    {
        待采购 = 2
    }
}
