/*
 * Covers the customer's custom distribution service. Get checks the current service state, and
 * Post opens, closes or changes it according to TypeId and DeliveryServiceTypeId. Both actions run
 * SignUtils verification first, then take the customer from the MellatecIdentity on the HTTP
 * context and call static CrmManager methods. The two actions handle errors differently: Get wraps
 * unexpected exceptions into MellatecException(500, 176, 18), while Post passes every exception on
 * unchanged.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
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
    public class CustomerDistributionServiceController : MellatecApiController
    {
        #region 方法

        public CheckCustomerDistributionServiceResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                // The request object is built from the query values only so that it can be
                // signature-checked.
                var req = new CheckCustomerDistributionServiceRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                SignUtils<CheckCustomerDistributionServiceRequest> verify = new SignUtils<CheckCustomerDistributionServiceRequest>(req);
                verify.VerificationReq(Sign);

                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;

                var customerId = identity.Customer.CustomerId;


                // The check is keyed only by the identity's customer id and Language.
                return CrmManager.CheckCustomerDistributionService(customerId, Language);
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Info("检测客户通定制服务验证异常,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("检测客户通定制服务验证异常，" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        /// <summary>
        /// 开通定制服务
        /// </summary>
        /// <param name="value"></param>
        public CustomerDistributionServiceResponse Post([FromBody] CustomerDistributionServiceRequest value)
        {
            // The response is created empty and returned as is, so the caller learns of success
            // only from the absence of an exception.
            CustomerDistributionServiceResponse res = new CustomerDistributionServiceResponse();

            try
            {
                SignUtils<CustomerDistributionServiceRequest> verify = new SignUtils<CustomerDistributionServiceRequest>(value);
                verify.VerificationReq(value.Sign);

                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;


                // TypeId and DeliveryServiceTypeId go to CrmManager unchecked; any validation
                // happens there.
                CrmManager.OperationCustomerDistributionService(identity.Customer.CustomerId, value.Language, value.TypeId, value.DeliveryServiceTypeId);

                return res;
            }
            catch (MellatecException ex)
            {

                // Passed on without logging.
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("开通or 关闭 or 修改定制服务失败，" + ex.Message, ex);
                // Logged, then passed on unchanged rather than converted to the generic
                // MellatecException.
                throw ex;
            }


        }
        #endregion
    }
}
