/*
 * Serves salesperson login accounts to CRM callers through two GET actions. One filters by a
 * country code taken from the query. The other filters by the website id that the base controller
 * reports for the current request. Both rebuild a signed request from the query values, check its
 * signature, and then return CrmManager's response unchanged.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// CRM调用的业务员账号
    /// </summary>
    public class CRMController : MellatecApiController
    {
        

        /// <summary>
        /// 根据国家编码获取业务员账号
        /// </summary>
        public CustomerLoginAccountAddResponse Get(string App_Key, string UniqueId, string Sign,string countryCode)
        {
            CustomerLoginAccountAddResponse response = new CustomerLoginAccountAddResponse();
            // Guid.Parse throws a FormatException when UniqueId is not a valid GUID, so a
            // malformed id fails before the signature is checked.
            CustomerLoginAccountGetRequest req = new CustomerLoginAccountGetRequest()
            {
                App_Key = App_Key,
                UniqueId = Guid.Parse(UniqueId),
                Sign = Sign,
                CountryCode = countryCode
            };
            // The signature is checked over the rebuilt request, so CountryCode is part of the
            // signed values in this overload but not in the one below.
            SignUtils<CustomerLoginAccountGetRequest> sign = new SignUtils<CustomerLoginAccountGetRequest>(req);
            sign.VerificationReq(Sign);
            response = CrmManager.GetFrontWebsiteEmployeeList(countryCode);
            return response;
        }
        /// <summary>
        /// 根据官网获取业务员账号
        /// </summary>
        public CustomerLoginAccountAddResponse Get(string App_Key, string UniqueId, string Sign)
        {
            CustomerLoginAccountAddResponse response = new CustomerLoginAccountAddResponse();
            CustomerLoginAccountGetRequest req = new CustomerLoginAccountGetRequest()
            {
                App_Key = App_Key,
                UniqueId = Guid.Parse(UniqueId),
                Sign = Sign
            };
            SignUtils<CustomerLoginAccountGetRequest> sign = new SignUtils<CustomerLoginAccountGetRequest>(req);
            sign.VerificationReq(Sign);
            // Web API picks this overload when the query has no countryCode. The filter then comes
            // from the base controller, not from the caller.
            int websiteId = this.GetWebsiteId;
            response = CrmManager.GetFrontWebsiteEmployeeListById(websiteId);
            return response;
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody] string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
