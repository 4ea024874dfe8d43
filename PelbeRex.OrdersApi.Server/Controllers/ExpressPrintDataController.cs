/*
 * Returns label print data for a local express waybill. The data is fetched from the WMS
 * ExpressService by express ID and express number. No auth filter or signature check is applied,
 * and any exception becomes an error response of the same type.
 */
using PelbeRex.Wms.Services;
using PelbeRex.Wms.Services.Request;
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Admin;
using Mellatec.Api.Response.Admin;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 本土单快递面单数据
    /// </summary>
    public class ExpressPrintDataController : MellatecApiController
    {
        /// <summary>
        /// 获取本土单快递面单数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public ExpressPrintDataRequest Get([FromUri] GetExpressPrintDataRequest req)
        {
            try
            {
                ExpressService service = new ExpressService();
                return service.GetLocalExpressPrintData(req.ExpressId, req.ExpressNo);
            }
            catch (Exception ex)
            {
                // The action's declared type is ExpressPrintDataRequest, which is what
                // GetLocalExpressPrintData returns, so the error result is built as that type too.
                return ApiUtils.FollowException<ExpressPrintDataRequest>(ex);
            }
        }
    }
}
