namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a parcel's purchase was signed for (the flag StorageService.UpdateStockInOrder takes):
    /// short, over, all received, all sent to stock. No code gives the numbers; they are numbered
    /// here, below UpdatePackageInfoFlag.PackageStockOuted.
    /// </summary>
    public enum SignStatus : byte
    {
        PartialReceived = 1,
        PartialReceivedExceed = 2,
        FullyExceeded = 3,
        FullyReceived = 4,
        AllSentToInventory = 5
    }
}
