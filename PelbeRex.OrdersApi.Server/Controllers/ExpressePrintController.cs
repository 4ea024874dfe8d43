/*
 * Returns print data for a set of local express waybills chosen by ID. After signature
 * verification, ExpresseCodManage.GetPrintData builds the list, which is returned with its count
 * as Total. One static lock serializes calls, and exceptions are logged and converted into error
 * responses.
 */
using PelbeRex.OrdersApi.Core.Expresse;
using System;
using System.Collections.Generic;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;

using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 本土快递面单
    /// </summary>
    [WebApiAuthFilter]
    public class ExpressePrintController : MellatecApiController
    {
        /// <summary>
        /// Static, so print requests are serialized across all controller instances in the process.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 获取本土快递打印信息
        /// </summary>
        /// <param name="request">请求的参数</param>
        /// <returns>结果集</returns>
        public ExpressPrintResponse Post([FromBody] GuIdsRequest request)
        {
            // Signature verification runs inside the lock, so even rejected requests wait their
            // turn.
            lock (obj)
            {
                try
                {
                    var signUtils = new SignUtils<GuIdsRequest>(request);
                    signUtils.VerificationReq(request.Sign);
                    ExpresseCodManage m = new ExpresseCodManage();
                    List<ExpressPrintDto> list = m.GetPrintData(request.Ids);
                    // Total is the size of the returned list, so it can differ from the number of
                    // IDs sent if GetPrintData returns fewer entries.
                    return new ExpressPrintResponse()
                    {
                        List = list,
                        Total = list.Count
                    };
                }
                catch (MellatecException ex)
                {
                    Instance.Error("【本土快递获取打印信息】异常：" + ex.Message, ex);
                    return ApiUtils.FollowException<ExpressPrintResponse>(ex);
                }
                catch (Exception ec)
                {
                    Instance.Error("【本土快递获取打印信息】异常：" + ec.Message, ec);
                    return ApiUtils.FollowException<ExpressPrintResponse>(ec);
                }
            }
        }


    }
}
