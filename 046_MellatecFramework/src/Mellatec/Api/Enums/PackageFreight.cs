namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a box's freight is calculated (StockOutBox.CalculateFreightTypeId), the members 029's BoxDistributionManage compares. No code tells the numbers: plain chosen values.
    /// </summary>
    public enum PackageFreight : byte
    {
        称重计费 = 1,
        计体积计费 = 2
    }
}
