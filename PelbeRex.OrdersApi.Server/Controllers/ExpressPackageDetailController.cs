/*
 * Returns the details of one duty-inclusive international express shipment. The loose query
 * parameters are copied into an ExpressPackageDetailRequest so that SignUtils can verify the
 * signature over those fields. ExpressManage.GetExpressPackageDetail then looks the shipment up by
 * its ID and language.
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
    /// 双清包税国际快递详情
    /// </summary>
    [WebApiAuthFilter]
    public class ExpressPackageDetailController : MellatecApiController
    {
        /// <summary>
        /// 双清包税国际快递详情
        /// </summary>
        /// <returns></returns>
        public ExpressPackageDetailResponse Get(string app_key, string language, string sign, string uniqueid, string ExpressId)
        {
            ExpressPackageDetailRequest request = new ExpressPackageDetailRequest();
            request.App_Key = app_key;
            // new Guid throws on a null or malformed uniqueid. With no catch here, such a request
            // fails before the signature is checked.
            request.UniqueId = new Guid(uniqueid);
            request.Language = language;
            request.ExpressId = ExpressId;
            var signUtils = new SignUtils<ExpressPackageDetailRequest>(request);

            signUtils.VerificationReq(sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            ExpressManage a = new ExpressManage();
            // The lookup uses only ExpressId and language; the identity read above is not passed
            // on.
            return a.GetExpressPackageDetail(ExpressId, request.Language);
        }
    }
}
