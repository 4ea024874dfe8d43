namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's goods stand (PurchaseGoodsStatuId), as the order payment
    /// names it: WaitingOD, paid and waiting to be ordered. The numbers of PurchaseGoodsStatus.
    /// </summary>
    public enum PurchaseGoodsStatu : byte
    {
        WaitingOD = 2
    }
}
