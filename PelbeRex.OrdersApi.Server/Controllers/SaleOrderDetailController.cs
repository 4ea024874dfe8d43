/*
 * Returns the details of an after-sales order, passing the signed request with the customer's id,
 * as a string, and name to SaleServiceManage.SaleOrderDetail.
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
    /// 售后订单详情
    /// </summary>
    [WebApiAuthFilter]
    public class SaleOrderDetailController : MellatecApiController
    {
        /// <summary>
        /// 售后订单详情
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleOrderDetailResponse Post([FromBody] SaleOrderDetailRequest req)
        {
            var utils = new SignUtils<SaleOrderDetailRequest>(req);
            utils.VerificationReq(req.Sign);
            // The cast throws InvalidCastException if the identity is of another type, and with no
            // try/catch that exception leaves the action.
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            string customerId = ui.Customer.CustomerId.ToString();
            string userName = ui.Customer.Name;
            var manage = new Core.SaleServiceManage();
            return manage.SaleOrderDetail(req, customerId, userName);
        }
    }
}
