/*
 * Accepts a list of ids and, one at a time under a process-wide lock, asks LoadCarManager to sync
 * the travelling track for each. It answers with an empty reply, or with a logged error reply if
 * anything throws.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class CarTravelingTrackController : MellatecApiController
    {
        /// <summary>
        /// Static, so every request to this controller in the process shares this lock; concurrent
        /// posts wait and run one after another.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 同步车辆行驶轨迹
        /// </summary>
        public MellatecResponse Post([FromBody] CarTravelingTrackRequest input)
        {
            lock (obj)
            {
                try
                {
                    var loadCarManager = new LoadCarManager();
                    // One manager serves every id. If a call throws, ids already handled stay done
                    // and the remaining ids are skipped. A null Ids list throws inside the try and
                    // is reported like any other error.
                    foreach (var id in input.Ids)
                    {
                        loadCarManager.AsyncCarTravelingTrack(id);
                    }
                    return new NullResponse();
                }
                catch (Mellatec.MellatecException exception)
                {
                    // Both catch blocks log the same prefixed message before building the error
                    // reply.
                    Instance.Error("【同步车辆行驶轨迹】异常：" + exception.Message, exception);
                    return ApiUtils.FollowException<NullResponse>(exception);
                }
                catch (Exception exception)
                {
                    Instance.Error("【同步车辆行驶轨迹】异常：" + exception.Message, exception);
                    return ApiUtils.FollowException<NullResponse>(exception);
                }
            }
        }
    }
}
