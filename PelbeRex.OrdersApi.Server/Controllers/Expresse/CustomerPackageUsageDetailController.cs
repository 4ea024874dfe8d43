/*
 * Returns the usage detail of one package template for the calling customer, after checking that
 * the template id parses as a Guid.
 */
using System;
using System.Web;
using PelbeRex.OrdersApi.Core.Expresse;
using Mellatec.Api.Response.Express;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers.Expresse
{
    [WebApiAuthFilter]
	public class CustomerPackageUsageDetailController : MellatecApiController
	{
		/// <summary>
		///     获取客户套餐使用明细
		/// </summary>
		public CustomerPackageUsageResponse Get(string template_unique_id)
		{
			Guid templateGuid;
			if (!Guid.TryParse(template_unique_id, out templateGuid))
			{
				// This action has no catch, so the exception leaves it and the framework decides
				// the reply.
				throw new Exception("套餐标识无效");
			}

			var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
			var customerId = identity.CustomerId;

			var expressPackageManager = new ExpressPackageManage();
			return expressPackageManager.GetPackageUsageDetail(customerId, templateGuid);
		}
    }
}
