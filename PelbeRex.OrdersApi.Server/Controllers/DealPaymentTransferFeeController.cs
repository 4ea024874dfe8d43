/*
 * Consumes transfer-management payment messages. Once SecureSignUtils accepts the
 * AutoPaymentTransferFeeRequest, ExpressManage.DealPaymentTransferFee is awaited and its
 * MellatecResponse returned.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec;
using Mellatec.Api.Request.Pay;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 处理支付转运费消息(转运管理)
    /// </summary>
    public class DealPaymentTransferFeeController : MellatecApiController
    {
        /// <summary>
        /// 自动支付转运管理费用
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<MellatecResponse> Post([FromBody]AutoPaymentTransferFeeRequest parameter)
        {
            // As in the freight-payment handler, every exception, the signature check's included,
            // is turned into a FollowException<NullResponse> response, so the message sender
            // always gets a response body.
            try
            {
                SecureSignUtils<AutoPaymentTransferFeeRequest> signUtils =
                    new SecureSignUtils<AutoPaymentTransferFeeRequest>(parameter);
                signUtils.VerifySignature();

                ExpressManage mag = new ExpressManage();
                return await mag.DealPaymentTransferFee(parameter);

                
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
