/*
 * Returns every express package template from ExpressPackageManage, wrapped in the Data field of
 * an ExpressPackageTemplateResponse, to callers that pass WebApiAuthFilter.
 */
using System.Collections.Generic;
using PelbeRex.OrdersApi.Core.Expresse;
using Mellatec.Api.Response.Express;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers.Expresse
{
    [WebApiAuthFilter]
	public class GetExpressPackageTemplatesController : MellatecApiController
	{
        /// <summary>
        /// 获取GxHub快递套餐模板
        /// </summary>
        public ExpressPackageTemplateResponse Get()
		{
            var expressPackageManager = new ExpressPackageManage();
			List<ExpressPackageTemplate> list = expressPackageManager.GetPackageTemplates();
			return new ExpressPackageTemplateResponse
			{
				Data = list
			};
		}
	}
}
