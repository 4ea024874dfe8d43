/*
 * Lets an authenticated seller create a local express waybill. The customer ID, name and website
 * are read from the logged-in identity and written into the request, which then goes to
 * ExpressManage.SellerCreateExpress with the website ID. One static lock serializes every call.
 * Exceptions are logged and converted into error responses rather than thrown.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 商家端创建快递单
    /// </summary>
    [WebApiAuthFilter]
    public class CreateSellerExpressController : MellatecApiController
    {
        /// <summary>
        /// Static, so it is shared by all instances of this controller and only one seller creation
        /// runs at a time in the process.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 商家创建本土快递单
        /// </summary>
        /// <param name="value">请求的参数</param>
        /// <returns>结果集</returns>
        public CreateExpressOrderResponse Post([FromBody] CreateExpressOrderRequest value)
        {
            // The lock is held for the whole call, including the downstream creation, so a slow
            // creation delays every other waiting seller request.
            lock (obj)
            {
                try
                {
                    // The cast throws if the current identity is not a MellatecIdentity, and the
                    // generic catch below turns that into an error response.
                    MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

                    long customerId = customerIdentity.Customer.CustomerId;
                    string customerName = customerIdentity.Customer.Name;
                    // Overwrites any customer fields the client sent, so the waybill is always
                    // attributed to the logged-in customer.
                    value.CustomerId = customerId;
                    value.CustomerName = customerName;
                    var websiteId = customerIdentity.Customer.Website.WebsiteId;
                    return ExpressManage.SellerCreateExpress(value, websiteId);
                }
                catch (MellatecException ex)
                {
                    Instance.Error("【商家创建快递单】异常：" + ex.Message, ex);
                    // Both catch blocks log the same prefix and build the same response type; they
                    // differ only in the exception type they receive.
                    return ApiUtils.FollowException<CreateExpressOrderResponse>(ex);
                }
                catch (Exception ec)
                {
                    Instance.Error("【商家创建快递单】异常：" + ec.Message, ec);
                    return ApiUtils.FollowException<CreateExpressOrderResponse>(ec);
                }
            }
        }
    }
}
