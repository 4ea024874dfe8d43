/*
 * Handles three kinds of ERP message, each through a helper call wrapped in a response that starts
 * as Message "Success" and Status 200. When the call succeeds, the helper's own response replaces
 * that default (POS keeps it and only rewrites the text on a false result). Any error other than
 * MellatecExceptionOfMQTry is turned into a response holding the exception text and stack trace
 * with the ERPException status. One producer is built once in the static constructor and shared by
 * every instance. Only the delivery-status method publishes through it, by handing the helper a
 * callback.
 */
using PelbeRex.Orders.Core;
using Mellatec.Api.Exceptions;
using Mellatec.Api.Request.ERPMessage;
using Mellatec.Api.Response.ERPMessage;
using Loda.Framework.Rabbit;
using static Loda.Framework.Rabbit.RabbitProducerBuilder;
using Newtonsoft.Json;
using System;
using System.Configuration;
using PelbeRex.Wms.Services;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Transactions;
using Mellatec.Server.Services;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Handles ERP status messages; delivery status changes are published to the message queue.
    /// </summary>
    public class ERPMessageManage
    {
        /// <summary>
        /// Static and shared by all instances; it is assigned once by the static constructor before
        /// any method can run and is used only inside the DealFlashDeliveryMessageApi callback.
        /// </summary>
        private static RabbitProducer _clientOfFlashDelivery = null;

        //这里用于批次区分，测试或修改批次的时候，会修改这个队列为 修改的批次，避免消费消息
        private static string RabbitMQDefaultBatch = ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] == null ? "250519" : ConfigurationManager.AppSettings["RabbitMQDefaultBatch"];
        /// <summary>
        /// Runs once, before the class is first used; the batch value is appended to the routing
        /// key, so changing the RabbitMQDefaultBatch setting changes which queue receives the
        /// messages. If Build throws here, every later use of the class fails with a
        /// TypeInitializationException.
        /// </summary>
        static ERPMessageManage()
        {
            _clientOfFlashDelivery = (new RabbitProducerBuilder()
                      .SetExchange("Loda.DeliverOrder.Exchange", "direct")
                      .SetRoutingKey("DeliverOrder.UpdateOrderOfPaymentStatus" + RabbitMQDefaultBatch)//这里用来结合batch字段，来确定消费的队列
                .Build());
        }

        /// <summary>
        /// ERP推送乐达宅配订单的修改状态的消息
        /// </summary>
        /// <param name="parameter"></param>
        public FlashDeliveryMessageResponse DealFlashDeliveryMessageApi(FlashDeliveryMessageRequest parameter)
        {
            // On success this object is replaced by the helper's response; it survives only when
            // an exception skips the assignment, and the catch block then fills it in.
            FlashDeliveryMessageResponse result = new FlashDeliveryMessageResponse()
            {
                Message = "Success",
                Status = 200
            };

            try
            {
                // The helper decides whether and when to call the callback; whatever string it
                // passes is published unchanged through the shared producer.
                result = DealERPMessageHelper.DealFlashDeliveryMessage(parameter.ModelString,
                    (modelString) =>
                    {
                        _clientOfFlashDelivery.PublishMessage(modelString);
                    });
            }
            catch (MellatecExceptionOfMQTry ex)
            {

                // Rethrowing this type makes the message be consumed again; any other error is
                // returned in the response instead.
                throw ex;//如果是YeeExceptionOfMQTry这种类型的异常抛出，会重新消费消息
            }
            catch (Exception ex)
            {
                // Exception text and stack trace are joined with "/" so the caller receives both
                // in one field.
                result.Message = ex.Message + "/" + ex.StackTrace;
                result.Status = (int)FlashDeliveryMessageResponse.LadaExceptionMessageType.ERPException;
            }

            return result;
        }

        /// <summary>
        /// ERP推送乐达POS的修消息
        /// </summary>
        /// <param name="parameter"></param>
        public POSMessageResponse DealPOSMessageApi(POSMessageRequest parameter)
        {
            POSMessageResponse result = new POSMessageResponse()
            {
                Message = "Success",
                Status = 200
            };

            try
            {


                // A false result only changes the message text, and the status stays 200.
                if(!DealPOSMessageHelper.DealPOSMessage(parameter.ModelString, parameter.CustomerCode)){
                    // Status stays 200 here; the text points to the PSIMessageRecords table, where
                    // the reason for the failure or a record of earlier consumption can be found.
                    result.Message = "PelbeRex.OrdersApi.Core.ERPMessageManage.DealPOSMessageApi方法在78行出现异常，异常详情查看PSIMessageRecords表中的UnSuccessReason字段值或者查看PSIMessageRecord记录是否已经消费过";
                }
            }
            catch (MellatecExceptionOfMQTry ex)
            {
                throw ex;//如果是YeeExceptionOfMQTry这种类型的异常抛出，会重新消费消息
            }
            catch (Exception ex)
            {
                // Same failure shape as the other two methods: exception text, "/", then stack
                // trace, with the ERPException status.
                result.Message = ex.Message + "/" + ex.StackTrace;
                result.Status = (int)POSMessageResponse.LadaExceptionMessageType.ERPException;
            }

            return result;
        }

        /// <summary>
        /// ERP推送乐达的费用变化和服务类型变化的消息
        /// </summary>
        /// <param name="parameter"></param>
        public FlashDeliveryMessageResponse DealFeeServiceMessageApi(FlashDeliveryMessageRequest parameter)
        {
            FlashDeliveryMessageResponse result = new FlashDeliveryMessageResponse()
            {
                Message = "Success",
                Status = 200
            };

            // Unlike the delivery-status method, the helper gets only the model string and no
            // publish callback, so nothing is sent to the queue from here.
            try
            {
                //添加到最新的DealERPMessageHelper中去处理
                result = DealERPMessageHelper.DealFeeServiceMessage(parameter.ModelString);
            }
            catch (MellatecExceptionOfMQTry ex)
            {
                throw ex;//如果是YeeExceptionOfMQTry这种类型的异常抛出，会重新消费消息
            }
            catch (Exception ex)
            {
                // The raw model string is put first, inside 【】 brackets, so the failing payload
                // can be read from the response itself.
                result.Message =  "【"+parameter.ModelString+"】"+ex.Message + "/" + ex.StackTrace;
                result.Status = (int)FlashDeliveryMessageResponse.LadaExceptionMessageType.ERPException;
            }
            return result;
        }
    }
}
