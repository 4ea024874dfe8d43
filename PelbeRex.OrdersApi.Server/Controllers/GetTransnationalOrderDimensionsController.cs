/*
 * Returns order dimension details for an order number in the requested language, through a
 * CommentManage built from the logged-in customer's id and name.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取码单信息 
    /// </summary>
    [WebApiAuthFilter]
    public class GetTransnationalOrderDimensionsController : MellatecApiController
    {
        /// <summary>
        /// 获取码单信息
        /// </summary>
        /// <param name="value">[TransationalDto] 交易Id</param>
        /// <returns>GetOrderDimensionsResponse</returns>
        public GetOrderDimensionsResponse Post([FromBody] GetOrderDimensionsRequest value)
        {
            var customer = this.GetLoginCustoemr;
            var comment = new CommentManage(customer.CustomerId, customer.Name);
            // Only OrderNo and Language are read from the posted body.
            return comment.GetTransnationalOrderDimensions(value.OrderNo, value.Language);
        }
    }
}
