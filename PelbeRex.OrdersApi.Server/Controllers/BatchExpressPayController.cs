/*
 * Pays the fees of several express orders at once for the signed-in customer. The body's Sign is
 * verified, the customer's password is checked through the CRM service, and only then does
 * ExpressManage.BatchExpressPay run. Any exception thrown along the way is turned into a
 * BatchExpressPayResponse by ApiUtils.FollowException instead of reaching the client as an HTTP
 * error.
 */
using System; 
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 批量批量创建业务转运快递单api
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class BatchExpressPayController : MellatecApiController
    {
        #region 字段
        /// <summary>
        /// Resolved from Mellatec.Kernel each time a controller is created, which Web API does once
        /// per request.
        /// </summary>
        private readonly Mellatec.Server.Services.Contracts.IPelbeRexCrmService pelbeRexCrmService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IPelbeRexCrmService>();
        private readonly PelbeRex.OrdersApi.Core.ExpressManage expressManage = new PelbeRex.OrdersApi.Core.ExpressManage();
        #endregion
        /// <summary>
        /// 批量运单按的包裹数量总费用金额支付接口
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public BatchExpressPayResponse Post([FromBody] BatchExpressPayRequest param)
        {
            try
            {
                #region 验证
                new SignUtils<BatchExpressPayRequest>(param).VerificationReq(param.Sign);

                var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
 

                #endregion 
                // Placed before BatchExpressPay, so payment runs only after this call returns.
                pelbeRexCrmService.CheckCustomerPwdIsRight(customer.CustomerId, 1, param.Pwd, UserAgent, GetIPAddress, GetDevice, GetVersion, param.Language);
            

                return expressManage.BatchExpressPay(param, customer.CustomerId, customer.DisplayName);
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<BatchExpressPayResponse>(ex);
            }

        }
    }
}
