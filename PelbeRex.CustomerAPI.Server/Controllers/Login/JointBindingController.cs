/*
 * Handles joint-login binding for the signed-in customer. GET returns that customer's binding
 * info, and POST either binds or unbinds a third-party account. Both actions take the customer id
 * from the current identity, not from the request body. Before handing the request to
 * JointLoginManager, POST turns a WeChat code, if one is given, into the WeChat user's ids and
 * nickname. It then sets the website id on the request.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Pelberex.WeChat;
using Pelberex.WeChat.Domain;
using Mellatec;

namespace PelbeRex.CustomerAPI.Server.Controllers.Login
{
    /// <summary>
    /// 联合登录绑定
    /// </summary>
    [WebApiAuthFilter]
    public class JointBindingController : MellatecApiController
    {
        /// <summary>
        /// 得到提供联合登录绑定信息
        /// </summary>
        /// <returns></returns>
        public JointBindingInfoGetResponse Get()
        {
            // The cast assumes the identity is a MellatecIdentity, and any other identity type
            // makes it throw InvalidCastException.
            var user = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = user.Customer.CustomerId;
            return JointLoginManager.GetJointBindingInfo(customerId);
        }

        /// <summary>
        /// 联合登录绑定
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public UserLoginGetResponse Post([FromBody] JointLoginRequest value)
        {
            var user = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
            string customerId = user.Customer.CustomerId.ToString();
            // A non-empty WeChat code replaces any OpenId, UnionId and Username sent by the client
            // with the values fetched from WeChat.
            if (!string.IsNullOrEmpty(value.WeChatCode))
            {
                var WeChatUser = new WeChatUserInfo();
                WeChatUser = WeChatUtils.GetWeChatUser(value.WeChatCode,value.LoginTypeId);
                if (WeChatUser.IsErr)
                {

                    Mellatec.Trace.ServerSide.Instance.Info("微信登陆异常，" + WeChatUser.ErrMsg);
                    // A failed WeChat lookup is logged with its message, and the caller gets the
                    // generic MellatecException rather than the WeChat error.
                    throw new MellatecException(500, 176, 18, value.Language);
                }
                value.OpenId = WeChatUser.OpenId;
                value.UnionId = WeChatUser.UnionId;
                value.Username = WeChatUser.NickName;
            }         
            // Any FrontWebsiteId supplied by the client is overwritten with the value from
            // GetWebsiteId.
            value.FrontWebsiteId = GetWebsiteId.ToString();
            // Only an explicit true unbinds, while null and false both fall through to binding.
            if (value.IsUnbind != null)
            {               
                if (value.IsUnbind.Value)
                {
                    return JointLoginManager.Unbind(customerId, value);
                }
                
            }
            return JointLoginManager.JointBinding(customerId, value);
        }
    }
}
