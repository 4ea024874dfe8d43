/*
 * Creates one business transfer express order from a CreateExpressOrderByNewRequest. After the
 * body's Sign is verified, the caller's id and display name from the identity go with the body to
 * ExpressManage.CreateBussiessExpressByNew, whose response is returned as is.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
 
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Entitys;
 
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 创建业务转运快递单api
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class CreateExpressOrderByNewController : MellatecApiController
    {
        /// <summary>
        /// 创建业务转运快递单
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CreateExpressOrderResponse Post([FromBody] CreateExpressOrderByNewRequest value)
        {
            // Replaced by the manager's result, so this empty response is never returned.
            var response = new CreateExpressOrderResponse();
            var request = new SignUtils<CreateExpressOrderByNewRequest>(value); 
            request.VerificationReq(value.Sign); 
            // InvalidCastException results if the identity is not a MellatecIdentity.
            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = customer.CustomerId;
            var customerName = customer.DisplayName;

            response = Core.ExpressManage.CreateBussiessExpressByNew(customerId,customerName ,value);

            return response;
        }

 
    }
}
