/*
 * Gives each sales platform a fixed integer, from Alibaba at 0 up to Yiwugou at 5.
 */
namespace Dorbetix.Services.DORNEVELDomain
{
    /// <summary>
    /// 平台类型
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
}
