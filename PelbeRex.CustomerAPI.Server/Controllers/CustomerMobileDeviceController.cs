/*
 * Registers a mobile device for the logged-in customer. After the body's signature is verified,
 * the request and the caller's customer id go to CustomerManager.RegisterCustomerMobileDevice, and
 * its response is returned as is.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户手机设备信息接口
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerMobileDeviceController : MellatecApiController
    {
        /// <summary>
        /// 绑定用户设备信息
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerMobileDeviceResponse Post ([FromBody]CustomerMobileDeviceRequest value)
        {
            try {
                 var signMgr = new SignUtils<CustomerMobileDeviceRequest> (value);
                signMgr.VerificationReq (value.Sign);

                var mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
                // A new CustomerManager is created for each call; no instance is kept on the
                // controller.
                CustomerManager cl = new CustomerManager ();

                return cl.RegisterCustomerMobileDevice (value, mellatecIdentity.Customer.CustomerId);

            } catch (Exception ex) {

                // Every exception, a MellatecException from the signature check or from
                // registration included, is logged and replaced by the same generic error, so
                // specific error codes never reach the caller.
                Mellatec.Trace.ServerSide.Instance.Info ("绑定用户设备控制报错," + ex.Message, ex.StackTrace);
                throw new Mellatec.MellatecException (500, 176, 18, value.Language, new object[0]);

            }
           

        }
    }
}
