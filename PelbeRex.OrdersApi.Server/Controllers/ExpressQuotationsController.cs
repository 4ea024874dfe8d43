/*
 * Quotes a batch of approved domestic express orders one at a time and reports all failures
 * together in one response. Each ID is quoted independently through the same ExpressManage
 * instance. A failed quote is recorded and the loop moves on to the next ID.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec;
using Mellatec.Trace.ServerSide;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 国内快递报价
    /// </summary>
    public class ExpressQuotationsController : MellatecApiController
    {
        /// <summary>
        /// 国内快递审核通过，执行此接口
        /// </summary>
        /// <param name="request">快递id的集合</param>
        /// <returns>运费返回</returns>
        public Mellatec.MellatecResponse Post([FromBody] ExpressQuotationsRequest request)
        {
            ExpressManage m = new ExpressManage();
            var errorMessage = string.Empty;
            // A null ExpressIds throws here; an empty list skips the loop and returns success.
            foreach (var id in request.ExpressIds)
            {
                try
                {
                    //报价
                    Mellatec.MellatecResponse a = m.HandleExpressQuotations(id);
                    if (a.IsError)
                    {
                        // Messages are concatenated with no separator. For example, IDs 5 and 9
                        // failing give "[5]:msg1[9]:msg2".
                        errorMessage += string.Format("[{0}]:{1}", id, a.ErrMsg);
                    }
                }
                catch (MellatecException ex)
                {
                    // Only MellatecException is caught per ID. Any other exception type leaves the
                    // loop and the action, and quotes already made for earlier IDs remain.
                    errorMessage += string.Format("[{0}]:{1}", id, ex.Message);
                }
            }
            // The outcome depends only on whether any text was collected. An error with an empty
            // ErrMsg still adds its "[id]:" prefix, so it counts as a failure.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Instance.Error($"本土快递报价异常:【{errorMessage}】");
                // ErrCode "403" covers both partial and total failure. IDs quoted successfully in
                // the same batch are not undone here.
                return new NullResponse()
                {
                    ErrCode = "403",
                    ErrMsg = errorMessage
                };
            }
            return new NullResponse();
        }
    }
}
