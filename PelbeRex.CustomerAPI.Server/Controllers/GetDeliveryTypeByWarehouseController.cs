/*
 * Returns the delivery types that apply to a warehouse for the authenticated customer. The request
 * is bound straight from the query string through FromUri, and its Sign is verified. The whole
 * request then goes to CrmManager along with the customer id. Both catch blocks log at error
 * level: a MellatecException is rethrown as it is, and any other exception becomes a 500-status
 * MellatecException.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using System;
using System.Net;
using System.Web;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 查询配送类型
    /// </summary>
    [WebApiAuthFilter]
    public class GetDeliveryTypeByWarehouseController : MellatecApiController
    {
        /// <summary>
        /// 获取配送类型
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public BasicDictionaryResponse Get([FromUri]GetDeliveryTypeByWarehouseRequest request)
        {
            try
            {
                var signUtil = new SignUtils<GetDeliveryTypeByWarehouseRequest>(request);
                signUtil.VerificationReq(request.Sign);
                var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                long customerId = identity.Customer.CustomerId;
                // The whole bound request is passed on, so CrmManager reads the warehouse and
                // language from it rather than from separate arguments.
                return CrmManager.GetDeliveryTypeByWarehouse(request, customerId);
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Error("获取配送类型异常", ex);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error("获取配送类型异常，" + ex.Message, ex);
                // The language for the error comes from the bound request.
                throw new MellatecException((int)HttpStatusCode.InternalServerError, 176, (int)BuildInAppType.Passport, request.Language);
            }

        }
    }
}
