namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The sale status of a product, shown by name; no member is named in code.
    /// </summary>
    public enum ProductSaleStatus
    {
    }
}
