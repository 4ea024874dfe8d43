namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-in or stock-out order has been printed (PrintStatusId, the ids of
    /// dbo.PrintStatus). Printing sets 3 (StorageService's print methods); the names for a new,
    /// not yet printed order (待打印, as the ownerless stock-out notes) are 1, chosen here; a new parcel's
    /// label (ExpressOrder.PrintStatusId, Normal as 029's StorageService.7 writes it) is not printed either.
    /// </summary>
    public enum PrintStatus : byte
    {
        NotPrinted = 1,
        NotPrint = 1,
        UnPrinted = 1,
        WaitPrint = 1,
        未打印 = 1,
        UnPrint = 1,
        Normal = 1
    }
}
