/*
 * Lifecycle states of a product, stored as fixed integer codes.
 */
namespace PelbeRex.GrabGoods.Services.SyncTaoGoods;

/// <summary>
/// 商品状态枚举
/// </summary>
public enum ProductStatus
{
    Deleted = 0,
    Offline = 1,
    OnSale = 2,
    OnShow = 3
}
