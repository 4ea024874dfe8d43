/*
 * Lists the logged-in customer's after-sales records. The sign is checked, then the request and
 * the numeric customer id go to SaleServiceManage.SaleList.
 */
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.SaleService;
using Mellatec.Api.Response.SaleService;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 售后客户列表
    /// </summary>
    [WebApiAuthFilter]
    public class SaleListController : MellatecApiController
    {
        /// <summary>
        /// 2020-01-10 客户列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleListResponse Post([FromBody] SaleListRequest req)
        {
            var utils = new SignUtils<SaleListRequest>(req);
            utils.VerificationReq(req.Sign);
            var manage = new Core.SaleServiceManage();
            // There is no try/catch here, unlike most of the other after-sales endpoints, so
            // exceptions propagate out of the action.
            return manage.SaleList(req, this.GetLoginCustoemr.CustomerId);
        }
    }
}
