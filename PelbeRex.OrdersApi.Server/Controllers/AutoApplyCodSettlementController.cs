/*
 * Has ExpresseCodManage automatically submit waybill COD settlement details when this
 * parameterless GET is called. Nothing is needed from the caller. Success returns an empty
 * NullResponse, and any exception is turned into an error response by ApiUtils.FollowException.
 */
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec.Security;
using Mellatec.Api.Response.Express;
using PelbeRex.OrdersApi.Core.Expresse;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 自动提交运单COD流水明细
    /// </summary>
    public class AutoApplyCodSettlementController : MellatecApiController
    {
        /// <summary>
        /// 自动提交运单回款明细
        /// </summary>
        /// <returns></returns>
        public Mellatec.MellatecResponse Get()
        {
            try
            {
                //自动提交运单回款明细
                ExpresseCodManage m = new ExpresseCodManage();
                m.AutoApplyCodSettlements();
                return new NullResponse();
            }
            catch (System.Exception ex)
            {
                // Every exception type lands here, so the caller always gets a response of type
                // NullResponse and never an unhandled error.
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
