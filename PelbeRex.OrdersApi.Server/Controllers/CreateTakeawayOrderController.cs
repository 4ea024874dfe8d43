/*
 * Places a takeaway collection-goods order. The raw request is logged, its Sign verified, and
 * CreatedOrderManage.CreateTakeawayOrder is called with the caller's user agent, IP, logged-in
 * customer id and Utm. No lock is taken, so concurrent takeaway orders run in parallel.
 */
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using Mellatec.Api.Request;
using Mellatec.Trace;
using System.Web;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 集货商品订单接口
    /// </summary>
    [WebApiAuthFilter]
    public class CreateTakeawayOrderController : MellatecApiController
    {

        /// <summary>
        /// 外卖下集货商品订单（FIN类订单）
        /// </summary>
        /// <param name="value">CreatedOrderRequest</param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] CreateTakeawayOrderRequest value)
        {
            // Logging happens before verification, so requests that later fail the signature check
            // still leave their full JSON, Sign included, in the log.
            string json = JsonConvert.SerializeObject(value);
            ServerSide.Instance.Info(json);
            SignUtils<CreateTakeawayOrderRequest> signUtils = new SignUtils<CreateTakeawayOrderRequest>(value);
            signUtils.VerificationReq(value.Sign);
            MellatecIdentity id = (MellatecIdentity)HttpContext.Current.User.Identity;

            CreatedOrderManage manage = new CreatedOrderManage(this.UserAgent, this.GetIPAddress, this.GetLoginCustoemr.CustomerId, this.Utm, true);
            return manage.CreateTakeawayOrder(value);
        }

    }
}
