namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a package fee is reported for: an order, a transfer or an express. Plain chosen values: nothing here
    /// tells them.
    /// </summary>
    public enum ReportPackageFeeTypeEnum : byte
    {
        Order = 1,
        Transport = 2,
        Express = 3
    }
}
