/*
 * Handles one queued finance message by deserializing its JSON payload, and acts only on status
 * node type 1, passing the node values as tracking numbers to
 * OnlinePayService.AutoDealOnlineOrderStatus. Any failure, including an unknown node type, becomes
 * a 403 response that carries the exception message and is logged; otherwise a 200 Success
 * response is returned.
 */
using Mellatec.Api.Eto;
using Mellatec.Api.Response.ERPMessage;
using Mellatec.Trace.ServerSide;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.Finance.Services
{
    public class DealMQMessageService
    {
        public static FlashDeliveryMessageResponse DealMQMessage(string parameter)
        {
            FlashDeliveryMessageResponse result = new FlashDeliveryMessageResponse
            {
                Message = "Success",
                Status = 200
            };

            var deliveryEto = new PushFinanceBusinessEto();

            try
            {

                // An empty parameter keeps the default-constructed Eto instead of deserializing.
                if (!string.IsNullOrEmpty(parameter))
                {
                    deliveryEto = Newtonsoft.Json.JsonConvert.DeserializeObject<PushFinanceBusinessEto>(parameter);
                }

                if (deliveryEto.StatusNodeType == 1)
                {
                    // If StatusNodeValueList is null, the ?. chain skips ToList and passes null
                    // on.
                    List<string> trackingNumberArray = deliveryEto?.StatusNodeValueList?.Select(m => m.ValueString).ToList();

                    OnlinePayService.AutoDealOnlineOrderStatus(trackingNumberArray);
                }
                else
                {
                    throw new ArgumentOutOfRangeException("StatusNodeType", $"未知的节点类型【{deliveryEto.StatusNodeType}】");
                }
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
                result.Status = 403;
                Instance.Error($"DealMQMessageService.DealMQMessage消费({deliveryEto.SourceType})节点异常：【{ex.Message}--{parameter}】", ex);
            }

            return result;
        }
    }
}
