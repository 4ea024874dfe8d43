namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-in or stock-out order has been printed (PrintStatusId, the ids of
    /// dbo.PrintStatus). Printing sets 3 (StorageService's print methods); the names for a new,
    /// not yet printed order (待打印, as the ownerless stock-out notes) are 1, chosen here; a new parcel's
    /// label (ExpressOrder.PrintStatusId, Normal as 029's StorageService.CreatePurchaseExpressOrder writes it) is not printed either.
    /// 029's DealTemuMessageHelper names a new Temu parcel's and stock-out order's disable (not printed).
    /// </summary>
    public enum PrintStatus : byte
    {
        NotPrinted = 1,
        NotPrint = 1,
        UnPrinted = 1,
        WaitPrint = 1,
        未打印 = 1,
        UnPrint = 1,
        Normal = 1,
        disable = 1
    }
}
