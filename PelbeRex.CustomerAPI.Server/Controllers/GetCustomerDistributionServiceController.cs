/*
 * Reports whether the authenticated customer has the distribution service enabled, following the
 * same sign-then-lookup path as the warehouse query. The query values form a request whose Sign is
 * verified first. The numeric customer id from the HTTP context identity then goes to CrmManager
 * together with the language. Known MellatecExceptions are logged and passed on; anything else is
 * logged and turned into a 500-status MellatecException localised by Language.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using System;
using System.Web;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 获取客户是否开通定制服务（是否是公司会员）
    /// </summary>
    [WebApiAuthFilter]
    public class GetCustomerDistributionServiceController : MellatecApiController
    {

        /// <summary>
        /// 获取客户是否开通定制服务（是否是公司会员）
        /// </summary>
        /// <returns></returns>
        public GetCustomerDistributionServiceResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                var request = new GetCustomerDistributionServiceRequest()
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };

                var signUtil = new SignUtils<GetCustomerDistributionServiceRequest>(request);
                signUtil.VerificationReq(Sign);
                var identity = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
                // Kept as a long here, while the warehouse lookup converts the same id to a
                // string.
                long customerId = identity.Customer.CustomerId;
                return CrmManager.GetCustomerDistributionService(customerId, Language);
            }
            catch (MellatecException ye)
            {
                ServerSide.Instance.Info("获取客户是否开通定制服务异常,", ye.ErrorMsg + "," + ye.ErrorCode + "," + ye.StackTrace);
                throw ye;
            }
            catch (Exception e)
            {
                ServerSide.Instance.Info("获取客户是否开通定制服务异常，" + e.Message, e);
                // The same status 500, error number 176 and Passport app type form the generic
                // failure in every controller here that maps unknown exceptions.
                throw new MellatecException((int)System.Net.HttpStatusCode.InternalServerError, 176, (int)Mellatec.Entitys.BuildInAppType.Passport, Language);
            }
        }
    }
}
