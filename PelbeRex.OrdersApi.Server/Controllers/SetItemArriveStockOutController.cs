/*
 * Checks the sign of the posted request. It then passes the request's ItemList and Language, with
 * the caller's customer id and display name, to OrdersManage.SetCustomerOrderItemArriveStockOut
 * and returns that result.
 */
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.OrdersApi.Core;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    ///商品缺货标记到货发送出库提醒
    /// </summary>
    [WebApiAuthFilter]
    public class SetItemArriveStockOutController : MellatecApiController
    {
        /// <summary>
        /// 商品缺货标记到货发送出库提醒
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] UpdateItemArriveStockOutRequest value)
        {
            SignUtils<UpdateItemArriveStockOutRequest> utils = new SignUtils<UpdateItemArriveStockOutRequest>(value);
            utils.VerificationReq(value.Sign);
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            var orderManage = new OrdersManage();
            // The name passed here is the identity's DisplayName, while the after-sales
            // controllers use Customer.Name.
            return orderManage.SetCustomerOrderItemArriveStockOut(value.ItemList, ui.CustomerId, ui.DisplayName,
                value.Language);

        }
    }
}
