namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a box was counted (StockOutBox.CommonModeId), the member 029's DealERPMessageHelper sets. No code tells the number: ManualCounting 1 is a plain chosen value.
    /// No_Exception 0 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum CommonModeEnums : byte
    {
        ManualCounting = 1,
        No_Exception = 0
    }
}
