/*
 * Marks an order as picked up by the signed-in customer. Query values are copied into a
 * ConfirmOrderRequest and checked against the client's sign. OrdersManage.ConfirmReceipt then
 * receives the identity's customer id, the order id and the language.
 */
using PelbeRex.OrdersApi.Server.Comm;
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;
using System.Web.Http; 
using Mellatec.Api;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Response.Orders;
using Mellatec.Api.Response.Packages;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using System.Web;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 确认订单已取件
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class ConfirmOrderController : MellatecApiController
    {
        // GET api/<controller>/5
        /// <summary>
        /// 确认订单已取件
        /// </summary>
        /// <param name="app_key">App应用唯一认证key</param>
        /// <param name="orderid">订单编号</param>
        /// <param name="uniqueid">传非【】</param>
        /// <param name="sign">sign=MD叠加加密</param>
        /// <param name="language">语言
        /// </param>
        /// <returns></returns>

        public CustomerOrderConfirmReceiptResponse Get(string app_key, string uniqueid, string sign, string orderid, string language)
        {
            ConfirmOrderRequest request = new ConfirmOrderRequest();
            request.App_Key = app_key;
            request.OrderId = orderid;
            // Guid.Parse throws FormatException for a malformed uniqueid and ArgumentNullException
            // for a missing one, before the sign check.
            request.UniqueId = Guid.Parse(uniqueid);
            request.Language = language;
            var checkRequest = new SignUtils<ConfirmOrderRequest>(request);
            // The sign is checked against the rebuilt request, which holds app_key, orderid,
            // uniqueid and language.
            checkRequest.VerificationReq(sign);

            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
          
            var manager = new OrdersManage();
            // The customer id comes from the identity, not the query, so the confirmation is made
            // for the caller.
            return manager.ConfirmReceipt(customer.Customer.CustomerId, orderid,  language);
        }

    }
}
