namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a delivery order came from in the messages to the delivery system. Plain chosen value: nothing here
    /// tells it.
    /// </summary>
    public enum DeliverOrderSourceTypeEnum : byte
    {
        Flash = 1
    }
}
