using System.Data.SqlClient;
using PelbeRex.OrdersApi.Core;
using PelbeRex.OrdersApi.Core.DataAccess;
using Mellatec.Api.Objects.LogisticsService;
using Mellatec.Api.Objects.PackageService;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Request.Uitls;
using Mellatec.Api.Response.Errors;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Utilities.Helpers;
using Mellatec.Web;
using Mellatec.Web.Http;
using Mellatec.WebOperator.OrdersManage.Core;

namespace PelbeRex.OrdersApi.Server.Controllers
{
	/// <summary>
	/// 同步品目申报信息
	/// </summary>
	public class SyncOrderItemHSCodeController : MellatecApiController
	{
		public void
			Post([System.Web.Http.FromBodyAttribute] SyncHSCodeRequest value)
		{
			if (value.Items == null || value.Items.Count == 0)
			{
				return;
			}
			var dac = new DeclaredUtils();
			dac.UpdateDeclaredInfo(value);
		}
	}
}
