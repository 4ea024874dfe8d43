/*
 * Receives a platform notice to intercept and reverse a shipment and hands the request to
 * PopParcelManage.SyncReverseNotice. It answers Success with ErrCode 200 once that call returns.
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
    /// 平台通知拦截逆向
    /// </summary>
    public class SyncReverseNoticeController : MellatecApiController
    {
        /// <summary>
        /// 平台通知拦截逆向
        /// </summary>
        public MellatecResponse Post(SyncReverseNoticeRequest input)
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                // The controller adds no validation or locking, so the manager judges what the
                // notice contains. Any exception it throws becomes an error reply instead of
                // leaving the action.
                popParcelManage.SyncReverseNotice(input);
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
