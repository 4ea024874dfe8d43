/*
 * Receives a combined-bag push and forwards the request to PopParcelManage.SyncCombinedBag,
 * replying Success with ErrCode 200 when the call returns.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    /// <summary>
    /// 自编底包推送
    /// </summary>
    public class SyncCombinedBagController : MellatecApiController
    {
        /// <summary>
        /// 自编底包推送
        /// </summary>
        public MellatecResponse Post(SyncCombinedBagRequest input)
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                // The request is passed on as received, with no null or field checks here.
                // ApiUtils.FollowException turns any exception the manager raises, of either kind,
                // into an error reply typed as NullResponse.
                popParcelManage.SyncCombinedBag(input);
                return new NullResponse()
                {
                    Message = "Success",
                    ErrCode = "200"
                };
            }
            catch (Mellatec.MellatecException exception)
            {
                return ApiUtils.FollowException<NullResponse>(exception);
            }
            catch (Exception exception)
            {
                return ApiUtils.FollowException<NullResponse>(exception);
            }
        }
    }
}
