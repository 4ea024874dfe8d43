namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// The prices SystemCalculateStockProductPrice works out for a stock movement: the goods' unit
    /// price (purchase price plus its share of the freight) and the stock's average unit price.
    /// </summary>
    public class StockInfo
    {
        public decimal GoodPrice { get; set; }

        public decimal StockPrice { get; set; }
    }
}
