namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The stock-in state of a parcel's purchase item (ExpressOrders2PurchaseItems.ExpressOrderItemStockStatuId):
    /// the code names only a completed stock-in; 1 is chosen here.
    /// </summary>
    public enum ExpressOrderItemInStockStatus : byte
    {
        ExpressOrderInStockCompleted = 1
    }
}
