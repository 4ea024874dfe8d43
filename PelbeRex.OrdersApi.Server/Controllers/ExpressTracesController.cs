/*
 * Returns logistics tracking for an express number after verifying the request signature. There is
 * no auth filter and no identity read, so the signature is the only check before
 * OrdersManage.GetExpressTraces runs with the number, type and language.
 */
using PelbeRex.OrdersApi.Core;

using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 快递物流轨迹
    /// </summary>
    public class ExpressTracesController : MellatecApiController
    {
        /// <summary>
        /// 根据快递单号获取快递物流轨迹
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ExpressTracesResponse Get([FromUri] ExpressTracesRequest request)
        {
            var signUtils = new SignUtils<ExpressTracesRequest>(request);

            signUtils.VerificationReq(request.Sign);
            OrdersManage o = new OrdersManage();
            // Exceptions from verification or the lookup are not caught here.
            return o.GetExpressTraces(request.ExpressNo, request.Type, request.Language);
        }
    }
}
