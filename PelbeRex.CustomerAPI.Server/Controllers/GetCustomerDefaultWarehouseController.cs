/*
 * Returns the authenticated customer's default warehouse after verifying a signature built from
 * the query values. UniqueId arrives as text and is parsed to a Guid. The customer id is read from
 * the current HTTP context identity and passed to CrmManager as a string. A MellatecException is
 * logged and rethrown, while any other failure is logged and replaced by a MellatecException
 * carrying status 500 and the request language.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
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
    /// 获取客户的默认地址（默认仓库）
    /// </summary>
    [WebApiAuthFilter]
    public class GetCustomerDefaultWarehouseController : MellatecApiController
    {
        /// <summary>
        /// 获取客户的默认仓库
        /// </summary>
        /// <returns></returns>
        public GetCustomerDefaultWarehouseResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                CustomerDefaultWarehouseRequest request = new CustomerDefaultWarehouseRequest()
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                };
                var signUtil = new SignUtils<CustomerDefaultWarehouseRequest>(request);
                signUtil.VerificationReq(Sign);
                // A direct cast: an identity of another type throws InvalidCastException, which
                // also ends as the generic 500 error.
                var identity = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
                string customerId = identity.Customer.CustomerId.ToString();
                return CrmManager.GetCustomerDefaultWarehouse(customerId, Language);
            }
            catch (MellatecException ye)
            {
                // The error message, code and stack trace are joined with commas into one
                // info-level entry before the original exception goes back out.
                ServerSide.Instance.Info("获取客户的默认地址异常,", ye.ErrorMsg + "," + ye.ErrorCode + "," + ye.StackTrace);
                throw ye;
            }
            catch (Exception e)
            {
                ServerSide.Instance.Info("获取客户的默认地址异常，" + e.Message, e);
                throw new MellatecException((int)System.Net.HttpStatusCode.InternalServerError, 176, (int)Mellatec.Entitys.BuildInAppType.Passport, Language);
            }
        }
    }
}
