namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A waybill's direction. Plain chosen value: nothing here tells it.
    /// </summary>
    public enum WayBillType : byte
    {
        Positive = 1
    }
}
