/*
 * Requests platform intervention on a customer's after-sales case. The sign is checked, the
 * customer's id and name come from the current identity, and the request plus both values go to
 * SaleServiceManage.SalePlatformIntervention.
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
    /// 客户销售平台介入
    /// </summary>
    [WebApiAuthFilter]
    public class SalePlatformInterventionController : MellatecApiController
    {
        /// <summary>
        /// 客户销售平台介入
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SalePlatformInterventionResponse Post([FromBody] SalePlatformInterventionRequest req)
        {
            try
            {
                var utils = new SignUtils<SalePlatformInterventionRequest>(req);
                utils.VerificationReq(req.Sign);
                MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = ui.Customer.CustomerId.ToString();
                string userName = ui.Customer.Name;
                var manage = new Core.SaleServiceManage();
                return manage.SalePlatformIntervention(req, customerId, userName);
            }
            catch (Exception err)
            {
                // Any exception thrown inside the try, from the sign check to the manager call, is
                // returned as a SalePlatformInterventionResponse built by ApiUtils.FollowException
                // instead of propagating.
                return ApiUtils.FollowException<SalePlatformInterventionResponse>(err);
            }
        }
    }
}
