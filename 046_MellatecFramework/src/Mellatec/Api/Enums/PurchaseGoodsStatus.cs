namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order or item stands (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId),
    /// stored as a tinyint. Only the members the built code names are here. Review is 10, the status
    /// 021's SystemLODAToneSettlementOrder selects by number before FinanceServices settles orders in
    /// Review; the others' numbers are this code's own (Ordered, paid and to be ordered, is
    /// PurchaseGoodsStatu.WaitingOD; 已签收, signed for at the warehouse, comes after it).
    /// </summary>
    public enum PurchaseGoodsStatus : byte
    {
        Review = 10,
        Ordered = 2,
        已签收 = 3,
        /// <summary>Sent by the seller (3, chosen: the 1688 logistics message records a shipment only below it).</summary>
        StockedOut = 3,
        WaitingOD = Ordered,

        /// <summary>
        /// The goods of a purchase order or item received, as 027's CollectTransportBox marks the order it opens for a
        /// transfer box (its PurchaseOrderGoodsStatu and PurchaseItemStatu): 已签收.
        /// </summary>
        Success = 已签收
    }
}
