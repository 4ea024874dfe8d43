/*
 * Handles COD identity data for the signed-in customer: Post submits an identity application and
 * Get returns the stored identity. Both actions verify the request signature with SignUtils first,
 * then take the customer id from the MellatecIdentity on the HTTP context and call static
 * CrmManager methods. MellatecExceptions are logged at error level and passed on. Any other
 * exception is logged and replaced by MellatecException(500, 176, 18) in the request language.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using System;
using System.Web;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [Mellatec.Web.Http.Filters.WebApiAuthFilterAttribute]
    public class CustomerCodIdentityController : MellatecApiController
    {
        #region 方法


        public NullResponse Post([FromBody] CustomerCodIdentityRequest req)
        {
            try
            {
                SignUtils<CustomerCodIdentityRequest> verify = new SignUtils<CustomerCodIdentityRequest>(req);
                // The signature is checked over the posted body as received, before the customer
                // is resolved.
                verify.VerificationReq(req.Sign);

                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                CustomerManager manager = new CustomerManager();
                CrmManager.ApplyCustomerCodIdentity(identity.Customer.CustomerId, req);
                return new NullResponse();
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Error("客户COD身份信息提交异常,",ex);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error("客户COD身份信息提交异常  |" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, req.Language);
            }
        }

        public CustomerCodIdentityResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                // A NullRequest is built for the GET so SignUtils has an object to check; unlike
                // the other controllers, ApiName is filled in as well.
                var req = new NullRequest
                {
                    ApiName = "api/CustomerCodIdentity",
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                SignUtils<NullRequest> verify = new SignUtils<NullRequest>(req);
                verify.VerificationReq(Sign);

                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                var customerId = identity.Customer.CustomerId;

                // Lookup uses only the identity's customer id; the query fields serve the
                // signature check and Language.
                return CrmManager.GetCodIdentity(customerId, Language);
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Error("获取COD认证信息异常,", ex);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error("获取COD认证信息异常，" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        #endregion
    }
}
