namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A box's trade mode (StockOutBox.CommonModeId, the ids of dbo.CommonModes that 027's collect box page lists):
    /// CrossBorderTransport, the cross-border transport of a customer's parcels (029's AutoPackageStockInRecordByRedis).
    /// Nothing here tells the id: 1 is chosen.
    /// </summary>
    public enum CommonModeEnum : byte
    {
        CrossBorderTransport = 1
    }
}
