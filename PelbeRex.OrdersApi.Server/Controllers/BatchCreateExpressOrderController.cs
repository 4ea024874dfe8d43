/*
 * Creates several business transfer express orders in one call for the signed-in customer. The
 * body's Sign is checked against the request first. The caller's id and display name are then
 * taken from the current identity and passed with the body to the static
 * ExpressManage.BatchCreateBussiessExpress, whose response is returned as is.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 批量批量创建业务转运快递单api
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class BatchCreateExpressOrderController : MellatecApiController
    {
        /// <summary>
        /// 批量创建转运包裹
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public BatchCreateExpressOrderResponse Post([FromBody] BatchCreateExpressOrderRequest value)
        {
            var response = new BatchCreateExpressOrderResponse();
            var request = new SignUtils<BatchCreateExpressOrderRequest>(value); 
            request.VerificationReq(value.Sign); 
            // Direct cast, so an identity that is not a MellatecIdentity throws
            // InvalidCastException.
            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = customer.CustomerId;
            var customerName = customer.DisplayName;
            
            response = Core.ExpressManage.BatchCreateBussiessExpress(customerId,customerName ,value);

            return response;
        }
    }
}
