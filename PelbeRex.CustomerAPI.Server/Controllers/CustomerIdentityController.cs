/*
 * Submits and reads the signed-in customer's identity information. Both actions check the request
 * signature, then take the customer id from identity.Customer.CustomerId. Submitting goes to
 * CustomerManager.CreateCustomerIdentity and reading to CrmManager.GetCustomerIdentityInfo. Errors
 * are logged; a MellatecException is rethrown, and anything else becomes a 500 error in the
 * request's language.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class CustomerIdentityController : MellatecApiController
    {
        public CustomerResponse Post([FromBody] CustomerIdentityRequest req)
        {
            CustomerResponse rsp = new CustomerResponse();
            try
            {
                SignUtils<CustomerIdentityRequest> util = new SignUtils<CustomerIdentityRequest>(req);
                // The signature is checked before the identity is read, so an unsigned or altered
                // body never reaches CustomerManager.
                util.VerificationReq(req.Sign);
                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                CustomerManager bll = new CustomerManager();
                // The customer id comes from the authenticated identity, never from the body, so
                // the data is always stored against the caller.
                return bll.CreateCustomerIdentity(identity.Customer.CustomerId, req);

            }
            catch (MellatecException yex)
            {
                // The error message, code and stack trace are logged before the same exception is
                // rethrown.
                ServerTrace.Instance.Info("客户身份信息提交异常,", yex.ErrorMsg + "," + yex.ErrorCode + "," + yex.StackTrace);
                throw yex;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info("客户身份信息提交异常  |" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, req.Language);
            }
        }


        public CustomerIdentityInfoResponse Get(string App_Key, string UniqueId,
            string Sign, string Language)
        {
            try
            {
                #region //参数验证
                // The request is rebuilt from the query string so the signature covers these four
                // values; a malformed UniqueId makes Guid.Parse throw, which ends as a 500 error.
                CustomerIdentityRequest request = new CustomerIdentityRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                SignUtils<CustomerIdentityRequest> util = new SignUtils<CustomerIdentityRequest>(request);
                util.VerificationReq(Sign);
                #endregion

                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                var customerId = identity.Customer.CustomerId;

              // CrmManager's result is returned as is, with Language passed along for
              // localisation.
              return CrmManager.GetCustomerIdentityInfo(customerId,Language);
            }
            catch (MellatecException yex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerIdentity,获取用户信息自定义异常,", yex.ErrorMsg + "," + yex.ErrorCode + "," + yex.StackTrace);
                throw yex;
            }
            catch (Exception ex)
            {
                // Any other failure is logged with its message and replaced by a 500 error in the
                // query's Language.
                ServerTrace.Instance.Info("ApiName=CustomerIdentity,获取用户信息系统异常，" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, Language);
            }
        }


    }
}
