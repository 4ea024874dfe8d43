/*
 * Syncs package sign-ins from other end carriers by calling the static
 * ExpressManage.SyncPackageSign under a process-wide lock, and returns its response as is.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class SyncSignPackageController : MellatecApiController
    {
        /// <summary>
        /// Static lock shared across requests, so sign syncs within this process run one after
        /// another.
        /// </summary>
        private static readonly object obj = new object();
        /// <summary>
        /// 同步其他尾端签收
        /// </summary>
        public MellatecResponse Post([FromBody] Mellatec.Api.Request.Package.SyncSignPackageRequest input)
        {
            lock (obj)
            {
                try
                {
                    // The manager's own response is returned directly, so the success content
                    // comes from there. Only thrown exceptions are replaced by an error reply.
                    return ExpressManage.SyncPackageSign(input);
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
}
