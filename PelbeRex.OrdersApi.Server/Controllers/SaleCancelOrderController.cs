/*
 * Cancels a customer's after-sales order. The sign is checked first. Then the customer's id, as a
 * string, and name are taken from the current identity and passed with the request to
 * SaleServiceManage.SaleCancelOrder.
 */
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.SaleService;
using Mellatec.Api.Response.SaleService;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 客户售后订单取消接口
    /// </summary>
    [WebApiAuthFilter]
    public class SaleCancelOrderController : MellatecApiController
    {
        /// <summary>
        /// 客户售后订单取消
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleCancelOrderResponse Post([FromBody] SaleCancelOrderRequest req)
        {
            try
            {
                var utils = new SignUtils<SaleCancelOrderRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = ui.Customer.CustomerId.ToString();
                string userName = ui.Customer.Name;
                var manage = new Core.SaleServiceManage();
                return manage.SaleCancelOrder(req, customerId, userName);
            }
            catch (Exception err)
            {
                // Every exception in the block, from the sign check through the cancel call, is
                // converted into a SaleCancelOrderResponse by ApiUtils.FollowException rather than
                // propagating.
                return ApiUtils.FollowException<SaleCancelOrderResponse>(err);
            }
        }
    }
}
