/*
 * Takes the express numbers from a delete notice and passes them to
 * PopParcelManage.SyncPopDeleteNotice, returning an empty reply or an error reply.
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
    /// 拼多多删除通知
    /// </summary>
    public class SyncPopDeleteController : MellatecApiController
    {
        /// <summary>
        /// 拼多多删除通知
        /// </summary>
        public NullResponse Post([FromBody] SyncPopDeleteRequest request)
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                // A null request body throws here. Like any other failure, it is caught below and
                // returned as an error reply.
                popParcelManage.SyncPopDeleteNotice(request.ExpressNos);
                return new NullResponse();
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<NullResponse>(ex);
            }
        }
    }
}
