namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of end point an express serves; the seller's express passes Consumer as the number of warehouses
    /// to find. Plain chosen value: nothing here tells it.
    /// </summary>
    public enum LEndpointType : byte
    {
        Consumer = 1
    }
}
