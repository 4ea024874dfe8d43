namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's and its items' goods state (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId) as the
    /// purchase callbacks set it: NotArrive (paid, not yet sent) 2 and Sent 4; Clearanceed, cleared (closed), 6 (chosen).
    /// 024's Taobao sync marks an order Shipped, and its mail sync sets 4 for the same event while the status is below 3:
    /// Shipped is Sent, and NotSend, the last state before it that the mail sync compares with, NotArrive. 029's StorageService.CreatePurchaseExpressOrder moves an order to Sending (3, some
    /// items still on the way) or Send (5, all sent).
    /// </summary>
    public enum PurchaseOrderGoodsStatuses : byte
    {
        NotArrive = 2,
        Sent = 4,
        Clearanceed = 6,
        Sending = 3,
        Send = 5,
        NotSend = NotArrive,
        Shipped = Sent
    }
}
