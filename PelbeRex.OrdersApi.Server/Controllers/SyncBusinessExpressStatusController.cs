/*
 * Receives a local express status update and passes it to
 * ExpresseCodManage.SyncBusinessExpressStatus. No auth filter or signature check is applied.
 * Success returns an empty NullResponse, and any exception becomes an error response instead of
 * propagating.
 */
using PelbeRex.OrdersApi.Core.Expresse;
using System;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 同步本土单快递状态
    /// </summary>
    public class SyncBusinessExpressStatusController : MellatecApiController
    {
        /// <summary>
        /// 同步本土单快递状态
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public NullResponse Post([FromBody] SyncBusinessExpressStatusRequest request)
        {
            try
            {
                // The request is passed through unchanged; this controller does no validation of
                // its own.
                new ExpresseCodManage().SyncBusinessExpressStatus(request);
                return new NullResponse();
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
