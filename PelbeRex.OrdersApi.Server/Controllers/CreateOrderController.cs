/*
 * Places a collection-goods order for the logged-in customer. The body's Sign is verified first.
 * Then, inside a process-wide lock, the caller's IP is stamped onto the request and
 * CreatedOrderManage.CreateShoppingOrder builds the order with the request's user agent, IP,
 * customer id and Utm.
 */
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.OrdersApi.Core;
using Mellatec.Server.Services.Contracts;
using Mellatec;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 集货商品订单接口
    /// </summary>
    [WebApiAuthFilter]
    public class CreateOrderController : MellatecApiController
    {
        /// <summary>
        /// Static, so every order creation in this process waits for the one before it, whichever
        /// customer sends it; the signature check runs outside it, so a rejected request never
        /// waits.
        /// </summary>
        static object obj = new object();
        /// <summary>
        /// 下集货商品订单（FIN类订单）
        /// </summary>
        /// <param name="value">CreatedOrderRequest</param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] CreateOrderRequest value)
        {

            SignUtils<CreateOrderRequest> signUtils = new SignUtils<CreateOrderRequest>(value);
            signUtils.VerificationReq(value.Sign);
            lock (obj)
            {
                value.UserIp = this.GetIPAddress;
                var customerId = GetLoginCustoemr.CustomerId;
                CreatedOrderManage manage = new CreatedOrderManage(this.UserAgent, this.GetIPAddress, customerId, this.Utm, true);
                var response = manage.CreateShoppingOrder(value);
                return response;
            }



        }



    }
}
