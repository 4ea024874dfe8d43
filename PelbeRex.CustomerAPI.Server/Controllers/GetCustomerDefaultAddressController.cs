/*
 * Returns the logged-in customer's default receiving address after checking the request signature.
 * The query values are rebuilt into a request object so SignUtils can check the supplied Sign
 * against them. Only after that check is the customer id from GetLoginCustoemr handed to
 * ReceiveAddressesManager, which looks up the address in the given language.
 */
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Web;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 获取客户默认地址
    /// </summary>
    [WebApiAuthFilter]
    public class GetCustomerDefaultAddressController : MellatecApiController
    {
        /// <summary>
        /// 获取客户默认地址
        /// </summary>
        /// <param name="App_Key"></param>
        /// <param name="UniqueId"></param>
        /// <param name="Sign"></param>
        /// <param name="Language"></param>
        /// <returns></returns>
        public GetCustomerDefaultAddressResponse Get(string App_Key, Guid UniqueId, string Sign, string Language)
        {
            CustomerDefaultAddressRequest addressRequest = new CustomerDefaultAddressRequest()
            {
                App_Key = App_Key,
                UniqueId = UniqueId,
                Sign = Sign,
                Language = Language
            };
            var signUtil = new SignUtils<CustomerDefaultAddressRequest>(addressRequest);
            // No result is examined, so a bad signature can only stop the action by throwing, and
            // nothing here catches that exception.
            signUtil.VerificationReq(Sign);

            // The manager is bound to one customer at construction, so the lookup below needs only
            // the language.
            var receiveAddressesManager = new ReceiveAddressesManager(GetLoginCustoemr.CustomerId);

            return receiveAddressesManager.GetCusstomerDefaultAddress(Language);
        }
    }
}
