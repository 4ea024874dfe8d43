namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a product search is ordered. SaleAsc/SaleDesc and TotalSalesDESC are the other names that callers
    /// give the order by quantity sold.
    /// </summary>
    public enum GoodsListSortType
    {
        BestMatch = 0,
        PriceAsc = 1,
        PriceDesc = 2,
        SaleQtyAsc = 3,
        SaleQtyDesc = 4,
        SaleAsc = SaleQtyAsc,
        SaleDesc = SaleQtyDesc,
        TotalSalesDESC = SaleQtyDesc
    }
}
