namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How a box was quoted (StockOutBox.QuoteTypeId): 1, the common quote of the customer's freight rule (the box
    /// price workers write 1 for it), a temporary quote, or an irregular box's quote (2 and 3, chosen here).
    /// </summary>
    public enum BoxQuoteType : byte
    {
        CommonQuote = 1,
        临时报价 = 2,
        不规则报价 = 3
    }
}
