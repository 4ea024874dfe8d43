/*
 * Sends a security verification code to the logged-in customer's own email or mobile number rather
 * than to an address taken from the query. Get verifies the request signature, then checks the
 * channel against AllowedChannels and AccountType against 1 and 2. ResolveSendTo then reads the
 * customer's login account to pick the destination. The send goes through
 * SendVerificationCodeUtils.SendMessage while holding the static Locker.
 */
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 安全验证码发送接口。
    /// 仅支持已登录用户（需要 App_Key / Sign / Authorization）。
    /// 从身份信息解析 CustomerId，查询账户表后发往对应邮箱或手机号。
    /// </summary>
    [WebApiAuthFilter]
    public class SendSecureMessageController : MellatecApiController
    {
        #region fields

        /// <summary>
        /// This lock is separate from SendMessageController's Locker, so sends here are serialized
        /// only among themselves.
        /// </summary>
        private static readonly object Locker = new object();

        static readonly Mellatec.Api.Enums.SendMessageChannel[] AllowedChannels = new[]
        {
            Mellatec.Api.Enums.SendMessageChannel.icodeSms
        };

        #endregion

        /// <summary>
        /// 发送安全验证码（邮件或短信）。
        /// </summary>
        /// <param name="app_key">应用密钥</param>
        /// <param name="uniqueId">唯一请求标识</param>
        /// <param name="language">语言</param>
        /// <param name="sign">接口签名</param>
        /// <param name="sendChannel">发送渠道（来自 SendMessageChannel 枚举）</param>
        /// <param name="accountType">账户类型：1=手机号，2=邮箱</param>
        public SendEmailGetResponse Get(
            string app_key,
            string uniqueId,
            string language,
            string sign,
            byte sendChannel,
            byte accountType)
        {
            var request = new SendSecureMessageGetRequest
            {
                App_Key = app_key,
                UniqueId = Guid.Parse(uniqueId),
                Language = language,
                Sign = sign,
                SendChannel = sendChannel,
                AccountType = accountType
            };

            var verification = new SignUtils<SendSecureMessageGetRequest>(request);
            verification.VerificationReq(request.Sign);

            // As in the public sender, TryParse accepts any number, and the whitelist check is
            // what rejects unknown channels.
            if (!Enum.TryParse(request.SendChannel.ToString(), out Mellatec.Api.Enums.SendMessageChannel sendMessageChannel) ||
                !AllowedChannels.Contains(sendMessageChannel))
            {
                ServerSide.Instance.Info($"ApiName=SendSecureMessage,发送渠道不支持或不正确");
                throw new Mellatec.MellatecException(500, 176, 18, request.Language);
            }

            // A bad AccountType raises the same exception codes as a bad channel; only the logged
            // text differs.
            if (request.AccountType != 1 && request.AccountType != 2)
            {
                ServerSide.Instance.Info($"ApiName=SendSecureMessage,AccountType不正确");
                throw new Mellatec.MellatecException(500, 176, 18, request.Language);
            }

            // CustomerId comes from the authenticated caller, so the destination can never be
            // chosen by the request.
            string sendTo = ResolveSendTo(this.GetLoginCustoemr.CustomerId, request.AccountType, request.Language);

            lock (Locker)
            {
                SendVerificationCodeUtils.SendMessage(
                    this.GetWebsiteId, sendTo, sendMessageChannel, this.UserAgent, this.GetIPAddress, this.GetDevice, request.Language);
                var response = new SendEmailGetResponse();
                return response;
            }
        }

        /// <summary>
        /// Returns the email when accountType is 2 and the mobile number for any other value, which
        /// after the check in Get can only be 1.
        /// </summary>
        private static string ResolveSendTo(long customerId, byte accountType, string language)
        {
            using (var context = new ErpEntities())
            {
                // Uses the first login account for the customer. If none is found, error 19 is
                // raised.
                var account = context.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == customerId)
                    ?? throw new Mellatec.MellatecException(500, 176, 19, language);

                if (accountType == 2)
                {
                    // An empty or whitespace email raises error 14 instead of sending to nothing.
                    if (string.IsNullOrWhiteSpace(account.Email))
                        throw new Mellatec.MellatecException(300, 176, 14, language);
                    return account.Email.Trim();
                }

                // A missing mobile number gets the same error 14 as a missing email.
                if (string.IsNullOrWhiteSpace(account.Mobile))
                    throw new Mellatec.MellatecException(300, 176, 14, language);
                // The value is trimmed and then leading zeros are stripped, so " 0812345678 "
                // becomes "812345678".
                return account.Mobile.Trim().TrimStart('0');
            }
        }
    }
}
