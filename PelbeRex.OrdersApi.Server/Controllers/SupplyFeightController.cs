/*
 * Serves one signed request type for pickup orders. GET looks up a single order for the calling
 * customer, and POST cancels a pickup order; both go through OrdersManage. Each action first
 * checks the request's Sign with SignUtils before handing off. Only GET reads the customer from
 * the authenticated identity.
 */
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Web;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 预约上门取件接口
    /// </summary>
    [Mellatec.Web.Http.Filters.WebApiAuthFilter]
	public class SupplyFeightController : MellatecApiController
	{

        public CustomerOrderGetResponse Get([System.Web.Http.FromUriAttribute]SupplyFeightRequest value)
        {
            var signUtils = new SignUtils<SupplyFeightRequest>(value);
            signUtils.VerificationReq(value.Sign);

            // The cast needs the current principal's identity to be a MellatecIdentity, otherwise
            // it throws InvalidCastException; its CustomerId is then passed on as a string.
            MellatecIdentity user = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
            var customerId = user.CustomerId.ToString();
          
            OrdersManage manage = new OrdersManage();
            return manage.GetCustomerOrder(customerId, value.OrderNo, true, value.Language);
            
        }

        public CustomerOrderGetResponse Post([System.Web.Http.FromBodyAttribute] SupplyFeightRequest value)
        {
            var signUtils = new SignUtils<SupplyFeightRequest>(value);
            signUtils.VerificationReq(value.Sign);
            OrdersManage manage = new OrdersManage();
            return manage.CancelSupplyFeightOrder(value);

        }
    }
}
