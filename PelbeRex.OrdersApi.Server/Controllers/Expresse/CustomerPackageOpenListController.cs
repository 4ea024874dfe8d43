/*
 * Lists package-opening records for the calling customer, optionally filtered by customer code and
 * date range, one page at a time. It turns the date query strings into optional bounds and hands
 * everything to ExpressPackageManage.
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
	public class CustomerPackageOpenListController : MellatecApiController
	{
        /// <summary>
        ///     获取客户套餐开通记录列表
        /// </summary>
        /// <param name="start_on_from">查询开始日期</param>
        /// <param name="start_on_to">查询结束日期</param>
		public CustomerPackageOpenResponse Get(string customer_code = "", string start_on_from = "",
			string start_on_to = "", int page_index = 1, int page_size = 10)
		{
			// The customer id is taken from the authenticated identity, never from the query
			// string.
			var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
			var customerId = identity.CustomerId;

			DateTime startonfrom;
			DateTime? from;
			if (!DateTime.TryParse(start_on_from, out startonfrom))
			{
				// An empty or unparseable date leaves the lower bound null instead of failing. A
				// parsed value keeps any time part it carries.
				from = null;
			}
			else
			{
				from = startonfrom;
			}

			DateTime StartOnTo;
			DateTime? to;
			if (!DateTime.TryParse(start_on_to, out StartOnTo))
			{
				to = null;
			}
			else
			{
				// Moves the bound to midnight after the given day so the whole end day is
				// included: any time on a day becomes the start of the next day.
				to = StartOnTo.Date.AddDays(1);
			}

			var expressPackageManager = new ExpressPackageManage();
			return expressPackageManager.GetCustomerPackageOpenList(customerId, customer_code, from, to, page_index, page_size);
		}
    }
}
