/*
 * Returns the waybill details of one order for the logged-in customer. The body's Sign is
 * verified, then TransportBoxManage.GetDeliveryDetail is given the order number from the request
 * and the customer id from the authenticated identity.
 */
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 
    /// 订单运单详情
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryDetailController : MellatecApiController
    {
        /// <summary>
        /// 获取订单运单详情
        ///  包含物流单Guide 与 物流料单 Material
        /// </summary>
        /// <param name="value">GetDeiveryDetailRequest</param>
        /// <returns></returns>
        public DeliveryDetailResponse Post([FromBody] DeliveryDetailRequest value)
        {
            DeliveryDetailResponse response = null;
            //#######################安全认证校验#######################################
            SignUtils<DeliveryDetailRequest> signUtils = new SignUtils<DeliveryDetailRequest>(value);
            signUtils.VerificationReq(value.Sign);

    
            //###################### 安全认证校验完成 ##################################

            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
        
            // The customer id comes from the MellatecIdentity set on the current HTTP context, not
            // from the request body, so no customer field in the body reaches this lookup.
            var customerId = id.CustomerId;
         
            var customerName = id.DisplayName;

           TransportBoxManage  manage = new TransportBoxManage();
            response = manage.GetDeliveryDetail(value.OrderNo, customerId);

            return response;
            //#######################安全认证校验#######################################

        }

    }
}
