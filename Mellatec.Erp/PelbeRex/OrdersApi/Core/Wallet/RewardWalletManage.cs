/*
 * Wraps RewardWalletHttpClient with argument checks and response checks for order deductions.
 * GetMaxDeductionAmount returns 0 without calling the platform when the customer code is blank or
 * the amount is below 0.01, while ApplyOrderDeduction rejects such input with ArgumentException.
 * Both throw with the platform's message when the response status is not 1.
 */
using System;
using PelbeRex.OrdersApi.Core.Wallet.Dto;

namespace PelbeRex.OrdersApi.Core.Wallet
{
    /// <summary>
    /// Reward钱包业务
    /// </summary>
    public class RewardWalletManage
    {
        /// <summary>
        /// 1点 = RMB 0.01
        /// </summary>
        public const int PointsPerCurrencyUnit = 100;

        /// <summary>
        /// 获取订单最大可抵扣金额，返回人民币金额
        /// </summary>
        public int GetMaxDeductionAmount(string customerCode, decimal orderAmount)
        {
            // Blank code or an amount below 0.01 (0, a negative value, or 0.005) yields 0 without
            // any HTTP call.
            if (string.IsNullOrWhiteSpace(customerCode) || orderAmount < 0.01m)
            {
                return 0;
            }

            var apiResult = RewardWalletHttpClient.CalculateOrderDeduction(new CalculateOrderDeductionApiInput
            {
                thirdPartyUserId = customerCode,
                orderAmount = orderAmount
            });

            // Throws unless status is 1, so data is returned only from a successful response.
            EnsureSuccess(apiResult.message, apiResult.IsSuccess);
            return apiResult.data;
        }

        /// <summary>
        /// 调用 Reward API 确认订单扣款
        /// </summary>
        /// <param name="customerCode">客户编码</param>
        /// <param name="orderNo">订单号</param>
        /// <param name="orderAmount">订单金额</param>
        /// <param name="deductionAmount">抵扣人民币金额</param>
        /// <returns>扣款后的钱包信息</returns>
        public RewardWalletDto ApplyOrderDeduction(string customerCode, string orderNo, decimal orderAmount, int deductionAmount)
        {
            if (string.IsNullOrWhiteSpace(customerCode)) { throw new ArgumentException("用户编码不能为空."); }
            if (string.IsNullOrWhiteSpace(orderNo)) { throw new ArgumentException("订单号不能为空."); }
            if (orderAmount < 0.01m) { throw new ArgumentException("订单金额必须大于 0."); }
            // The deduction must be at least 1; 0 and negative values are rejected before the
            // platform is called.
            if (deductionAmount <= 0) { throw new ArgumentException("抵扣金额必须大于 0."); }

            var apiResult = RewardWalletHttpClient.ApplyOrderDeduction(new ApplyOrderDeductionApiInput
            {
                thirdPartyUserId = customerCode,
                orderNo = orderNo,
                orderAmount = orderAmount,
                deductionAmount = deductionAmount
            });

            EnsureSuccess(apiResult.message, apiResult.IsSuccess);
            return apiResult.data;
        }

        /// <summary>
        /// 校验 Reward 平台接口是否调用成功
        /// </summary>
        private static void EnsureSuccess(string message, bool isSuccess)
        {
            if (!isSuccess)
            {
                // A blank platform message is replaced by a generic failure text so the exception
                // never has an empty message.
                throw new Exception(string.IsNullOrWhiteSpace(message) ? "Reward 平台接口调用失败." : message);
            }
        }
    }
}
