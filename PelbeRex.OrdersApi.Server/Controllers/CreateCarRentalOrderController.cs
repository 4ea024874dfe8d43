/*
 * Accepts a car rental order as a JSON body, logs it, checks its sign and hands it to
 * CreatedOrderManage.CreateCarRentalOrder for the logged-in customer. The same bound request
 * object goes through logging, the sign check and order creation, and the manager's response is
 * returned as is.
 */
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 创建汽车租赁订单
    /// </summary>
    [WebApiAuthFilter]
    public class CreateCarRentalOrderController : MellatecApiController
    {
        /// <summary>
        /// 新增订单信息
        /// </summary>
        /// <param name="value">订单对象</param>
        /// <returns>订单保存成功与否。</returns>
        public CustomerOrderAddResponse Post([FromBody] CreateCarRentalOrderRequest value)
        {
            // The body is serialized and logged before the sign check, so requests that fail
            // verification are logged too.
            var json = JsonConvert.SerializeObject(value);
            Instance.Info(json);
            SignUtils<CreateCarRentalOrderRequest> utils = new SignUtils<CreateCarRentalOrderRequest>(value);
            utils.VerificationReq(value.Sign);
            // The last argument is true here, while PhoneRechargeController passes false.
            CreatedOrderManage orderManage = new CreatedOrderManage(UserAgent, GetIPAddress, GetLoginCustoemr.CustomerId,
                Utm, true);
            return orderManage.CreateCarRentalOrder(value);
        }
    }
}
