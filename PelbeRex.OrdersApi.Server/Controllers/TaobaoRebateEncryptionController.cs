/*
 * Reads and updates, through SyncOrdersManage, the encrypted order ids kept for privacy
 * protection.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Orders;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
	/// <summary>
	/// 隐私保护数据维护
	/// </summary>
	public class TaobaoRebateEncryptionController : MellatecApiController
	{
		/// <summary>
		/// 返回现在已经隐私处理的加密订单号
		/// </summary>
		/// <returns></returns>
		public RebateEncryptionGetResponse Get()
		{
			try
			{
				return SyncOrdersManage.GetEncryptionIds();
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as MellatecException with the same message and the
				// original as its inner exception, so callers see one exception type; Post does
				// the same.
				throw new Mellatec.MellatecException(ex.Message, ex);
			}
		}

		public void Post([FromBody]RebateEncryptionPostRequest request)
		{
			try
			{
				SyncOrdersManage.UpdateEncryptionId(request);
			}
			catch (Exception ex)
			{
				throw new Mellatec.MellatecException(ex.Message, ex);
			}
		}
	}
}
