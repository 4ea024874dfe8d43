namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status (BusinessExpress.ExpressStatuId), the members its callers use. Canceled 0 and Pending 1
    /// (made) are as 025's ExpressManage tests them; no code tells the others: plain chosen values, clear of the numbers
    /// 029's ExpressService writes (3, 5, 15, 18, 20, 30).
    /// </summary>
    public enum ExpressStatus : byte
    {
        Canceled = 0,
        Pending = 1,
        NotReceived = 2,
        PackageDelivery = 6,
        ClientPayed = 7,
        ReceivedCash = 8,
        Delivered = 9,
        HasSign = 11
    }
}
