namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The goods categories of the ERP (dbo.Categories). 029's ThirdStorageService (CreateExpressOrders) and
    /// 025's OrdersManage resolve it; no job in the build calls it, so nothing implements it yet.
    /// </summary>
    public interface ICategoryService
    {
        /// <summary>
        /// The back category that stands for the marketplace (Taobao/Tmall) category, added if it is not there;
        /// 0 when the category can't be resolved.
        /// </summary>
        long AddBackCategoryIfNotExist(long taobao_category_id);
    }
}
