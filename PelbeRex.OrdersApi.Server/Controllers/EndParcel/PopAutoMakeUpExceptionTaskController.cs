/*
 * Takes no input and triggers PopParcelManage.PopAutoMakeUpTask, which picks its own work. It
 * returns Success with ErrCode 200 when the call completes.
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
    /// 小黄车自动重传
    /// </summary>
    public class PopAutoMakeUpExceptionTaskController : MellatecApiController
    {
        public MellatecResponse Post()
        {
            try
            {
                var endParcelManage = new PopParcelManage();
                // Nothing stops overlapping calls here, so two triggers can run the task side by
                // side. Exceptions from the task become an error reply.
                endParcelManage.PopAutoMakeUpTask();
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
