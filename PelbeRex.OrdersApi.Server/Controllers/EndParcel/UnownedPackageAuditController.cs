/*
 * GET endpoint that runs the automatic audit of unowned packages through
 * UnownedPackagesManage.AutoAuditUnownedPackage under a process-wide lock. It returns an empty
 * reply, or an error reply.
 */
using System;
using PelbeRex.OrdersApi.Core.Expresse;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class UnownedPackageAuditController : MellatecApiController
    {
        /// <summary>
        /// Static, so overlapping GETs wait for each other and the audit never runs twice at once
        /// within this process.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 无主件到点自动处理
        /// </summary>
        public MellatecResponse Get()
        {
            lock (obj)
            {
                try
                {
                    var unownedPackagesManage = new UnownedPackagesManage();
                    unownedPackagesManage.AutoAuditUnownedPackage();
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
}
