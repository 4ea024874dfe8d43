/*
 * Gives each product state a fixed integer; Deleted is 0, so an unset value reads as Deleted.
 */
namespace Dorbetix.Services.DORNEVELDomain
{
    /// <summary>
    /// 商品状态
    /// </summary>
    public enum ProductStatus
    {
        Deleted = 0,
        Offline = 1,
        OnSale = 2,
        OnShow = 3
    }
}
