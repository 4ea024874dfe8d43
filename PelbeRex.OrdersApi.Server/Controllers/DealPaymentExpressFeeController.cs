/*
 * Consumes logistics-payment messages to pay freight automatically: the request is
 * signature-checked with SecureSignUtils, and ExpressManage.DealPaymentExpressFee is awaited for
 * the result.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 处理支付物流费消息消费(SupplierExpressPayMessageController， 物流付款消息)
    /// </summary>
    public class DealPaymentExpressFeeController : MellatecApiController
    {
        /// <summary>
        /// 自动支付物流费用
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<MellatecResponse> Post([FromBody]AutoPaymentExpressFeeRequest parameter)
        {
            // The try covers both the signature check and the payment. Any failure, including a
            // rejected signature, comes back as a response built by
            // ApiUtils.FollowException<NullResponse> instead of an exception.
            try
            {
                SecureSignUtils<AutoPaymentExpressFeeRequest> signUtils =
                    new SecureSignUtils<AutoPaymentExpressFeeRequest>(parameter);
                signUtils.VerifySignature();

                ExpressManage mag = new ExpressManage();
                return await mag.DealPaymentExpressFee(parameter);

              
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }


    }
}
