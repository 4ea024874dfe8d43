/*
 * Identifies a product's source platform by a fixed integer code.
 */
namespace PelbeRex.GrabGoods.Services.SyncTaoGoods;

/// <summary>
/// 平台类型枚举
/// </summary>
public enum ChannelType
{
    Alibaba = 0,
    Jd = 1,
    SelfOwned = 2,
    Taobao = 3,
    Tmall = 4,
    Yiwugou = 5
}
