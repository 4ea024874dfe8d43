/*
 * Forwards a logistics-ticket sync request to PopParcelManage.SyncPDDLogisticsTicket and returns
 * an empty NullResponse, or an error reply if anything throws.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    /// <summary>
    /// 同步pdd解密面单物流信息
    /// </summary>
    public class SyncPDDLogisticsTicketController : MellatecApiController
    {
        /// <summary>
        /// 同步pdd解密面单物流信息
        /// </summary>
        public NullResponse Post([FromBody] SyncPopLogisticsTicketRequest request)
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                popParcelManage.SyncPDDLogisticsTicket(request);
                return new NullResponse();
            }
            catch (Exception ex)
            {
                // A single catch of Exception also covers MellatecException, so every failure
                // takes this path.
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
