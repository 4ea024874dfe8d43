namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order or item stands (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId),
    /// stored as a tinyint. Only the members the built code names are here. Review is 10, the status
    /// 021's SystemLODAToneSettlementOrder selects by number before FinanceServices settles orders in
    /// Review; the others' numbers are this code's own (Ordered, paid and to be ordered; 已签收, signed for at the warehouse,
    /// comes after it: 3, which a seller's shipment also takes, as the 1688 logistics message records a shipment only below it,
    /// and which 027's CollectTransportBox marks. One name a value: OrderService names a status in its errors).
    /// </summary>
    public enum PurchaseGoodsStatus : byte
    {
        Review = 10,
        Ordered = 2,
        已签收 = 3
    }
}
