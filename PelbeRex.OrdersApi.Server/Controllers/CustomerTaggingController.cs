/*
 * Lets a customer print a label on their own. The body's Sign is verified through SignUtils, and
 * the request is then passed whole to OrdersManage.CustomerTaggingOrder, whose response is
 * returned unchanged. WebApiAuthFilter guards the class, though no identity value is read here.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 
    /// 客户打标签
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerTaggingController : MellatecApiController
    {
        /// <summary>
        /// 调用物流商接口生成物流商标签费用订单传
        /// 客户自主操作打印标签
        /// </summary>
        /// <param name="value">CustomerTaggingRequest</param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] CustomerTaggingRequest value)
        {
            SignUtils<CustomerTaggingRequest> signUtils = new SignUtils<CustomerTaggingRequest>(value);
            signUtils.VerificationReq(value.Sign);
            OrdersManage manage = new OrdersManage();

            return manage.CustomerTaggingOrder(value);
        }
    }
}
