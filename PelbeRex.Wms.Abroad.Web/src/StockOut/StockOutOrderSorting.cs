namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// The sort AbroadStockOutOrderList's SortIndicator offers (the ids of dictionary 119, dbo.StockOutOrderSortings, the
    /// ERP model's entity of that name): by customer code, by serial number, by creation time. Ids nothing here shows: 1, 2
    /// and 3, chosen.
    /// </summary>
    public enum StockOutOrderSorting
    {
        CustomerCode = 1,
        StockOutSerialNo = 2,
        CreatedOn = 3
    }
}
