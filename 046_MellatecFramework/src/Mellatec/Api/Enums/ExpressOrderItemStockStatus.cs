namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouse check of an item of a parcel
    /// (ExpressOrders2PurchaseItems.ExpressOrderItemStockStatuId, the ids of
    /// dbo.ExpressOrderItemStockStatus): NoArrivedWarehouse, not yet at the warehouse. No code gives
    /// the ids of these names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum ExpressOrderItemStockStatus : byte
    {
        NoArrivedWarehouse = 1
    }
}
