namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a balance audit stands (BalanceAduits.StatusId); None is also the message group of
    /// a request's errors. The numbers are this code's own.
    /// </summary>
    public enum Statu : byte
    {
        None = 0,
        Audit = 1
    }
}
