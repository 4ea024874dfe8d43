namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouse check of an item of a parcel
    /// (ExpressOrders2PurchaseItems.ExpressOrderItemStockStatuId, the ids of
    /// dbo.ExpressOrderItemStockStatus): NoArrivedWarehouse, not yet at the warehouse (WaitingPurchase, waiting for
    /// the purchase to arrive, as 025's purchase callbacks write it), and UnChecked, not yet checked.
    /// No code gives the ids of these names, so they are numbered here.
    /// </summary>
    public enum ExpressOrderItemStockStatus : byte
    {
        NoArrivedWarehouse = 1,
        WaitingPurchase = NoArrivedWarehouse,
        UnChecked = 2,
        /// <summary>Signed for at the warehouse (3, chosen).</summary>
        Signed = 3,
        /// <summary>Stocked in in full, as 029's StorageService writes a new link (4, chosen: 5 is the one some links are written with by number).</summary>
        ExpressOrderInStockCompleted = 4
    }
}
