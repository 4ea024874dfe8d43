namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a delivery order counts its goods (TransnationalExpressOrder.PackageTypeId), the members 029's BoxDistributionManage sets. No code tells the numbers: plain chosen values.
    /// </summary>
    public enum TransnationalExpressOrderPackageType : byte
    {
        箱 = 1,
        件 = 2,
        立方 = 3,
        /// <summary>027's InternationalPackageEnter's overseas direct bag; no code gives the id: 4, chosen, the next free.</summary>
        OverseaDirect = 4
    }
}
