namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of order a fee list is asked for (type_id). Plain chosen values: nothing here tells them.
    /// </summary>
    public enum OrderTypeEnum : int
    {
        PickupLocalOrder = 2,
        TransportBox = 3
    }
}
