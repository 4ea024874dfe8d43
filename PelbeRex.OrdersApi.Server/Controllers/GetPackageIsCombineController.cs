/*
 * Answers whether the logged-in customer's packages may be combined into one box. It returns the
 * bare bool from TransportPackageManage.GetPackageIsCombineByCustomer, where true allows
 * combining.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取包裹是否允许合箱
    /// </summary>
    [WebApiAuthFilter]
    public class GetPackageIsCombineController : MellatecApiController
    {
        /// <summary>
        /// 获取包裹是否允许合箱 true:允许合箱 false:不允许
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public bool Get(string language)
        {
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = customerIdentity.CustomerId;
            TransportPackageManage m = new TransportPackageManage();
            // The answer is per customer; the request names no package and supplies only the
            // language.
            return m.GetPackageIsCombineByCustomer(customerId, language);
        }
    }

}
