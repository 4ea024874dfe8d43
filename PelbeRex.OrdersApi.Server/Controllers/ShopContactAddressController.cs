/*
 * Returns the after-sales contact address on the platform by passing the signed request to
 * SaleServiceManage.GetShopContactAddress.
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
    /// 售后平台联系地址
    /// </summary>
    [WebApiAuthFilter]
    public class ShopContactAddressController : MellatecApiController
    {
        /// <summary>
        /// 售后平台联系地址
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public ShopContactAddressResponse Post([FromBody] ShopContactAddressRequest req)
        {
            try
            {
                var utils = new SignUtils<ShopContactAddressRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = ui.Customer.CustomerId.ToString();
                string userName = ui.Customer.Name;
                var manage = new Core.SaleServiceManage();
                // Only the request reaches the manager.
                return manage.GetShopContactAddress(req);
            }
            catch (Exception err)
            {
                // Any exception from the sign check, the identity cast or the lookup is returned
                // as a ShopContactAddressResponse built by ApiUtils.FollowException rather than
                // propagating.
                return ApiUtils.FollowException<ShopContactAddressResponse>(err);
            }
        }
    }
}
