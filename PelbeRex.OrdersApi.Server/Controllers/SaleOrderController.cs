/*
 * Starts an after-sales case for an order. After the sign check, the customer's id is converted to
 * a string and passed, with the customer's name and the request, to
 * SaleServiceManage.CreateSaleOrder.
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
    /// 售后客户新增
    /// </summary>
    [WebApiAuthFilter]
    public class SaleOrderController : MellatecApiController
    {
        /// <summary>
        /// 2020-01-13 客户发起订单售后
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CreateSaleOrderResponse Post([FromBody] CreateSaleOrderRequest req)
        {
            try
            {
                var utils = new SignUtils<CreateSaleOrderRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = ui.Customer.CustomerId.ToString();
                string userName = ui.Customer.Name;
                var manage = new Core.SaleServiceManage();
                return manage.CreateSaleOrder(req, customerId, userName);
            }
            catch (Exception err)
            {
                // Exceptions from any step, including the sign check and the identity cast, are
                // returned as a CreateSaleOrderResponse built by ApiUtils.FollowException.
                return ApiUtils.FollowException<CreateSaleOrderResponse>(err);
            }
        }
    }
}
