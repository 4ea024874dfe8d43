namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouse check of an item of a parcel
    /// (ExpressOrders2PurchaseItems.ExpressOrderItemStockStatuId, the ids of
    /// dbo.ExpressOrderItemStockStatus): NoArrivedWarehouse, not yet at the warehouse, and UnChecked,
    /// not yet checked. No code gives the ids of these names, so they are numbered here.
    /// </summary>
    public enum ExpressOrderItemStockStatus : byte
    {
        NoArrivedWarehouse = 1,
        UnChecked = 2,
        /// <summary>Signed for at the warehouse (3, chosen).</summary>
        Signed = 3
    }
}
