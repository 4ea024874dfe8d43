/*
 * Receives event messages pushed as form data, parses the JSON in the message field and, by its
 * message_type, turns the data part into a status-change or price-change input for OrdersManage.
 * Every outcome ends in the same plain "ok" reply, with the detail only in the log. That includes
 * an empty message, an unknown type, and a failure while parsing or syncing.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Mellatec.Framework.Trace;
using Mellatec.Trace;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 大吉派送消息回调接口
    /// 接收大吉推送的各类事件消息
    /// </summary>
    public class DAJImsgCallbackController : ApiController
    {
        /// <summary>
        /// 接收大吉推送消息
        /// 大吉通过 form-data 方式推送，核心字段 message 为 JSON 字符串
        /// </summary>
        /// <returns>固定返回 "ok"</returns>
        [HttpPost]
        public string Post()
        {
            ServerSide.Instance.Info("大吉消息回调");
            try
            {
                var form = System.Web.HttpContext.Current.Request.Form;
                var message = form["message"];

                ServerSide.Instance.Info($"大吉消息回调接收 - message: {message}");

                if (string.IsNullOrEmpty(message))
                {
                    ServerSide.Instance.Warn("大吉消息回调 - message 为空");
                    return "ok";
                }

                // Malformed JSON, or a message_type that is not an integer, throws here or on the
                // next line and is caught below, so the sender still gets "ok".
                var json = JObject.Parse(message);
                var messageType = json["message_type"]?.Value<int>();
                var manage = new OrdersManage();

                // A missing message_type gives null, which matches no case and falls to default,
                // where it is only logged.
                switch (messageType)
                {
                    case 3: // 运单状态推送
                        {
                            var dataStr = json["data"]?.ToString();
                            // An empty or absent data field skips the sync silently, with nothing
                            // logged for that case.
                            if (!string.IsNullOrEmpty(dataStr))
                            {
                                var statusOrder = JsonConvert.DeserializeObject<PELTEREXOrderStatusChangeInput>(dataStr);
                                manage.SyncPELTEREXOrderStatus(statusOrder);
                            }
                        }
                        break;

                    case 8: // 运单价格修改推送
                        {
                            var dataStr = json["data"]?.ToString();
                            if (!string.IsNullOrEmpty(dataStr))
                            {
                                var priceOrder = JsonConvert.DeserializeObject<PELTEREXOrderPriceChangeInput>(dataStr);
                                manage.SyncPELTEREXOrderPrice(priceOrder);
                            }
                        }
                        break;

                    default:
                        ServerSide.Instance.Info($"大吉消息回调 - 未知消息类型: {messageType}");
                        break;
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"大吉消息回调处理异常: {ex.Message}");
            }

            // 大吉要求始终返回 status_code = 200
            return "ok";
        }
    }
}
