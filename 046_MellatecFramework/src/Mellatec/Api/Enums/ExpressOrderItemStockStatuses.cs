namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express order item's stock state as the purchase callbacks write it: WaitingPurchase, waiting for the
    /// purchase to arrive, is 3 (chosen, after ExpressOrderItemStockStatus's 1 and 2).
    /// </summary>
    public enum ExpressOrderItemStockStatuses : byte
    {
        WaitingPurchase = 3
    }
}
