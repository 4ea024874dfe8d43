/*
 * Returns one page of the logged-in seller's COD detail records after signature verification.
 * ExpresseCodManage.GetDetailRecords returns the page as a list and a count through an out
 * parameter. Both are wrapped into the response unchanged.
 */
using PelbeRex.OrdersApi.Core.Expresse;
using System.Collections.Generic;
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
    /// 本土快递当日燃气费-COD
    /// </summary>
    [WebApiAuthFilter]
    public class ExpresseCodRecordController : MellatecApiController
    {
        /// <summary>
        /// 获取COD明细表
        /// </summary>
        /// <returns></returns>
        public ExpressCodDetailRecordResponse Get([FromUri] ExpressCodDetailRecordRequest request)
        {
            var signUtils = new SignUtils<ExpressCodDetailRecordRequest>(request);
            signUtils.VerificationReq(request.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = customerIdentity.Customer.CustomerId;
            ExpresseCodManage m = new ExpresseCodManage();
            List<ExpressCodDetailRecordDto> list;
            int total;
            // The customer ID comes from the identity, so paging applies only within that seller's
            // records; PageIndex and PageSize are passed through without checks.
            list = m.GetDetailRecords(customerId, request.PageIndex, request.PageSize, out total);
            // Total is whatever count GetDetailRecords reports through the out parameter, not the
            // length of the returned list.
            return new ExpressCodDetailRecordResponse()
            {
                Total = total,
                List = list
            };
        }
    }
}
