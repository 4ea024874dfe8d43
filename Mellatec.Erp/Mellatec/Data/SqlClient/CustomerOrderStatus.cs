namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 客户订单状态: the status codes of a customer order and its items (CustomerOrders.Status,
    /// CustomerOrderItems.Status), as OrderStatusService.UpdateOrderStatusForRedis takes them.
    /// Payment and Finish are the bounds PayService.PayForCustomerOrder pays between (after
    /// Payment, before Finish); their numbers are this code's own, on the scale of
    /// Mellatec.Api.Enums.CustomerOrderItemStatus, as an order's status is its items' least. The
    /// named codes of 024's OrderService and its workers are numbered here on that scale, as no
    /// code gives their ids: the audit and its CS assignment (客服分配订单, which the audit worker
    /// calls Assigned) come before Payment, with the hand-over to purchasing (等待客服分配订单, the
    /// purchase worker's 待处理); waiting for purchasing (等待采购提交订单, the purchase worker's
    /// 采购员审核中), waiting for the warehouse to ship and shipped out (which OrderService lists as
    /// still to be paid) lie between Payment and Finish; a cancelled order is 99, as the items'
    /// Closed. PATMENTS_SUCCESSED (paid, from where a seller-side order can no longer be cancelled) is
    /// the first step after Payment, 11; CUSTOMER_CONFIRM_RECEIPT, the customer confirmed receipt, is 200,
    /// the status 024's OrderService.ConfirmReceipt sets. 024's SystemAutoAssignCSWorker names an order under a CS's
    /// review 客服审核 (the CS assignment, 2), one that a CS gone off line hands back to the buyer's payment 等待买家支付
    /// (4, chosen) and one waiting for a purchaser 采购员审核 (5, the paid orders it hands to purchasers).
    /// 023's SyncOrderItemInfo and 024's audit workers name an order or item waiting for its audit Processing (1) and an audited one
    /// Audited (3), the numbers SystemAutoAuditOrdersWorker writes.
    /// OrdersManage.CreateSplitOrders makes an order Auditing, under a CS's review: 客服审核.
    /// 024's OrderService names 待仓库发货 WaitingStockOut and 已出库 OutOfStorage for a stock sale's items, and 已出库 InTransit
    /// for an order made from a transport package.
    /// 021's PayService.OrderPaymentsAndRecords pays several orders at once between 企业审核通过 (audited, Payment) and 已挂账 (paid on account, Finish).
    /// </summary>
    public enum CustomerOrderStatus : byte
    {
        需分拣审核 = 1,
        Processing = 1,
        Audited = 3,
        客服分配订单 = 2,
        Assigned = 2,
        客服审核 = 2,
        Auditing = 客服审核,
        等待买家支付 = 4,
        采购员审核 = 5,
        等待客服分配订单 = 3,
        待处理 = 3,
        Payment = 10,
        企业审核通过 = Payment,
        等待采购提交订单 = 11,
        采购员审核中 = 11,
        待仓库发货 = 12,
        已出库 = 13,
        WaitingStockOut = 待仓库发货,
        OutOfStorage = 已出库,
        InTransit = 已出库,
        Finish = 20,
        已挂账 = Finish,
        已取消 = 99,
        PATMENTS_SUCCESSED = 11,
        CUSTOMER_CONFIRM_RECEIPT = 200
    }
}
