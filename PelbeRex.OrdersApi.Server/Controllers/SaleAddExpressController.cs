/*
 * Adds a logistics tracking number to a customer's after-sales case. After the sign check, the
 * request goes to SaleServiceManage.SaleAddExpress with the customer's id, as a string, and name
 * from the current identity.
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
    /// 售后客户补充物流单号
    /// </summary>
    [WebApiAuthFilter]
    public class SaleAddExpressController : MellatecApiController
    {
        public SaleAddExpressResponse Post([FromBody] SaleAddExpressRequest req)
        {
            try
            {
                var utils = new SignUtils<SaleAddExpressRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = ui.Customer.CustomerId.ToString();
                string userName = ui.Customer.Name;
                var manage = new Core.SaleServiceManage();
                return manage.SaleAddExpress(req, customerId, userName);
            }
            catch (Exception err)
            {
                // Any exception, including one from the sign check or the identity cast, is turned
                // into a SaleAddExpressResponse by ApiUtils.FollowException rather than
                // propagating.
                return ApiUtils.FollowException<SaleAddExpressResponse>(err);
            }
        }
    }
}
