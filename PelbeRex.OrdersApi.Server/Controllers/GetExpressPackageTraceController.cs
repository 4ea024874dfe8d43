/*
 * Returns tracking events for one duty-inclusive international express number. Query values are
 * copied into an ExpressPackageTraceRequest so the signature can be verified.
 * ExpressManage.GetExpressPackageTraceList is then called with the logged-in customer's ID, the
 * express number and the language.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 双清包税国际快递物流轨迹
    /// </summary>
    [WebApiAuthFilter]
    public class GetExpressPackageTraceController : MellatecApiController
    {
        /// <summary>
        /// 双清包税国际快递物流轨迹
        /// </summary>
        /// <returns></returns>
        public ExpressPackageTraceResponse Get(string app_key, string language, string sign, string uniqueid, string ExpressNo)
        {
            ExpressPackageTraceRequest request = new ExpressPackageTraceRequest();
            request.App_Key = app_key;
            // Throws on a null or malformed uniqueid before the signature is checked, and nothing
            // here catches it.
            request.UniqueId = new Guid(uniqueid);
            request.Language = language;
            request.ExpressNo = ExpressNo;
            var signUtils = new SignUtils<ExpressPackageTraceRequest>(request);

            signUtils.VerificationReq(sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            long customerId = customerIdentity.CustomerId;
            ExpressManage a = new ExpressManage();
            // The customer ID goes to the lookup together with the express number, so the trace
            // request carries the caller's identity.
            return a.GetExpressPackageTraceList(customerId, ExpressNo, request.Language);
        }
    }
}
