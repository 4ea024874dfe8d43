namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether an express freight record's amount is confirmed (the receiver freight mode that 029's
    /// AutoPackageStockInRecordByRedis writes on a parcel's domestic freight): WaitConfirm, waiting to be
    /// confirmed. Nothing here tells the id: 1 is chosen.
    /// </summary>
    public enum OrderConfirm : byte
    {
        WaitConfirm = 1
    }
}
