/*
 * Updates the load date/time for the record named by RecordId through BoxOperationHelper and
 * blocks until the asynchronous update finishes. Calls are serialized by a static lock, and every
 * exception is converted into a NullResponse.
 */
using System;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Request.Shipment;
using Mellatec.Api.Response.Express;
using Mellatec.Security;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core.Shipment;
using PelbeRex.Wms.Core;

namespace PelbeRex.OrdersApi.Server.Controllers.Shipment
{
    /// <summary>
    /// 更新运单的离港时间，实时舱单开舱时，需要先调用本接口
    /// </summary>
    public class UpdateLoadDateTimeController : MellatecApiController
    {
        private static readonly object obj = new object();

        public MellatecResponse Post(UpdateLoadDateTimeRequest request)
        {
            lock (obj)
            {
                try
                {
                    BoxOperationHelper manage = new BoxOperationHelper();
                    // Task.Run starts the async method on a thread-pool thread without the
                    // request's synchronization context. GetAwaiter().GetResult() then blocks
                    // inside the lock until it completes and rethrows the original exception
                    // rather than an AggregateException, so the catch blocks below see it as
                    // thrown.
                    System.Threading.Tasks.Task.Run(() => manage.UpdateLoadDateTimeByLoadCarIdAsync(request.RecordId)).GetAwaiter().GetResult();
                    return new NullResponse();
                }
                catch (MellatecException ex)
                {
                    return ApiUtils.FollowException<NullResponse>(ex);
                }
                catch (Exception ex1)
                {
                    return ApiUtils.FollowException<NullResponse>(ex1);
                }
            }
        }

    }
}
