/*
 * Passes the ids from a sign-failed request to EndParcelManage.PacketSignFailed. It replies empty
 * on success, or with an error reply built from any exception.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class EndParcelSignFailedController : MellatecApiController
    {
        /// <summary>
        /// 同步尾端取消签收
        /// </summary>
        public MellatecResponse Post([FromBody] EndParcelSignFailedRequest input)
        {
            try
            {
                var endParcelManage = new EndParcelManage();
                // There is no lock here, so concurrent calls reach the manager together. A null
                // request throws NullReferenceException on this line, which the general catch
                // turns into an error reply.
                endParcelManage.PacketSignFailed(input.SignFailedIds);
                return new NullResponse();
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
