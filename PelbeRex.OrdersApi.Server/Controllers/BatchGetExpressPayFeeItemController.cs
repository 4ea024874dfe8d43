/*
 * Computes fee items for a batch of express orders from a BatchExpressPayRequest and the caller's
 * customer id. The Sign is verified first, then a new ExpressManage builds the list. Any exception
 * becomes a response through ApiUtils.FollowException.
 */
using System; 
using System.Net.Http;
using System.Web;
using System.Web.Http;
using PelbeRex.Orders.Services;
using Mellatec.Api;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response;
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
    [System.Web.Http.Description.ApiExplorerSettings(IgnoreApi = true)]
    public class BatchGetExpressPayFeeItemController : MellatecApiController
    {
        /// <summary>
        /// 批量运单按的包裹数量和总费用支付接口
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [NonAction]
        public BatchExpressPackageFeeItemResponse Post([FromBody] BatchExpressPayRequest param)
        {
            // Because of [NonAction] and IgnoreApi, Web API neither routes requests to this method
            // nor lists it in Swagger, so it runs only when called directly.
            try
            {
                #region 验证
                new SignUtils<BatchExpressPayRequest>(param).VerificationReq(param.Sign);

                var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
                #endregion

                var response = new Core.ExpressManage().GetBatchExpresssFeeItemList(param, customer.CustomerId);

                return response;
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<BatchExpressPackageFeeItemResponse>(ex);
            }

        }
    }
}
