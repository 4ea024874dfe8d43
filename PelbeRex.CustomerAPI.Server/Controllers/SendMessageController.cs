/*
 * Serves two GET actions for SMS verification. One returns the phone area-code options for the
 * caller's website. The other checks a signed request and sends a verification code. The sending
 * action builds a SendMessageGetRequest from the query values, verifies its signature and accepts
 * only channels listed in PublicChannels. It then calls SendVerificationCodeUtils.SendMessage
 * while holding the static Locker. Both actions take the site from GetWebsiteId, so each request
 * gets the settings of exactly one website.
 */
namespace PelbeRex.CustomerAPI.Server.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Http;
    using Mellatec.Api.Request;
    using Mellatec.Api.Response;
    using Mellatec.Data.SqlClient;
    using Mellatec.Web.Http;
    using Mellatec.Api.Response.CRM;
    using Mellatec.Trace;
    using Mellatec.Portal.ApiClient.Helpers;
    using BLL;
    using Mellatec.Api.Domain;

    public class SendMessageController : MellatecApiController
    {
        #region 获取区号
        /// <summary>
        /// 获取区号.
        /// </summary>
        public MsgAreaGetResponse Get()
        {
            // Entries are appended in order: the site's own area first, then the optional CN
            // entry.
            MsgAreaGetResponse list = new MsgAreaGetResponse();
            MsgArea model = new MsgArea();
            model.IsCn = false;
            var websiteId = this.GetWebsiteId;
            // Sites 2, 6 and 8 set only code, number and flag and leave Regular unset. Every other
            // branch also sets a validation pattern, stored as slash-delimited text.
            switch (websiteId)
            {
                case 2:
                    model.AreaCode = "VN";
                    model.AreaNumber = "+84";
                    model.AreaImg = "assets/imgs/flagvn.png";
                    break;
                case 6:
                    model.AreaCode = "TH";
                    model.AreaNumber = "+66";
                    model.AreaImg = "assets/imgs/flagth.png";
                    break;
                case 8:
                    model.AreaCode = "ID";
                    model.AreaNumber = "+62";
                    model.AreaImg = "assets/imgs/flagid.png";
                    break;
                // Site 1032 gets the same code, number and flag as site 8, plus a pattern. It is
                // also the only site that gets no CN entry below.
                case 1032:
                    model.AreaCode = "ID";
                    model.AreaNumber = "+62";
                    model.AreaImg = "assets/imgs/flagid.png";
                    model.Regular = "/(^0?8[0-9]{8,11}$)/";
                    break;
                case 1033:
                    model.AreaCode = "PE";
                    model.AreaNumber = "+51";
                    model.AreaImg = "assets/imgs/flagper.png";
                    model.Regular = "/(^0?3[0-9]{8,11}$)/";
                    break;
                case 1034:
                    model.AreaCode = "JP";
                    model.AreaNumber = "+81";
                    model.AreaImg = "assets/imgs/flagjp.png";
                    model.Regular = "/(^(0?(70|80|90))[0-9]{8}$)/";
                    break;
                case 1035:
                    model.AreaCode = "LA";
                    model.AreaNumber = "+856(0)";
                    model.AreaImg = "assets/imgs/flagla.png";
                    model.Regular = "/(^0?[0-9]{10}$)/";
                    break;
                // Any websiteId not listed, including zero, falls through to the KH settings and
                // their pattern.
                default:
                    model.AreaCode = "KH";
                    model.AreaNumber = "+855(0)";
                    model.AreaImg = "assets/imgs/flagkh.png";
                    model.Regular = "/(^(0?(10|15|16|69|70|81|86|87|93|96|98|11|12|14|17|61|76|77|78|79|85|89|92|95|99|18|31|60|66|67|68|71|88|90|97|13|80|83|84|38))[0-9]{6,7}$)/";
                    break;
            }
            list.Items.Add(model);
            // The CN option is appended for every site except 1032. For example, site 2 yields
            // [VN, CN], while site 1032 yields only [ID].
            if (!(new long[] { 1032L }.Contains(websiteId)))
            {
                list.Items.Add(new MsgArea()
                {
                    AreaCode = "CN",
                    AreaNumber = "+86",
                    IsCn = true,
                    AreaImg = "assets/imgs/flagzh.png",
                    Regular = "/(^(0|86|17951)?(13[0-9]|15[0-9]|17[0-9]|18[0-9]|14[57]|19[0-9]|16[0-9])[0-9]{8}$)/"
                });
            }

            return list;
        }
        #endregion

        #region fields
        /// <summary>
        /// The lock is static, so it is shared by all instances of this controller and lets only
        /// one send through this action run at a time in the process.
        /// </summary>
        private static readonly Object Locker = new object();

        readonly static Mellatec.Api.Enums.SendMessageChannel[] PublicChannels = new[]
        {
            Mellatec.Api.Enums.SendMessageChannel.icodeSms
        };
        #endregion
        /// <summary>
        /// 发送验证码.
        /// </summary>
        //// GET api/sendmessage
        public SendEmailGetResponse Get(
            string app_key,
            string uniqueId,
            string language,
            string sign,
            string sendTo,
            byte sendChannel)
        {
            // Guid.Parse throws on a null or malformed uniqueId before the signature is checked,
            // so such requests never reach the channel check.
            var request = new SendMessageGetRequest
            {
                App_Key = app_key,
                UniqueId = Guid.Parse(uniqueId),
                Language = language,
                Sign = sign,
                SendTo = sendTo,
                SendChannel = sendChannel
            };
            var verification = new SignUtils<SendMessageGetRequest>(request);
            verification.VerificationReq(request.Sign);

            // Enum.TryParse accepts any numeric string, even one with no named member, so the
            // Contains check is what actually limits the channel. For example, sendChannel 7
            // parses but is rejected unless it equals icodeSms.
            if (!Enum.TryParse(request.SendChannel.ToString(), out Mellatec.Api.Enums.SendMessageChannel sendMessageChannel) ||
                !PublicChannels.Contains(sendMessageChannel))
            {
                ServerSide.Instance.Info($"ApiName=SendMessage,发送渠道不支持或不正确");
                throw new Mellatec.MellatecException(500, 176, 18, request.Language);
            }

            // Concurrent sends queue on this lock. It does not cover SendSecureMessageController,
            // which has its own Locker.
            lock (Locker)
            {
                int websiteId = this.GetWebsiteId;
                SendVerificationCodeUtils.SendMessage(
                    websiteId, request.SendTo, sendMessageChannel, this.UserAgent, this.GetIPAddress, this.GetDevice, request.Language);
                // The response carries no data; success is signalled only by returning without an
                // exception.
                var response = new SendEmailGetResponse();
                return response;
            }
        }

    }
}
