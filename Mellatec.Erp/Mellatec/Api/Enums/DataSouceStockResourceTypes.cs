namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where the stock of a parcel comes from, as the warehouse service records it:
    /// PlatformGoodReceipt, goods bought on a marketplace platform. No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum DataSouceStockResourceTypes : byte
    {
        PlatformGoodReceipt = 1
    }
}
