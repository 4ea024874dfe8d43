namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a transfer's operation log (TransferOperationLogs.OperationType): Impound, a loaded transfer
    /// taken off its load and back to the warehouse (SignBox/TransferScanReturn). An id nothing here shows: 1, chosen.
    /// </summary>
    public enum TransferOperationType : byte
    {
        Impound = 1
    }
}
