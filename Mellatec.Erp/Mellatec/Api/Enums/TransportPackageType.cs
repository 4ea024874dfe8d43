namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The transport packages a customer's warehouse relation is kept for; the first (initial) package.
    /// Collect 2 (a collect box, as 029's DealPOSMessageHelper sets StockOutBox.TypeId) is a plain chosen value.
    /// BIGSELLER 3 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum TransportPackageType
    {
        初始包 = 1,
        Collect = 2,
        BIGSELLER = 3
    }
}
