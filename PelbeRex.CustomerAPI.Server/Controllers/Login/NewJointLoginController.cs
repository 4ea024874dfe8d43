/*
 * Performs a third-party joint login after validating the request. The steps run in order: verify
 * the request signature, and check that LoginTypeId and LoginChannel are defined enum values.
 * Next, a WeChat code, when present, is resolved into OpenId, UnionId and nickname. The request is
 * then logged and passed to a UserRedisMiddleware built for the parsed channel. Any failure along
 * the way ends in the same MellatecException.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Pelberex.WeChat;
using Pelberex.WeChat.Domain;
using Mellatec;

namespace PelbeRex.CustomerAPI.Server.Controllers.Login
{
    /// <summary>
    /// 联合登录
    /// </summary>
    public class NewJointLoginController : MellatecApiController
    {
        /// <summary>
        /// 联合登录
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public UserLoginGetResponse Post([FromBody] JointLoginRequest value)
        {
            try
            {
                // The signature is checked before anything else, so an altered request fails
                // before any WeChat call. Any exception raised here is converted by the catch
                // below into the common error.
                SignUtils<JointLoginRequest> signUtils = new SignUtils<JointLoginRequest>(value);
                signUtils.VerificationReq(value.Sign);
                
                // Because of the cast to int, LoginTypeId must equal the numeric value of a
                // JointLogin member to pass.
                if (!Enum.IsDefined(typeof(JointLogin), (int)value.LoginTypeId))
                {
                    Mellatec.Trace.ServerSide.Instance.Info("ApiName=JointLogin,用户联合异常，第三方登陆枚举值不正确");
                    throw new MellatecException(500, 176, 18, value.Language);
                }
                if (!Enum.IsDefined(typeof(LoginChannel), value.LoginChannel))
                {
                    Mellatec.Trace.ServerSide.Instance.Info("ApiName=JointLogin,登录渠道枚举值不正确");
                    throw new MellatecException(500, 176, 18, value.Language);
                }
                LoginChannel queryLoginChannel;
                // Once the channel has passed the IsDefined check, it is converted to a
                // LoginChannel value that selects the middleware below.
                Enum.TryParse<LoginChannel>(value.LoginChannel.ToString(), out queryLoginChannel);
                if (!string.IsNullOrEmpty(value.WeChatCode))
                {
                    var WeChatUser = new WeChatUserInfo();
                    WeChatUser = WeChatUtils.GetWeChatUser(value.WeChatCode, value.LoginTypeId);
                    if (WeChatUser.IsErr)
                    {

                        Mellatec.Trace.ServerSide.Instance.Info("微信登陆异常，" + WeChatUser.ErrMsg);
                        throw new MellatecException(500, 176, 18, value.Language);
                    }
                    value.OpenId = WeChatUser.OpenId;
                    value.UnionId = WeChatUser.UnionId;
                    value.Username = WeChatUser.NickName;
                }

                // If an access token is present it is written only as ***, and otherwise as empty,
                // so its value does not appear in this log line.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("当前时间：{0}，开始进入联合登录,APINAME:NEWJOINTLOGIN,Username:{1},AccessToken:{2},DefaultCurrencyCode:{3},FrontWebsiteId:{4},Language:{5},LoginTypeId:{6},OpenId:{7},Website:{8},ExposedId:{9}", DateTime.Now, value.Username, string.IsNullOrEmpty(value.AccessToken) ? string.Empty : "***", value.DefaultCurrencyCode, value.FrontWebsiteId, value.Language, value.LoginTypeId, value.OpenId, value.Website, value.ExposedId));
                UserRedisMiddleware userRedisMiddleware = new UserRedisMiddleware(queryLoginChannel);
                return userRedisMiddleware.NewJointLogin(value);
            }
            catch (System.Exception ex)
            {
                // Every exception is logged with its message and replaced by the same error,
                // including the MellatecExceptions thrown above. As a result, callers cannot tell
                // which check failed.
                Mellatec.Trace.ServerSide.Instance.Info("ApiName=JointLogin,用户联合异常，" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, value.Language);
            }
        }
    }
}
