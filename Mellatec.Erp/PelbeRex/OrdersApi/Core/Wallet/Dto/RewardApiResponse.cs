/*
 * Request and response shapes for the Reward platform's order-deduction calls;
 * RewardWalletHttpClient serializes them with default Newtonsoft settings, so the property names
 * go out exactly as written.
 */
namespace PelbeRex.OrdersApi.Core.Wallet.Dto
{
    /// <summary>
    /// Reward 平台统一响应结构
    /// </summary>
    public class RewardApiResponse<T>
    {
        public int code { get; set; }

        /// <summary>
        /// Success is decided by status alone; code is carried but not checked.
        /// </summary>
        public int status { get; set; }

        public string message { get; set; }

        public T data { get; set; }

        /// <summary>
        /// status = 1 表示成功
        /// </summary>
        public bool IsSuccess => status == 1;
    }

    /// <summary>
    /// 计算订单最大可抵扣金额请求
    /// </summary>
    public class CalculateOrderDeductionApiInput
    {
        public string AppKey { get; set; }

        public string AppSecret { get; set; }

        public string thirdPartyUserId { get; set; }

        public decimal orderAmount { get; set; }
    }

    /// <summary>
    /// 确认订单扣款请求
    /// </summary>
    public class ApplyOrderDeductionApiInput
    {
        public string AppKey { get; set; }

        public string AppSecret { get; set; }

        public string thirdPartyUserId { get; set; }

        public string orderNo { get; set; }

        public decimal orderAmount { get; set; }

        /// <summary>
        /// The deduction is a whole number while orderAmount is decimal.
        /// </summary>
        public int deductionAmount { get; set; }
    }
}
