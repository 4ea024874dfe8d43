/*
 * Hands out WeChat share-signing data for a given app id and page URL. WeChatUtils.GetShareConfig
 * produces the values, and the action copies the nonce, signature, app id and timestamp onto the
 * response. The class carries no WebApiAuthFilter, so a caller needs no login identity to use it.
 */
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Pelberex.WeChat;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Linq.Expressions;
using static PelbeRex.CustomerAPI.Server.Common;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 获取分享配置信息控制器
    /// </summary>
    public class GetShareConfigController : MellatecApiController
    {
        /// <summary>
        /// 获取分享配置信息
        /// </summary>
        /// <param name="appid">客户小程序appId</param>
        /// <param name="url">当前页面地址</param>
        /// <returns></returns>

        public ShareConfigResponse Get(string appid, string url)
        {
            ShareConfigResponse response = new ShareConfigResponse();
            // appid and url are passed on as received; this action makes no null or empty checks.
            var config = WeChatUtils.GetShareConfig(appid, url);
            response.NonceStr = config.NonceStr;
            response.Signature = config.Signature;
            response.AppId = config.AppId;
            response.TimeStamp = config.TimeStamp;
            return response;
        }
    }
}
