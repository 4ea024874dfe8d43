using System.Web;

namespace Mellatec.Trace.Services
{
    /// <summary>
    /// 手机通知模板Id
    /// </summary>
    public class NotifyTemplateConstants
    {
        /// <summary>
        /// 付款通知
        /// </summary>
        public const long 付款通知 = 8;
        /// <summary>
        /// 补款通知
        /// </summary>
        public const long 补款通知 = 1160042;
        /// <summary>
        /// 商品审核下架
        /// </summary>
        public const long 商品审核下架 = 1160047;
        /// <summary>
        /// 采购失败
        /// </summary>
        public const long 采购失败 = 1160032;
        /// <summary>
        /// 提货码
        /// </summary>
        public const long 提货码 = 1160048;
        /// <summary>
        /// 充值入账
        /// </summary>
        public const long 充值入账 = 1160050;

        /// <summary>
        /// 乐达配送发货通知
        /// </summary>
        public const long 乐达配送 = 1160051;

        /// <summary>
        /// 预计派送通知
        /// </summary>
        public const long 预计派送通知 = 1160052;

        /// <summary>
        /// 抵达派送区域通知
        /// </summary>
        public const long 抵达派送区域通知 = 1160053;

        /// <summary>
        /// 大仓确认通知
        /// </summary>
        public const long 大仓确认通知 = 1160054;
        /// <summary>
        /// 充值驳回通知
        /// </summary>
        public const long 充值驳回 = 1160055;
        /// <summary>
        /// 到货提醒通知
        /// </summary>
        public const long 到货提醒通知 = 1160056;
        /// <summary>
        /// 发货通知
        /// </summary>
        public const long 发货通知 = 1160060;
        /// <summary>
        /// 售后审核通知
        /// </summary>
        public const long 售后审核通知 = 1160061;
        /// <summary>
        /// 本土件取货通知
        /// </summary>
        public const long 本土件取货通知 = 1160063;
        /// <summary>
        /// 箱子扣费失败
        /// </summary>
        public const long 箱子扣费失败 = 1160064;
        /// <summary>
        /// 箱子扣费成功
        /// </summary>
        public const long 箱子扣费成功 = 1160065;
        /// <summary>
        /// 转仓服务到货通知
        /// </summary>
        public const long 转仓服务 = 1160066;
        /// <summary>
        /// 转单服务到货通知
        /// </summary>
        public const long 转单服务 = 1160067;
        /// <summary>
        /// 转第三方服务到货通知
        /// </summary>
        public const long 转第三方服务 = 1160068;
        /// <summary>
        /// 转发服务包裹发货通知
        /// </summary>
        public const long 转发服务包裹发货 = 1160069;
        /// <summary>
        /// 15天即将超时箱子预警
        /// </summary>
        public const long 十五超时箱子预警 = 1160070;
        /// <summary>
        /// 30天即将超时箱子预警
        /// </summary>
        public const long 三十超时箱子预警 = 1160071;
        /// <summary>
        /// 45天即将超时箱子预警
        /// </summary>
        public const long 四十五超时箱子预警 = 1160072;
        /// <summary>
        /// 超时箱子预警
        /// </summary>
        public const long 四十六超时箱子预警 = 1160073;
        /// <summary>
        /// 国内箱子扣费成功
        /// </summary>
        public const long 国内箱子扣费成功 = 1160074L;
        /// <summary>
        /// 国内箱子扣费余额不足
        /// </summary>
        public const long 国内箱子扣费余额不足 = 1160075L;
        /// <summary>
        /// 国内箱子空运调整成陆运
        /// </summary>
        public const long 国内箱子空运调整成陆运 = 1160076L;
    }
}
