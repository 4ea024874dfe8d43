namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which currency a CurrencyLabel shows: CustomerCurrencyCode derives it from the order's
    /// purchasing site; any other value shows the code stored on the order.
    /// </summary>
    public enum CurrencyTypes
    {
        CustomerCurrencyCode = 1
    }
}
