namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order stands (CustomerOrder.Status) when it is made from a transport package:
    /// InTransit, on its way. The ids are those of DIC.MemberOrdersStatus, which no code gives; they
    /// are numbered here once for all the enums that name a customer order's or item's status
    /// (Data.SqlClient.CustomerOrderStatus, Api.Enums MemberOrdersStatus, GoodsStatus, OrderItemStatus,
    /// MallOrderStatus), in the order an order goes through them: 1 需分拣审核 (sorted for audit), 2 客服分配订单
    /// (audit CS assigned), 3 等待客服分配订单 (waiting to be handed to purchasing), 4 等待采购提交订单 / WaitingForBuy
    /// / 待采购 (waiting to be bought), 5 已下单 (ordered from the seller), 6 BeingDelivered / 卖家已发货 (shipped
    /// by the seller), 7 WaitingForReviewQC (at the warehouse, waiting for QC), 8 商品待组织发货 (checked,
    /// waiting to be made ready to ship), 9 待仓库发货 / WaitingStockOut (waiting to leave the warehouse),
    /// 10 已出库 / OutOfStorage / InTransit (left the warehouse, on its way), 11 已取消 (cancelled).
    /// </summary>
    public enum MallOrderStatus : byte
    {
        InTransit = 10
    }
}
