/*
 * Cancels (deletes) a declared-package waybill. After the body's Sign is verified, the logged-in
 * identity supplies the name passed with the deletion. The static
 * ExpressManage.DeleteBussiessExpress then does the work with the waybill number, language, reason
 * id and remark from the request.
 */
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 取消（删除）申报包裹接口
    /// </summary>
    [WebApiAuthFilter]
    public class DeleteExpressOrderController : MellatecApiController
    {
        /// <summary>
        /// 运单_取消（删除）
        /// 执行取消（删除）运单之前 应该确认是否存在物流商单号 存在的话，调用物流商接口删除物流商运单号，否则不调用
        /// 执行取消（删除）运单之前  需要判断当前的 用户是否可以删除 运单
        /// </summary>
        /// <param name="value">DeleteExpressOrderRequest</param>
        /// <returns></returns> 
        public DeleteExpressOrderResponse Post([FromBody] DeleteExpressOrderRequest value)
        {
       

            DeleteExpressOrderResponse response = null;
            //#######################安全认证校验#######################################
            SignUtils<DeleteExpressOrderRequest> signUtils = new SignUtils<DeleteExpressOrderRequest>(value);
            signUtils.VerificationReq(value.Sign);

          
            //######################安全认证校验#######################################
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;

            var customerId = id.CustomerId;

            var customerName = id.DisplayName;


            // The deletion is keyed by the request's ExpressNo and receives the identity's
            // DisplayName rather than its customer id. No exception handling surrounds it, so
            // failures propagate to the framework.
            response = ExpressManage.DeleteBussiessExpress(value.ExpressNo, customerName, value.Language,value.ReasonId,value.Remark);

            return response;
            //#######################安全认证校验完成#######################################

        }

    }
}
