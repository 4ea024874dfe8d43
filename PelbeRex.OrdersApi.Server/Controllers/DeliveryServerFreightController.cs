/*
 * Charges delivery-express freight for goods whose receiving address is built from a
 * warehouse-center address. The request signature and the customer's payment password are checked
 * first. There is no try/catch, so any failure in verification, the password check or the charge
 * propagates out of the action.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 用仓配中心地址生成收货地址 获取预估运费API
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryServerFreightController : MellatecApiController
    {
        /// <summary>
        /// 用仓配中心地址生成收货地址 获取预估运费API
        /// </summary>
        /// <param name="value">小库地址id:MertWareHouseId 包裹Id:PackageTransportIds  快递Id:DeliveryExpressIds</param>
        /// <returns></returns>
        public DeliveryExpressPaymentGetResponse Post([FromBody] DeliveryExpressPaymentRequest value)
        {
            var signUtils = new SignUtils<DeliveryExpressPaymentRequest>(value);

            signUtils.VerificationReq(value.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var c = new DeliveryExpressManage();
            // The CRM service is resolved from the kernel on each call. Here it is used only to
            // validate the pay password before the charge.
            var crmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
            //校验支付密码是否正确
            crmService.CheckCustomerPwdIsRight(customerIdentity.CustomerId, (byte)Mellatec.Api.Domain.CustomerPayPwdType.CustomPayPwd, value.PayPwd, UserAgent, this.GetIPAddress, GetDevice, GetVersion, value.Language);
            // Runs after the password check returns. That check's result is ignored, so it can
            // block the charge only by throwing.
            return c.CutDeliverExpress(value, customerIdentity.CustomerId);
        }
    }
}
