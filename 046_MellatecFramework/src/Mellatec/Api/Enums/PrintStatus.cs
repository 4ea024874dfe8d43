namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-in or stock-out order has been printed (PrintStatusId, the ids of
    /// dbo.PrintStatus). Printing sets 3 (StorageService's print methods); the names for a new,
    /// not yet printed order (待打印, as the ownerless stock-out notes) are 1, chosen here.
    /// </summary>
    public enum PrintStatus : byte
    {
        NotPrinted = 1,
        NotPrint = 1,
        UnPrinted = 1,
        WaitPrint = 1,
        未打印 = 1,
        UnPrint = 1
    }
}
