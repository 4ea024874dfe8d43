namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    /// <summary>
    /// The sort AbroadStockInOrderList's SortIndicator offers (the ids of dictionary 117, dbo.StockInOrderSortings, the ERP
    /// model's entity of that name): by stock-in time (1, the page's first), by customer code, by customer order number,
    /// by stock-out time. Ids nothing here shows past the first: 2, 3 and 4, chosen.
    /// </summary>
    public enum StockInOrderSorting
    {
        StockInOrderOn = 1,
        CustomerCode = 2,
        CustomOrderNo = 3,
        StockOutOn = 4
    }
}
