/*
 * Estimates the urgent full-delivery fee for the logged-in customer, either for a transnational
 * shipment or for a box serial number. After signature verification it chooses one
 * DeliveryExpressManage lookup and wraps the amount in an EstimateFreightResponse.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Basic;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 加急全派送 预计费用
    /// </summary>
    [WebApiAuthFilter]
    public class FlashDeliveryBoxExpectFreightController : MellatecApiController
    {
        /// <summary>
        /// 加急全派送 预计费用
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public EstimateFreightResponse Post([FromBody] FlashDeliveryBoxExpectFreightRequest value)
        {
            var signUtils = new SignUtils<FlashDeliveryBoxExpectFreightRequest>(value);
            signUtils.VerificationReq(value.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            DeliveryExpressManage manage = new DeliveryExpressManage();

            // The website ID comes from the controller base, not from the request.
            var websiteId = this.GetWebsiteId;
            // Stays 0 when neither a positive TransnationalId nor a non-empty BoxSerialNo is
            // supplied, so such a request returns freight 0 rather than an error.
            decimal fee = 0;

            //BoxSerialNo 和 TransnationalId必填其中一个 优先根据TransnationalId获取运费
            if (value.TransnationalId != null && (long)value.TransnationalId > 0)
            {
                // TransnationalId takes priority when both are given. For example, TransnationalId
                // 12 together with a BoxSerialNo is quoted by transnational ID only, while
                // TransnationalId null or 0 falls through to the box.
                fee = manage.GetCustomerExpectFlashDeliveryFreightAmountByTransnational((long)value.TransnationalId, websiteId, customerIdentity.CustomerId, value.Language);
            }
            else if (!string.IsNullOrEmpty(value.BoxSerialNo))
            {
                fee = manage.GetCustomerExpectFlashDeliveryFreightAmountByBox(value.BoxSerialNo, websiteId, customerIdentity.CustomerId, value.Language);
            }

            var rsp = new EstimateFreightResponse();
            rsp.freight = fee;
            return rsp;
        }
    }
}
