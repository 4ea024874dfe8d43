/*
 * Returns login-account email details for a user name on a given front website without the
 * authentication filter. The only check on the request is its signature. The request is rebuilt
 * from the query parameters, verified by SignUtils, and the lookup is left to
 * CustomerEmailManager.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// No WebApiAuthFilter is applied, so no identity is read; the account is chosen only by
    /// userName and FrontWebSite.
    /// </summary>
    public class CustomerEmailNoAuthFilterController : MellatecApiController
    {
        // GET api/<controller>/5
        public CustomerEmailGetResponse Get(string App_Key, string UniqueId, int FrontWebSite, string Sign, string Language, string userName)
        {
            try
            {
                CustomerEmailGetResponse resp = new CustomerEmailGetResponse();
                #region //参数验证
                // Guid.Parse throws on a malformed UniqueId before the signature check, and the
                // general catch turns that into a 500 error.
                CustomerEmailNoAuthFilterRequest req = new CustomerEmailNoAuthFilterRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    FrontWebSite = FrontWebSite,
                    UserName = userName
                };
                SignUtils<CustomerEmailNoAuthFilterRequest> util = new SignUtils<CustomerEmailNoAuthFilterRequest>(req);
                util.VerificationReq(Sign);
                #endregion

                // The lookup is keyed by user name and front website together, and Language is
                // passed along for any localised error.
                resp.CustomerLoginAccount = CustomerEmailManager.GetCustomerLoginAccountEmail(userName, FrontWebSite, Language);
               
                return resp;
            }
            catch (MellatecException ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerEmailNoAuthFilter,用户邮件异常,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                // Only the stack trace text is logged here, not the exception object.
                ServerTrace.Instance.Info("ApiName=CustomerEmailNoAuthFilter,用户邮件异常，" + ex.Message, ex.StackTrace);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, Language);
            }
        }

        // POST api/<controller>
        public void Post([FromBody]string value)
        {
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
