/*
 * Returns dictionary lists for a GET whose query string is bound into a DictionaryRequest. There
 * is no auth filter and no identity read. Only the signature is verified before
 * DictionaryManage.GetDictionarys builds the response, and exceptions are not caught.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 字典值
    /// </summary>
    public class DictionaryController : MellatecApiController
    {
        /// <summary>
        /// 获取字典列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public DictionaryResponse Get([FromUri] DictionaryRequest req)
        {
            var sign = new SignUtils<DictionaryRequest>(req);
            sign.VerificationReq(req.Sign);
            DictionaryManage m = new DictionaryManage();
            return m.GetDictionarys(req);
        }
    }
}
