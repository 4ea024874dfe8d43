/*
 * Triggers PopParcelManage.SyncPDDLogisticsTrack without input and returns an empty reply, or an
 * error reply built from any exception.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    /// <summary>
    /// 拼多多物流信息查询
    /// </summary>
    public class SyncPopTrackController : MellatecApiController
    {
        /// <summary>
        /// 拼多多物流信息查询
        /// </summary>
        public NullResponse Post()
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                // There is no lock, so overlapping triggers run this sync at the same time.
                popParcelManage.SyncPDDLogisticsTrack();
                return new NullResponse();
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
