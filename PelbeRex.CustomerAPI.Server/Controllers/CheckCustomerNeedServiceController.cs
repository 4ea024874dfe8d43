/*
 * Reports whether the authenticated customer still has a service to open. It verifies the signed
 * request and then asks CrmManager, passing the customer id and language. Errors are rethrown
 * rather than returned: domain exceptions pass up after being logged, and any other exception is
 * logged and replaced by a MellatecException built from fixed codes and the request language.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;
using Mellatec;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
  /// <summary>
  /// 开通服务（使用gm）
  /// </summary>
    [WebApiAuthFilter]
    public class CheckCustomerNeedServiceController : MellatecApiController
    {

        /// <summary>
        /// 检查客户是否开通了gm服务
        /// </summary>
        ///<response code="200">bool  :true or false</response>
        ///<response code="202">success_msg  :消息</response>
        ///<response code="401">Unauthorized  :未授权</response>
        ///<response code="404">NotFound      :未找到</response>
        ///<response code="412">Language      :多语言</response>
        ///<response code="500">Default       :错误码</response>
        public CheckCustomerNeedServiceResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {

                #region 请求参数


                // A malformed UniqueId makes Guid.Parse throw, which falls into the general catch
                // and surfaces as the fixed MellatecException.
                CheckCustomerNeedServiceRequest request = new CheckCustomerNeedServiceRequest()
                {
                    App_Key = App_Key,
                    UniqueId = System.Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                //验签名
                SignUtils<CheckCustomerNeedServiceRequest> BindSign = new SignUtils<CheckCustomerNeedServiceRequest>(request);
                int v = BindSign.VerificationReq(request.Sign);

                #endregion

                var identity = (MellatecIdentity)HttpContext.Current.User.Identity;

               // This reads Customer.CustomerId, not identity.CustomerId. A null Customer raises
               // NullReferenceException, which the general catch also turns into the fixed
               // MellatecException.
               long customerId = identity.Customer.CustomerId;
                CheckCustomerNeedServiceResponse response = CrmManager.CheckCustomerNeedService(customerId, Language);
                return response;
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Info("检测是否有需要开通的业务,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                // throw ex restarts the exception's stack trace at this line, so the original
                // trace survives only in the log entry written just above.
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("检测是否有需要开通的业务异常，" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, Language);
            }
        }
    }
}
