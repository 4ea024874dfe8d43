/*
 * Sets the delivery service for the caller's shipments. The sign is checked outside any lock;
 * everything after it runs under one static lock. When a delivery fee is due, the customer's
 * payment password is first checked through the CRM service resolved from the kernel. Only then
 * does DeliveryExpressManage apply the settings. Failures come back as a NullResponse whose Body
 * tells the two kinds of exception apart.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 设置物流服务
    /// </summary>
    [WebApiAuthFilter]
    public class SetupDeliveryServiceController : MellatecApiController
    {
        /// <summary>
        /// This field is static, so the lock is shared by every instance of this controller in the
        /// process. Only one request at a time can check a password or change delivery settings.
        /// </summary>
        private static readonly object _obj = new object();

        /// <summary>
        /// 设置物流服务
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public NullResponse Post([FromBody] SetupDeliveryServiceRequest value)
        {
            SignUtils<SetupDeliveryServiceRequest> utils = new SignUtils<SetupDeliveryServiceRequest>(value);
            utils.VerificationReq(value.Sign);
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;

            lock (_obj)
            {
                NullResponse response = new NullResponse();
                try
                {
                    //调用支付金额，需要检查密码
                    if (value.AllDeliveryFee > 0)
                    {
                        // Only a positive AllDeliveryFee triggers the password check. A fee of 0
                        // skips it and goes straight to the settings update.
                        var cyroNix = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                        cyroNix.CheckCustomerPwdIsRight(ui.CustomerId, 1, value.PayPwd,UserAgent, base.GetIPAddress, base.GetDevice, base.GetVersion, value.Language);
                    }
                
                    var expressManage = new DeliveryExpressManage();
                    // When a password check ran, this update is reached only if that check did not
                    // throw.
                    expressManage.SetupDeliveryServiceType(ui.CustomerId, value);
                    return response;
                }
                catch (Mellatec.MellatecException kze)
                {
                    response = ApiUtils.FollowException<NullResponse>(kze);
                    // A MellatecException sets Body to FAILURE; any other exception sets Body to
                    // ERROR in the branch below. Returning from inside the lock still releases it.
                    response.Body = "FAILURE";
                    return response;
                }
                catch (Exception err)
                {
                    response = ApiUtils.FollowException<NullResponse>(err);
                    response.Body = "ERROR";
                    return response;
                }
            }
        }
    }
}
