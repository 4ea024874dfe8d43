/*
 * Reads and changes a customer's delivery service settings through CrmManager. Get has no request
 * type of its own, so it fills a NullRequest with a fixed ApiName plus the query values and
 * verifies the signature over that. Post verifies the signature over the posted
 * CustomerDeliveryServiceRequest and hands the request to CrmManager.SetupDeliveryService. In both
 * actions the customer id comes from the authenticated identity, not from the request.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 客户配送api config
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryServiceController : MellatecApiController
    {
        /// <summary>
        /// 检测客户是否开通或关闭配送
        /// </summary>
        /// <param name="App_Key"></param>
        /// <param name="UniqueId"></param>
        /// <param name="Sign"></param>
        /// <param name="Language"></param>
        /// <returns></returns>
        public CustomerDeliveryServiceResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                // ApiName is fixed here rather than taken from the query, so this request object
                // always names this endpoint.
                var request = new NullRequest
                {
                    ApiName = "api/DeliveryService",
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                //签名验证
                var signMgr = new SignUtils<NullRequest>(request);
                signMgr.VerificationReq(Sign);

                MellatecIdentity mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
                long customerId = mellatecIdentity.Customer.CustomerId;
                // Returns CrmManager's response unchanged.
                return CrmManager.GetDeliveryService(customerId);
            }
            catch (MellatecException ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("检测客户配送服务异常,",ex);
                // Custom errors are logged at Error level and rethrown with a bare throw, which
                // keeps their stack trace.
                throw;
             
            }
            catch(Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("检测客户配送服务异常，" + ex.Message, ex);
                // Any other error becomes a generic error in the caller's language.
                throw new Mellatec.MellatecException(500, 176, 18, Language);
               
            }
        }

        /// <summary>
        ///开通or 关闭 or 修改配送服务
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public NullResponse Post([FromBody]CustomerDeliveryServiceRequest value)
        {

            try
            {
                //签名验证
                var signMgr = new SignUtils<CustomerDeliveryServiceRequest>(value);
                signMgr.VerificationReq(value.Sign);
                 MellatecIdentity mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
           
                 // The whole posted request goes to CrmManager, which decides whether the service
                 // is opened, closed or changed.
                 CrmManager.SetupDeliveryService(mellatecIdentity.Customer.CustomerId, value);
      
                // Success carries no data, so an empty NullResponse is returned.
                return new NullResponse();

            }
            catch (MellatecException)
            {
                //已自定义的交由上次全局处理，未知的异常需要进行捕获 并处理
                throw;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("开通or 关闭 or 修改配送服务失败，" + ex.Message, ex);
                // Unlike Get, unknown errors are logged and then rethrown as they are, not wrapped
                // in a generic error.
                throw ex;
            }
        }
    }
}
