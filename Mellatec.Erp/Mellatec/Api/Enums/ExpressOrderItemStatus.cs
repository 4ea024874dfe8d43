namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an item of a parcel stands (ExpressOrders2PurchaseItems.ExpressOrderItemStatuId, the ids
    /// of dbo.ExpressOrderItemStatus): NoArrived, not yet arrived, the 1 a new link to a purchase item takes (RelationSucceeded,
    /// as 029's StorageService names it, and the 1 that 029's ThirdStorageService writes by number); PurchaseOrderCreated, its
    /// purchase placed, as 025's purchase callbacks write it. No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum ExpressOrderItemStatus : byte
    {
        NoArrived = 1,
        RelationSucceeded = NoArrived,
        PurchaseOrderCreated = 2,
        /// <summary>Received at the warehouse with its parcel (3, chosen).</summary>
        Received = 3
    }
}
