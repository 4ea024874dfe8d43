namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The order sources whose payments are pushed to the seller system
    /// (CustomerOrders.CustomerOrderSourceId): the online shop (10, whose paid items wait for an
    /// audit) and the API (50), two of the seller sources PayForCustomerOrder reports.
    /// </summary>
    public enum PLATFORM_SOURCE : byte
    {
        ONLINE_SOURCE = 10,
        API_SOURCE = 50
    }
}
