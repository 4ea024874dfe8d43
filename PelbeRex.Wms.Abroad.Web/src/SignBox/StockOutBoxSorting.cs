namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// The sort BoxStockOutList's SortIndicator offers (the ids of dictionary 120, dbo.StockOutBoxSortings, the ERP
    /// model's entity of that name): by box serial number (1, the page's first) and by creation time. The second id
    /// nothing here shows: 2, chosen.
    /// </summary>
    public enum StockOutBoxSorting
    {
        Serail = 1,
        CreatedOn = 2
    }
}
