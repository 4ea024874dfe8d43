/*
 * Accepts a batch of declared item codes and hands it to DeclaredUtils to update the declaration
 * data.
 */
using System.Data.SqlClient;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Request.Package;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Utilities.Helpers;
using Mellatec.Web;
using Mellatec.Web.Http;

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
			// A null or empty Items list ends the call with no update and no error.
			if (value.Items == null || value.Items.Count == 0)
			{
				return;
			}
			var dac = new DeclaredUtils();
			dac.UpdateDeclaredInfo(value);
		}
	}
}
