/*
 * Estimates delivery freight before a delivery waybill is created. The body's Sign is checked, and
 * DeliveryExpressManage.GetDeliveryOrderExpectFreight receives the whole request together with the
 * logged-in identity's customer id, returning its estimate unchanged.
 */
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Orders;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 预约送货 -> 创建物流运单:派送物流运费预估
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryOrderExpectFreightController : MellatecApiController
    {
        /// <summary>
        /// 预约送货generate,预估 物流运费 - 创建之前预估费用
        /// 主要解决 实际重量小于预出重量时产生的差价
        /// </summary>
        /// <param name="value">DeliveryOrderExpectFreightRequest</param>
        /// <returns></returns>
        public GetDeliveryOrderExpectFreightResponse Post([FromBody]  DeliveryOrderExpectFreightRequest value)
        {

            SignUtils<DeliveryOrderExpectFreightRequest> signUtils = new SignUtils<DeliveryOrderExpectFreightRequest>(value);
            signUtils.VerificationReq(value.Sign);
      
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            DeliveryExpressManage manage = new DeliveryExpressManage();
            // Unlike the delivery save endpoints, no lock or per-customer cache key is taken here,
            // so estimates for the same customer can run concurrently.
            var response = manage.GetDeliveryOrderExpectFreight(value, id.CustomerId);
            return response;
            //#######################安全认证校验#######################################

        }

    }
}
