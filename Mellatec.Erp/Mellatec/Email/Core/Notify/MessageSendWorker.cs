/*
 * Turns one MessageDataInput into a push request with exactly one recipient entry holding one
 * message item, signs it with the app secret and posts it as JSON to the MessageSendUrl app
 * setting. The request is serialized once to get the values to sign, and again after Sign is set
 * to get the body that is sent. Success is judged only by a fixed phrase in the response text.
 * Mobiledeal splits a dash-separated mobile string into a country code or the bare number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Mellatec.Email.Core.Notify
{
    /// <summary>
    /// 消息发送
    /// </summary>
    public class MessageSendWorker
    {/// <summary>
     /// 想其他业务线发送消息
     /// </summary>
     /// <param name="messageDataInput"></param>
     /// <returns></returns>
        public bool SendMessage(MessageDataInput messageDataInput, string app_key, string app_sercet)
        {
            var MessageImportDoEntity = new MessageImportDoEntity();
            var MessageImport = new List<MessageImport>();
            // MessageDetailInput must be set, because the addressing fields are read from it. The
            // shop id becomes the recipient user id.
            var MessageImportEntity = new MessageImport
            {
                SendTypeId = messageDataInput.SendTypeId.ToString(),
                UserToId = messageDataInput.MessageDetailInput.ShopId.ToString(),
                SiteID= messageDataInput.SiteID
            };
            var MesssageImportData = new MesssageImportData();
            {
                MesssageImportData.SendStaue = messageDataInput.SendState;
                MesssageImportData.Title = messageDataInput.Title;
                MesssageImportData.SendTypeId = messageDataInput.SendTypeId;
                MesssageImportData.TemplateId = messageDataInput.TemplateId;
                // Country comes from the mobile prefix: "+86-..." gives "CN", any other non-empty
                // mobile gives "KH", and a null or empty one gives an empty string.
                MesssageImportData.Country = Mobiledeal(messageDataInput.MessageDetailInput.Mobile, 0);
                MesssageImportData.Is_Run = 0;
                MesssageImportData.Executiontime = DateTime.UtcNow;
                MesssageImportData.TemplateInfoData = messageDataInput.TemplateInfoData;
                MesssageImportData.ParametersValue = messageDataInput.ParametersValue;
                messageDataInput.NumberNoTypeId = 3;
                MesssageImportData.SendConfigType = 0;
                // Send types 2 and 3 copy the device token, 4 sets the recipient email and 5 sets
                // the mobile. Type 6 and any other value add no addressing.
                switch (MesssageImportData.SendTypeId)
                {
                    case 2: // iOS
                        MesssageImportData.DeviceToken = messageDataInput.MessageDetailInput.DeviceToken;
                        break;
                    case 3: // Android
                        MesssageImportData.DeviceToken = messageDataInput.MessageDetailInput.DeviceToken;
                        break;
                    case 4: // Email
                        MessageImportEntity.Email = messageDataInput.MessageDetailInput.Email;
                        MesssageImportData.SendConfigType = MesssageImportData.SendTypeId;
                        break;
                    case 5: // Sms
                        // The part after the dash is sent, e.g. "+86-13800000000" yields
                        // "13800000000"; a number without a dash is passed on whole.
                        MessageImportEntity.Mobile = Mobiledeal(messageDataInput.MessageDetailInput.Mobile, 1);
                        messageDataInput.NumberNoTypeId = 3;
                        break;
                    case 6: // WeChat

                        break;
                }
                // These are set after the switch, so every request carries MobileDeviceType 1 and
                // SendConfigType 1 whatever the send type.
                MesssageImportData.MobileDeviceType = 1;
                MesssageImportData.SendConfigType = 1;
            };
            MessageImportEntity.data.Add(MesssageImportData);
            MessageImportEntity.WeChatTemplate = "";
            MessageImport.Add(MessageImportEntity);

            MessageImportDoEntity.UniqueId = Guid.NewGuid();
            MessageImportDoEntity.App_Key = app_key;
            MessageImportDoEntity.Language = messageDataInput.language;
            MessageImportDoEntity.MessageImports = MessageImport;
            // Round-tripping through JSON lets the signer see the same property names and values
            // that go on the wire. Sign is still null here and is skipped by key anyway.
            var BeforeSignData = JsonConvert.SerializeObject(MessageImportDoEntity);
            var paramJeson = JsonConvert.DeserializeObject<Dictionary<object, object>>(BeforeSignData);
            var SignD = WebUtils.SignPostMdEncoding(paramJeson, app_sercet);
            MessageImportDoEntity.Sign = SignD;
            // Serialized again so the body carries the Sign value. Because the signer skips Sign,
            // the receiver can recompute it from the same fields.
            var requestdata = JsonConvert.SerializeObject(MessageImportDoEntity);
            var serverRes = HttpHelper.PostAsyncJson(System.Configuration.ConfigurationManager.AppSettings["MessageSendUrl"], requestdata);
            // The HTTP status is not checked: any body containing the phrase counts as sent, and
            // any other body returns false. Exceptions from the post propagate to the caller.
            if (serverRes.Contains("推送成功"))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 处理号码
        /// </summary>
        /// <param name="Mobile"></param>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        private string Mobiledeal(string Mobile, int ClassID)
        {
            string Country = string.Empty;
            if (!string.IsNullOrEmpty(Mobile))
            {
                // Only the first split part is checked for case 0, and case 1 takes the second
                // part when there is one.
                var MobileArr = Mobile.Split('-');
                // A ClassID other than 0 or 1 returns an empty string.
                switch (ClassID)
                {
                    case 0:
                        // The whole text before the first dash is compared, so "+855-12345678" and
                        // an undashed "13800000000" both give "KH".
                        if (MobileArr[0] == "+86")
                        {
                            Country = "CN";
                        }
                        else
                        {
                            Country = "KH";
                        }
                        break;
                    case 1:
                        // With several dashes only the second part is kept, so "+86-138-0000"
                        // gives "138".
                        Country = MobileArr.Length > 1 ? MobileArr[1] : Mobile;
                        break;
                };
            }
            return Country;
        }
    }


}
