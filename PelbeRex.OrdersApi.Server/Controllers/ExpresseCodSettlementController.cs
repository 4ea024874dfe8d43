/*
 * Exposes two endpoints that drive settlement generation through ExpresseCodManage. GET runs
 * GenerateAgentSettlements with no input. POST checks the signed request and then calls
 * GenerateCodDetail once per id.
 */
using PelbeRex.OrdersApi.Core.Expresse;
using System;
using System.Web.Http;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;

using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Api.Request.Express;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 本土快递当日燃气生成结算流水-COD
    /// </summary>
    public class ExpresseCodSettlementController : MellatecApiController
    {
        /// <summary>
        /// 本土快递当日燃气生成结算流水-COD
        /// </summary>
        /// <returns></returns>
        public Mellatec.MellatecResponse Get()
        {
            try
            {
                //本土快递当日燃气生成结算流水-COD
                ExpresseCodManage m = new ExpresseCodManage();
                m.GenerateAgentSettlements();
                return new NullResponse();
            }
            catch (Exception ex)
            {
                // Any exception from creating the manager or generating settlements becomes an
                // error response typed as NullResponse instead of leaving the method.
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }

        /// <summary>
        /// 商家点击 本土快递当日燃气生成结算流水-COD
        /// </summary>
        /// <returns></returns>
        public Mellatec.MellatecResponse Post([FromBody] GuIdsRequest request)
        {
            var signUtils = new SignUtils<GuIdsRequest>(request);
            // The signature is checked before the loop, so no id is processed ahead of
            // verification.
            signUtils.VerificationReq(request.Sign);
            ExpresseCodManage m = new ExpresseCodManage();
            // The ids share one manager and run in order. If one fails, the calls already made are
            // not undone here.
            foreach (var id in request.Ids)
            {
                m.GenerateCodDetail(id);
            }
            return new NullResponse();
        }
    }
}
