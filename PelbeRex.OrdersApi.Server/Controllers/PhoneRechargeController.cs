/*
 * Two endpoints for phone top-ups. The first is an authenticated, signed POST that creates a
 * recharge order through CreatedOrderManage. The second is a GET without the auth filter that
 * confirms a recharge order by number through the static CreatedOrderUtils. The POST builds its
 * manager from the base controller's user agent, IP address, logged-in customer id and Utm.
 */
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Portal.ApiClient.Helpers;
using PelbeRex.OrdersApi.Core;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    ///客户 电话直充服务
    /// </summary>
    [WebApiAuthFilter]
    public class PhoneRechargeController : MellatecApiController
    {
        /// <summary>
        /// 手机充值服务
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] PhoneRechargeRequest value)
        {
            
            SignUtils<PhoneRechargeRequest> utils = new SignUtils<PhoneRechargeRequest>(value);
            utils.VerificationReq(value.Sign);
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = ui.CustomerId;
            string paypwd = "";
            var userAgent = UserAgent;

            // False is passed as the last argument here, while CreateCarRentalOrderController
            // passes true.
            CreatedOrderManage orderManage = new CreatedOrderManage(base.UserAgent, base.GetIPAddress, base.GetLoginCustoemr.CustomerId,
                base.Utm, false);
            return orderManage.CreatePhoneRechargeOrder(value);
        }
    }

    /// <summary>
    /// 手机充值---电信促销回调
    /// </summary>
    public class PhoneRechargeNotifyController: ApiController {
        // GET api/<controller>/5
        public void Get(string orderno) {
            // The action is void, so a successful call returns no body.
            CreatedOrderUtils.ConfirmPhoneRechargeOrder(orderno);
        }
    }
}
