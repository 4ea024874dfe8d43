/*
 * Re-runs one exception record on request. The exception type and order number from the body go to
 * PopParcelManage.PopMakeUpTask, and Success with ErrCode 200 comes back once the call completes.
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
    /// 小黄车单点重传异常数据任务
    /// </summary>
    public class PopMakeUpExceptionTaskController : MellatecApiController
    {
        public MellatecResponse Post(PopAutoMakeUpTaskRequest input)
        {
            try
            {
                var endParcelManage = new PopParcelManage();
                // Neither field is checked here. A null request throws NullReferenceException on
                // this line, and the general catch turns it into an error reply.
                endParcelManage.PopMakeUpTask(input.ExceptionType, input.OrderNo);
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
