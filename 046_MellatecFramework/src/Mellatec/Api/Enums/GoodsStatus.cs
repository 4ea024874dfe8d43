namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order item's goods stand (CustomerOrderItem.Status) once its purchase order is
    /// paid: 待采购, waiting to be bought, the state MemberOrdersStatus calls WaitingForBuy (2, the number
    /// given there; no code gives the ids of dbo.MemberOrdersStatus); AlReadyIntoWareHoure, the goods are in the
    /// warehouse waiting to be sent, is 8, the status the order list names 待发货.
    /// </summary>
    public enum GoodsStatus : byte
    {
        待采购 = 2,
        AlReadyIntoWareHoure = 8
    }
}
