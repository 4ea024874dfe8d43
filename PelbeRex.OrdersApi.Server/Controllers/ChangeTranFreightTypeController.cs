/*
 * Changes an order's transfer freight type for the signed-in customer. It passes the body, with
 * the customer's id and name from the identity's Customer, to OrdersManage.ChangeTranFreightType
 * and returns its response.
 */
using PelbeRex.OrdersApi.Core;
using System.Net.Http;
using System.Web;
using System.Web.Http; 
using Mellatec.Api;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Admin;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 更改订单转运方式接口
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class ChangeTranFreightTypeController : MellatecApiController
    {
        // POST api/<controller>
        /// <summary>
        /// 更改订单转运方式接口
        /// </summary>
        /// <param name="value"></param>
        public ChangeTranFreightTypeResponse Post([FromBody] ChangeTranFreightTypeRequest value)
        {
            // The cast throws InvalidCastException if the identity is not a MellatecIdentity.
            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            var manage = new OrdersManage();
            var response = manage.ChangeTranFreightType(value, customer.Customer.CustomerId, customer.Customer.Name);

            return response;
        }

    }
}
