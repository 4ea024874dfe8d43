/*
 * Changes the state of express orders stored through ErpEntities by confirming them, cancelling
 * them or pricing them. Each method opens its own ErpEntities context and finds one
 * BusinessExpress by express number or id. It checks the order's payment and status, then updates
 * the order. It adds an ExpressOperationTrace carrying the new status and saves both in a single
 * SaveChanges call. Refusals are raised as MellatecException codes with the caller's language, or
 * "CN" for pricing. A cancelled order whose source is 4 also has a status message published to
 * RabbitMQ after the save.
 */
using System;
using System.Linq;
using System.Transactions;
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Basic.Services;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Messages;
using Mellatec.Portal.ApiClient;
using Mellatec.Server.Services;
using Mellatec.Utilities;
using Mellatec.Web;
using Mellatec.Api.Response.Express;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
        /// <summary>
        /// 确认快递单
        /// </summary>
        public static ConfirmExpressOrderResponse ConfirmBussiessExpress(string custName, string express_no, string language)
        {
            // Confirms an order by express number: sets status 20 and records a trace under
            // custName. A cancelled (0) or already confirmed (20) order is refused.
            var response = new ConfirmExpressOrderResponse();
            // Both catch blocks rethrow whatever was caught, so callers receive the
            // MellatecException codes raised inside unchanged.
            try
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    // FirstOrDefault yields null when no order has this number, which the next
                    // check turns into code 83.
                    BusinessExpress express = erp.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == express_no);
                    if (express == null)
                        throw new MellatecException(300, 255, 83, language, new object[0]);
                    // An order at status 1 passes and becomes 20, while a second confirmation of a
                    // status 20 order is refused, so no duplicate trace is written.
                    if (express.ExpressStatuId == 0 || express.ExpressStatuId == 20)
                        throw new MellatecException(100, 14, 18, language, new object[0]);
                    express.ExpressStatuId = 20;
                    ExpressOperationTrace trace = new ExpressOperationTrace();
                    trace.UniqueId = Guid.NewGuid();
                    trace.ExpressId = express.ExpressId;
                    trace.ExpressStatuId = 20;
                    trace.OperationName = custName;
                    trace.OperationOn = DateTime.Now;
                    erp.ExpressOperationTraces.AddObject(trace);
                    // The order change and the new trace are written by this one call, so a result
                    // of zero means nothing was stored and code 86 is raised.
                    if (erp.SaveChanges() <= 0)
                    {
                        throw new MellatecException(300, 255, 86, language, new object[0]);
                    }
                }
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // No fields are set on the response, so success is signalled only by returning without
            // an exception.
            return response;
        }


        /// <summary>
        /// 取消发件订单
        /// </summary>
        public static DeleteExpressOrderResponse DeleteBussiessExpress(string express_no, string name, string language, byte reason_id, string remark)
        {
            // Cancels an order only when it exists, is unpaid (PayOn is null) and has status 1; it
            // sets status 0 and writes a trace. Each failed check throws a different MellatecException
            // code.
            var response = new DeleteExpressOrderResponse();
            try
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    BusinessExpress express = erp.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == express_no);
                    if (express == null)
                        throw new MellatecException(300, 255, 83, language, new object[0]);
                    // A set PayOn marks the order as paid, and this is checked before status, so a
                    // paid order always gets code 84 whatever its status.
                    if (express.PayOn != null)
                    {
                        //已支付无法取消
                        throw new MellatecException(300, 255, 84, language, new object[0]);
                    }
                    // Only status 1 can be cancelled, so a confirmed order at status 20 is refused
                    // with the same code the confirmation uses.
                    if (express.ExpressStatuId != 1)
                        throw new MellatecException(100, 14, 18, language, new object[0]);
                    //取消订单成功
                    express.ExpressStatuId = 0;
                    // The reason is stored on the order and also sent later, as text, in the queue
                    // message.
                    express.CancelReasonId = reason_id;
                    express.CustomerRemark = remark;
                    express.ModifiedByName = name;
                    express.ModifiedOn = DateTime.Now;
                    ExpressOperationTrace trace = new ExpressOperationTrace();
                    trace.UniqueId = Guid.NewGuid();
                    trace.ExpressId = express.ExpressId;
                    trace.ExpressStatuId = 0;
                    trace.OperationName = name;
                    trace.OperationOn = DateTime.Now;
                    erp.ExpressOperationTraces.AddObject(trace);
                    // The express id and number are returned only after the cancellation has been
                    // committed.
                    if (erp.SaveChanges() > 0)
                    {
                        response.ExpressId = express.ExpressId.ToString();
                        response.ExpressNo = express.ExpressNo;
                        // Publishing runs after the commit inside its own try, so a broker failure
                        // is only logged and the cancellation still succeeds.
                        try
                        {
                            // Orders from other sources are cancelled without any message.
                            if (express.SourceId == 4)
                            {
                                // The batch is appended to the routing key, so a setting of "B7"
                                // gives the key "DeliverOrder.UpdateOrderOfPaymentStatusB7"; the
                                // default applies only when the setting is absent.
                                string batch = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                                var EventBuilder = new RabbitProducerBuilder();
                                // On a direct exchange, the message reaches only queues bound with
                                // exactly the routing key built next.
                                var ProducerBuilder = EventBuilder.SetExchange("Loda.DeliverOrder.Exchange", "direct", false);
                                var ProducerBuilder2 = ProducerBuilder.SetRoutingKey("DeliverOrder.UpdateOrderOfPaymentStatus" + batch);
                                var producer = ProducerBuilder2.Build();
                                // The node carries the express number, type 3 and the reason as a
                                // string, so a reason_id of 2 is sent as "2".
                                var cancelStatusNode = new Mellatec.Api.Eto.FlashDeliveryStatusNodeEto()
                                {
                                    FlashDeliveryNO = express.ExpressNo,
                                    StatusNodeType = 3,
                                    StatusNodeValue = new Mellatec.Api.Eto.FlashDeliveryStatusNodeValueObjectEto()
                                    {
                                        ValueString = reason_id.ToString()
                                    },
                                    CreatedOn = DateTime.Now
                                };
                                // The node is sent as a JSON string.
                                producer.PublishMessage(JsonConvert.SerializeObject(cancelStatusNode), 0);
                                Mellatec.Trace.ServerSide.Instance.Info($"闪送单：{express.ExpressNo}，推送订单取消操作进入队列");
                            }
                        }
                        catch (Exception)
                        {
                            // The exception is discarded and only this line is logged.
                            Mellatec.Trace.ServerSide.Instance.Info($"闪送单：{express.ExpressNo}，推送订单取消操作进入队列,取消失败");
                        }
                    }
                    else
                    {
                        //取消失败
                        throw new MellatecException(300, 255, 85, language, new object[0]);
                    }
                }
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// 快递报价: prices a reviewed express order by 029's freight calculation (its warehouses, weight and freight
        /// type) and makes it wait for payment, with a trace. An unknown or paid order is refused (a MellatecException);
        /// a freight the calculation can't give is answered as an error (403) with why.
        /// </summary>
        public MellatecResponse HandleExpressQuotations(Guid express_id)
        {
            // Unlike the two static methods, this one is an instance method and always uses "CN"
            // for its exception messages.
            using (ErpEntities erp = new ErpEntities())
            {
                BusinessExpress express = erp.BusinessExpresses.FirstOrDefault(p => p.ExpressId == express_id);
                if (express == null)
                    throw new MellatecException(300, 255, 83, "CN", new object[0]);
                // Only payment is checked here; the previous status is overwritten further down
                // whatever it was.
                if (express.PayOn != null)
                    throw new MellatecException(300, 255, 84, "CN", new object[0]);
                decimal freight;
                try
                {
                    // Missing warehouse ids and weight are passed as 0, so an order without a
                    // weight is priced at weight 0.
                    freight = new PelbeRex.Wms.Services.ExpressService().GetFreightAmount(express.WarehouseId ?? 0, express.TargetWarehouseId ?? 0, express.Weight ?? 0, 0, express.ExpressTranTypeId, "CN");
                }
                catch (Exception ex)
                {
                    // Returning here leaves the tracked order unmodified and nothing saved, so a
                    // failed calculation writes no trace.
                    return new MellatecResponse { ErrCode = "403", ErrMsg = ex.Message };
                }
                express.FreightAmount = freight;
                // The status is set to the enum's awaiting-payment value, and the trace below
                // copies it from the order so both agree.
                express.ExpressStatuId = (byte)Mellatec.Api.Enums.ExpressStatus.待支付;
                express.ModifiedOn = DateTime.Now;
                erp.ExpressOperationTraces.AddObject(new ExpressOperationTrace
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    ExpressStatuId = express.ExpressStatuId,
                    OperationName = "报价",
                    OperationOn = DateTime.Now
                });
                // The freight, status, modified time and trace are stored together by this single
                // save.
                erp.SaveChanges();
                return new MellatecResponse { ErrCode = "200", Message = "Success" };
            }
        }
    }
}
