/*
 * Returns one order item for after-sales use. The sign on the posted request is checked, then the
 * request goes to SaleServiceManage.GetOrderItemByItemId.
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
    /// 售后订单Item详情
    /// </summary>
    [WebApiAuthFilter]
    public class ShopOrderItemController : MellatecApiController
    {
        /// <summary>
        /// 售后订单Item详情
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public ShopOrderItemResponse Post([FromBody] ShopOrderItemRequest req)
        {
            try
            {
                var utils = new SignUtils<ShopOrderItemRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                var manage = new Core.SaleServiceManage();
                // The manager receives only the request; no customer id is passed.
                return manage.GetOrderItemByItemId(req);
            }
            catch (Exception err)
            {
                // Exceptions anywhere in the try, including the sign check, come back as a
                // ShopOrderItemResponse via ApiUtils.FollowException instead of propagating.
                return ApiUtils.FollowException<ShopOrderItemResponse>(err);
            }
        }
    }
}
