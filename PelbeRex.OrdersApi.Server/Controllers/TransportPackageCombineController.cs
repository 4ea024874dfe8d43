/*
 * Lists the packages that belong to one combineId for the authenticated customer. The request
 * signature is first verified against a CombinePackageRequest rebuilt from the query parameters.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;

using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]

    public class TransportPackageCombineController : MellatecApiController
    {

        /// <summary>
        /// 查询用户自己的单号
        /// </summary>
        /// <param name="combineId"></param>
        /// <param name="language">语言</param>
        /// <param name="app_key">应用Key</param>
        /// <param name="uniqueid">请求唯一id,guid格式;会在同一个请求出现回调时返回使用，如果为空则会自动生成,</param>
        /// <param name="sign">请求签名；详细请查看签名计算规则</param>
        /// <returns></returns>
        public CombinePackageListResponse Get(string app_key, string language, string sign, string uniqueid, string combineId)
        {
            var request = new CombinePackageRequest()
            {
                App_Key = app_key,
                UniqueId = string.IsNullOrEmpty(uniqueid) ? Guid.NewGuid() : new Guid(uniqueid),
                Language = language,
                CombineId = combineId
            };

            var signUtils = new SignUtils<CombinePackageRequest>(request);
            signUtils.VerificationReq(sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            // The customer id is taken from the authenticated identity rather than from any query
            // parameter.
            return manage.GetCombinePackageList(operater.CustomerId, combineId, language);

        }
    }
}
