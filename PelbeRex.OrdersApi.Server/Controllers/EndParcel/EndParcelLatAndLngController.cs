/*
 * Endpoint for a scheduled job. It runs the end-parcel latitude/longitude sync through
 * EndParcelManage and returns an empty reply, or an error reply built from any exception.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    /// <summary>
    /// 同步尾端经纬度(定时任务)
    /// </summary>
    public class EndParcelLatAndLngController : MellatecApiController
    {
        public MellatecResponse GetAsync()
        {
            try
            {
                var endParcelManage = new EndParcelManage();
                // The reply is sent only after this call returns, so the request lasts as long as
                // the sync does.
                endParcelManage.SyncEndParcelLatAndLngTask();
                return new NullResponse();
            }
            catch (Mellatec.MellatecException exception)
            {
				// Neither catch logs, so the error reply is the only trace of a failure.
				return ApiUtils.FollowException<NullResponse>(exception);
            }
            catch (Exception exception)
            {
				return ApiUtils.FollowException<NullResponse>(exception);
            }
        }
    }
}
