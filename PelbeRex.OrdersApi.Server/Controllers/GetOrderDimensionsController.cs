/*
 * Returns customs-label dimensions for an order number. A CommentManage bound to the logged-in
 * customer is created, and it is asked for the order's dimensions in the given language.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取(清关面单尺寸)尺寸
    /// </summary>
    [WebApiAuthFilter]
    public class GetOrderDimensionsController : MellatecApiController
    {
        /// <summary>
        /// 根据订单号获取(清关面单尺寸)尺寸
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public GetOrderDimensionsResponse Post([FromBody] GetOrderDimensionsRequest value)
        {
            var customer = this.GetLoginCustoemr;

            // CommentManage takes the customer's ID and name at construction, so a new instance is
            // made per request for the current caller.
            CommentManage manage = new CommentManage(customer.CustomerId, customer.Name);
            return manage.GetOrdeerDimensions(value.OrderNo, value.Language);
        }
    }
}
