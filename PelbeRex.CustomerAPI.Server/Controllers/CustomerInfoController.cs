/*
 * Reads and edits the signed-in customer's profile and checks whether a nickname is free. The
 * first Get returns the full profile for the customer from GetLoginCustoemr. The overload that
 * also takes nick and a checks the signature and queries ErpEntities for name clashes. Post checks
 * the signature, loads the customer's live record and hands the new values to
 * CrmManager.UpdateCustomerInfo. Web API picks between the two Gets by the query parameters
 * supplied.
 */
using System;
using System.Linq;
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
using Mellatec.Api.Domain;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class CustomerInfoController : MellatecApiController
    {

        /// <summary>
        /// App_Key, UniqueId and Sign are only bound here; Language is used just for the localised
        /// error.
        /// </summary>
        public CustomerGetResponse Get(string App_Key, Guid UniqueId,
       string Sign, string Language)
        {
            try
            {
                // The customer id comes from the base controller's logged-in customer, not from
                // any parameter.
                return new CustomerGetResponse { Customer = CrmManager.GetCustomerFullInfo(this.GetLoginCustoemr.CustomerId) };
            }
            catch (MellatecException yex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerInfo,获取用户信息自定义异常,", yex.ErrorMsg + "," + yex.ErrorCode + "," + yex.StackTrace);
                throw yex;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerInfo,获取用户信息系统异常，" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, Language);
            }
        }


        /// <summary>
        /// This overload is chosen when nick and a are in the query; a has no role beyond being
        /// part of the signed request.
        /// </summary>
        public CustomerGetResponse Get(string App_Key, string UniqueId,
      string Sign, string Language, string nick, string a)
        {
            try
            {
                var rsp = new CustomerGetResponse();
                CustomerGetRequest req = new CustomerGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    nick = nick,
                    a = a
                };
                SignUtils<CustomerGetRequest> util = new SignUtils<CustomerGetRequest>(req);
                util.VerificationReq(Sign);

                using (ErpEntities db = new ErpEntities())
                {
                    MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                    // A nickname clashes if another customer has it as CustomerName or another
                    // login account has it as Username. The caller's own name passes: customer 7
                    // named "lin" asking for "lin" matches only its own rows, so both Any checks
                    // are false.
                    if (db.Customers.Any(o => o.CustomerName == nick && o.CustomerId != identity.CustomerId) || db.MemberLoginAccounts.Any(o => o.Username == nick && o.CustomerId != identity.CustomerId))
                    {
                        throw new MellatecException(300, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerName, Language);
                    }

                    // Success is reported only when neither table holds the name for a different
                    // customer.
                    rsp.Message = "success";
                }



                return rsp;
            }
            catch (MellatecException yex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerInfo,判断昵称是否可用自定义异常,", yex.ErrorMsg + "," + yex.ErrorCode + "," + yex.StackTrace);
                throw yex;
            }
            catch (Exception ex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerInfo,判断昵称是否可用系统异常，" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, Language);
            }
        }


        // post api/<controller>
        public CustomerGetResponse Post([FromBody] CustomerGetRequest value)
        {
            // websiteId is declared outside the try so the general catch can log it; it stays 0 if
            // the failure happens before the customer is loaded.
            var websiteId = 0;
            try
            {
                SignUtils<CustomerGetRequest> util = new SignUtils<CustomerGetRequest>(value);
                util.VerificationReq(value.Sign);
                var rsp = new CustomerGetResponse();
                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                using (ErpEntities db = new ErpEntities())
                {
                    // Only a row marked as valid data is used; if the customer is missing or
                    // marked deleted, nothing is updated and an empty response is returned.
                    var data = db.Customers.FirstOrDefault(a => a.CustomerId == identity.CustomerId && a.DeletionStateCode == (int)DataValidity.ValidData);
                    if (data != null)
                    {
                        websiteId = data.FrontWebsiteId;
                        // An empty CustomerName keeps the stored name; Birthday, Sex and Language
                        // are passed on as received.
                        CrmManager.UpdateCustomerInfo(string.IsNullOrEmpty(value.CustomerName) ? data.CustomerName : value.CustomerName, value.Birthday, value.Sex, value.Language);
                    }
                }

                return rsp;
            }
            catch (MellatecException yex)
            {
                ServerTrace.Instance.Info("ApiName=CustomerInfo,编辑用户信息自定义异常,", yex.ErrorMsg + "," + yex.ErrorCode + "," + yex.StackTrace);
                throw yex;
            }
            catch (Exception ex)
            {
                // The log line adds websiteId and Language so a failed edit can be traced to its
                // site.
                ServerTrace.Instance.Info("ApiName=CustomerInfo,编辑用户信息系统异常,websiteId:" + websiteId + ",Language:" + value.Language + " |" + ex.Message, ex);
                throw new MellatecException(500, (int)Modules.Service.Login, (int)ServiceTypeCode.CustomerApiService, value.Language);
            }
        }



    }
}
