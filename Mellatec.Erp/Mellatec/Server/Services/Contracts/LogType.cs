namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// What a customer log entry records (CustomerLog.LogTypeID), such as the change of an
    /// address (20).
    /// </summary>
    public enum LogType
    {
        N20_修改地址 = 20
    }
}
