/*
 * Looks up after-sales list entries by order number. The sign is checked, then only the request is
 * passed to SaleServiceManage.GetSaleOrderListByOrderNo.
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
    /// 前端客户订单列表根据订单号查询
    /// </summary>
    [WebApiAuthFilter]
    public class SaleOrderListController : MellatecApiController
    {
        /// <summary>
        /// 前端客户订单列表根据订单号查询
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleListResponse Post([FromBody] SaleOrderListRequest req)
        {
            var utils = new SignUtils<SaleOrderListRequest>(req);
            utils.VerificationReq(req.Sign);
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            var manage = new Core.SaleServiceManage();
            // Returns a SaleListResponse, the same response type that SaleListController returns.
            return manage.GetSaleOrderListByOrderNo(req);
        }
    }
}
