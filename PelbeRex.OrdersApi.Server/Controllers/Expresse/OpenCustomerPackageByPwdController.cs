/*
 * Opens an express package for the calling customer once the request passes the field checks and
 * the CRM service has verified the customer's payment password. The steps run in order: validate
 * the input, check the password, then call ExpressPackageManage.OpenCustomerPackage. Every
 * exception, from validation onward, is turned into an error reply.
 */
using System;
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core.Expresse;
using Mellatec;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers.Expresse
{
    [WebApiAuthFilter]
	public class OpenCustomerPackageByPwdController : MellatecApiController
	{
        /// <summary>
        /// 通过支付密码开通套餐
        /// </summary>
        public MellatecResponse Post([FromBody] OpenCustomerPackageByPwdRequest value)
		{
			try
			{
				if (value == null)
				{
					throw new ArgumentNullException(nameof(value));
				}
				// Template ids of zero or below are rejected before any service call.
				if (value.PackageTemplateId <= 0)
				{
					throw new Exception("请选择套餐模板");
				}
				if (string.IsNullOrWhiteSpace(value.Pwd))
				{
					throw new Exception("请输入支付密码");
				}
				var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
				var customerId = identity.CustomerId;
				var displayName = identity.DisplayName;
				//校验支付密码
				var service = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
				// The result of this check is not read, so only an exception thrown by it stops
				// the package from being opened.
				service.CheckCustomerPwdIsRight(customerId, 1, value.Pwd,
					UserAgent, GetIPAddress, GetDevice, GetVersion, value.Language);

				// 开通套餐
				var expressPackageManager = new ExpressPackageManage();
				expressPackageManager.OpenCustomerPackage(customerId, displayName, value.PackageTemplateId, value.Language, value.Remark);
				return new NullResponse();
			}
			catch (Exception exception)
			{
				return ApiUtils.FollowException<NullResponse>(exception);
			}
		}
	}
}
