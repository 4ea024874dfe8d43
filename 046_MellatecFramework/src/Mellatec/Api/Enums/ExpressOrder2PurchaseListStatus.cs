namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of a parcel's link to a purchase item (ExpressOrders2PurchaseItems.ExpressOrderItemStatuId):
    /// the code names only a link made; 1 is chosen here.
    /// </summary>
    public enum ExpressOrder2PurchaseListStatus : byte
    {
        RelationSucceeded = 1
    }
}
