namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an item of a parcel stands (ExpressOrders2PurchaseItems.ExpressOrderItemStatuId, the ids
    /// of dbo.ExpressOrderItemStatus): NoArrived, not yet arrived. No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum ExpressOrderItemStatus : byte
    {
        NoArrived = 1,
        /// <summary>Received at the warehouse with its parcel (3, chosen: after ExpressOrderItemStatuses' 2).</summary>
        Received = 3
    }
}
