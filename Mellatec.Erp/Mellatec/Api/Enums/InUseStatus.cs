namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a record is in use (FinanceCloseAccounts.StatuId), stored as a tinyint. The number
    /// is this code's own.
    /// </summary>
    public enum InUseStatus : byte
    {
        active = 1
    }
}
