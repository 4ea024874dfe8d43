namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A box's trade mode (StockOutBox.CommonModeId, the ids of dbo.CommonModes that 027's collect box page lists):
    /// CrossBorderTransport, the cross-border transport of a customer's parcels (029's AutoPackageStockInRecordByRedis),
    /// and ManualCounting, a box counted by hand (029's DealERPMessageHelper). Nothing here tells the ids: 1 is chosen for both.
    /// No_Exception 0 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum CommonModeEnums : byte
    {
        ManualCounting = 1,
        CrossBorderTransport = 1,
        No_Exception = 0
    }
}
