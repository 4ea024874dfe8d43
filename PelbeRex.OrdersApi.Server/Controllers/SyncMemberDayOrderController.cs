/*
 * Synchronizes member-day orders on GET through MemberDayOrderMenage.SynchronizeMemberDayOrder. A
 * static lock lets only one sync run per process, and other callers block with no timeout until it
 * finishes. Every exception is returned as a response through ApiUtils.FollowException.
 */
using PelbeRex.OrdersApi.Server.Comm;
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Response.Packages;
using Mellatec;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 会员日订单数据同步
    /// </summary>
    public class SyncMemberDayOrderController : MellatecApiController
    {
        static readonly object obj = new object();

        public MellatecResponse Get()
        {
            // The returns happen inside the lock, and leaving the block by any path releases it.
            lock (obj)
            {
                try
                {
                    var order = new PelbeRex.OrdersApi.Core.Order.MemberDayOrderMenage();
                    order.SynchronizeMemberDayOrder();
                    
                    return new Mellatec.Api.Response.Express.NullResponse();
                }
                catch (Mellatec.MellatecException ex)
                {
                    // Mellatec exceptions and all other exceptions are handled the same way, so
                    // the caller always gets a response instead of an HTTP error.
                    return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
                }
                catch (Exception ex)
                {
                    // 一般异常（如 ObjectDisposedException）
                    return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
                }
            }
          

        }

    }
}
