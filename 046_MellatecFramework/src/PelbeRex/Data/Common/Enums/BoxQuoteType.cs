namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How a box was quoted (StockOutBox.QuoteTypeId): 1, the common quote of the customer's freight rule, is chosen
    /// here (no code gives it).
    /// </summary>
    public enum BoxQuoteType : byte
    {
        CommonQuote = 1
    }
}
