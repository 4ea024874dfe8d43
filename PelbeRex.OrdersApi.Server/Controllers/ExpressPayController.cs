/*
 * Handles payment for duty-inclusive international express shipments and lists the fee items owed.
 * POST verifies the signature and the payment password, then deducts charges through
 * ExpressManage.CutExpressPackageFreight for the logged-in customer. GET rebuilds a request from
 * query parameters for signature checking and returns the fee items for one express number.
 * Neither action catches exceptions.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 双清包税国际快递详情
    /// </summary>
    [WebApiAuthFilter]
    public class ExpressPayController : MellatecApiController
    {
        /// <summary>
        /// 双清包税国际快递扣款
        /// OPtype
        /// 31：国际单-包裹末端派送费
        /// 32：国际单-关税
        /// 33：国际单-增值税
        /// 34：国际单-订单金额
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ExpressPayResponse Post([FromBody] ExpressPayRequest value)
        {
            var signUtils = new SignUtils<ExpressPayRequest>(value);

            signUtils.VerificationReq(value.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            long customerId = customerIdentity.CustomerId;
            string customerName = customerIdentity.DisplayName;
            // The password check passes ChangeTypes.Pay, cast to byte, as the password kind. The
            // warehouse freight endpoint passes CustomerPayPwdType.CustomPayPwd instead.
            var crmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
            //校验支付密码是否正确
            crmService.CheckCustomerPwdIsRight(customerIdentity.CustomerId, (byte)Mellatec.Enums.PelbeRex.ChangeTypes.Pay, value.pwd, UserAgent, this.GetIPAddress, GetDevice, GetVersion, value.Language);
            // Reached only after CheckCustomerPwdIsRight returns. Its result is ignored, so a
            // wrong password can stop the deduction only by throwing.
            return ExpressManage.CutExpressPackageFreight(customerId, customerName, value);
        }

        /// <summary>
        /// 查询费用items
        /// </summary>
        /// <returns></returns>
        public ExpressPackageFeeItemResponse Get(string ExpressNo, string app_key, string language, string sign, string uniqueid)
        {
            ExpressPackageFeeItemRequest request = new ExpressPackageFeeItemRequest();
            request.App_Key = app_key;
            // Throws on a null or malformed uniqueid before the signature is verified.
            request.UniqueId = new System.Guid(uniqueid);
            request.Language = language;
            request.ExpressNo = ExpressNo;
            var signUtils = new SignUtils<ExpressPackageFeeItemRequest>(request);

            signUtils.VerificationReq(sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            long customerId = customerIdentity.CustomerId;
            //运单费用
            ExpressManage a = new ExpressManage();
            // The customer ID is passed along with the express number and language, so the lookup
            // receives the caller's identity as well as the waybill.
            return a.GetDeliveryExpressFeeItemList(ExpressNo, customerId, language);
        }
    }
}
