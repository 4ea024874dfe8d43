/*
 * Handles phone verification codes, and neither action carries WebApiAuthFilter. Post verifies the
 * request signature and sends a code to the given telephone for the current website; failures are
 * logged and surface as MellatecExceptions. Get checks an account against the website and a
 * sending channel. It answers IsVerificationPass true whenever CheckAccount returns without
 * throwing.
 */
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace;
using Mellatec.Web.Http;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Enums;
using System;
using System.Web.Http;
using Mellatec;
using Mellatec.Entitys;

namespace PelbeRex.CustomerAPI.Server.Controllers
{

    /// <summary>
    /// 手机验证码处理
    /// </summary>
    public class MobileVerificationCodeController : MellatecApiController
    {

        /// <summary>
        /// 发送手机验证码处理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerLoginAccountGetResponse Post([FromBody]MobileVerificationCodeGetRequest value)
        {
            try
            {
                var signUtil = new SignUtils<MobileVerificationCodeGetRequest>(value);
                // A code is sent only after the signature matches, through
                // MobileVerificationCodeManager, with the website id taken from GetWebsiteId.
                signUtil.VerificationReq(value.Sign);
                //默认平台注册
                return MobileVerificationCodeManager.SendVerificationCode(value.telephone, value.Language, GetWebsiteId);
            }
            catch (MellatecException ye)
            {
                ServerSide.Instance.Info("ApiName=MobileVerificationCode,发送用户验证码自定义异常,", ye.ErrorMsg + "," + ye.ErrorCode + "," + ye.StackTrace);
                throw ye;
            }
            catch (Exception e)
            {
                ServerSide.Instance.Info("ApiName=MobileVerificationCode,发送用户验证码异常，" + e.Message, e);
                throw new MellatecException((int)System.Net.HttpStatusCode.InternalServerError, 176, (int)BuildInAppType.Passport, value.Language);
            }
        }
        /// <summary>
        /// 检验手机验证码是否存在
        /// </summary>
        /// <param name="code">国际区号</param>
        /// <param name="account">手机号</param>
        /// <param name="sendChannel">发送渠道，4 短信</param>
        /// <param name="language"></param>
        /// <returns></returns>

        public CustomerLoginAccountGetResponse Get(string code, string account, byte sendChannel, string language)
        {

            // The byte is turned into its decimal text and parsed as SendMessageChannel; for
            // example 4 becomes "4", which the parameter doc describes as SMS. This check runs
            // before the account lookup so the lookup always gets a typed channel.
            if (!Enum.TryParse(sendChannel.ToString(), out SendMessageChannel send))
            {
                ServerSide.Instance.Info("ApiName=SendMessage,发送渠道枚举值不正确");
                throw new MellatecException((int)System.Net.HttpStatusCode.InternalServerError, 176, (int)BuildInAppType.Passport, language);
            }
            // No return value is examined and the customerId output is discarded, so the answer
            // depends only on CheckAccount returning rather than throwing.
            SendVerificationCodeUtils.CheckAccount(code, account, language, GetWebsiteId, send, out long? customerId);

            var response = new CustomerLoginAccountGetResponse();
            // A returned response therefore always carries true; a failed check reaches the client
            // as an exception instead.
            response.IsVerificationPass = true;
            return response;
        }

    }
}
