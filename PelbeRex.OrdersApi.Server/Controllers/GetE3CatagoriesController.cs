/*
 * Returns the E3 category list in the requested language from TransportPackageManage. There is no
 * auth filter, signature check or exception handling, so any caller gets an answer and errors
 * propagate.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取E3分类接口
    /// </summary>
    public class GetE3CatagoriesController : MellatecApiController
    {
        /// <summary>
        /// 获取E3分类接口
        /// </summary>
        /// <param name="language">语言ID</param>
        /// <returns></returns>
        public E3CatagoriesListGetResponse Get(string language)
        {
            TransportPackageManage manage = new TransportPackageManage();
            return manage.GetE3CategoriesList(language);
        }
    }
}
