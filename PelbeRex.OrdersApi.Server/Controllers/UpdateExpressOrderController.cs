/*
 * Updates an express order for the authenticated customer. The posted request is
 * signature-checked, and then the static ExpressManage.UpdateBussiessExpress receives the customer
 * id, the display name and the request.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class UpdateExpressOrderController : MellatecApiController
    {
        public UpdateExpressOrderResponse Post([FromBody]UpdateExpressOrderRequest value)
        {
            // Starts as null but is overwritten by the manager's result before it is returned.
            // Exceptions from the signature check or the update are not caught here.
            UpdateExpressOrderResponse response = null;
            var signUtils = new SignUtils<UpdateExpressOrderRequest>(value);
            signUtils.VerificationReq(value.Sign);
            var loginUser = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = loginUser.CustomerId;
            string customerName = loginUser.DisplayName;
            response = ExpressManage.UpdateBussiessExpress(customerId,customerName,value);
            return response;
        }

    }
}
