/*
 * Accepts an id and asks OrdersManage to sync tracking numbers for it, returning an empty
 * NullResponse on success.
 */
using PelbeRex.OrdersApi.Core;
using System;
using Mellatec.Api.Request.Package;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 批量生成转单号
    /// </summary>
    public class SyncTbTrackNoController : MellatecApiController
    {
        public Mellatec.Api.Response.Express.NullResponse Post([System.Web.Http.FromBodyAttribute]SyncTbTrackNoRequest request)
        {
            try
            {
                OrdersManage manage = new OrdersManage();
                manage.SyncTbTrackNo(request.id);
             
                // A new NullResponse carries no data; it only signals that the sync call
                // completed.
                return new Mellatec.Api.Response.Express.NullResponse();
            }
            catch (Exception ex)
            {
                // Any exception is passed to ApiUtils.FollowException, and the NullResponse it
                // produces is returned instead of rethrowing.
                return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
            }
        }      
    }
}
