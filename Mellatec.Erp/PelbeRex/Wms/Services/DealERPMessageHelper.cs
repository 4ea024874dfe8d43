/*
 * Turns queue and ERP messages into database changes and outbound pushes. The logistics-node
 * methods follow a box through its stock-in order, express order and transport package to a
 * consumed message record, then hand a serialized node to a caller-supplied callback.
 * DealFlashDeliveryMessage loads one business express and runs every status-node branch that
 * matches the message's type against a single ErpEntities context. Fee lines, payment records and
 * an operation trace are then saved in one call. DealFeeServiceMessage routes fee-service jobs by
 * node type, including DealPackageStockInRecord, which turns a stock-in record into a transport
 * package with its orders and boxes. The two public message handlers report failure as a response
 * with Status 403, and four static services resolved from Kernel are shared by every call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Enums.BasicEtoEnums;
using Mellatec.Api.Eto;
using Mellatec.Api.Exceptions;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response;
using Mellatec.Api.Response.ERPMessage;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Customer = Mellatec.Data.SqlClient.Customer;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using StockOutOrderStatus = Mellatec.Api.Enums.InStockStatus;
using StockInOrderTypes = Mellatec.Api.Enums.StockOutStatus;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using static Mellatec.Api.Constants;
using Mellatec.Trace.ServerSide;
using FlashDeliveryStatusNodeEnums = Mellatec.Server.Services.Common.Enums.OtherModel.FlashDeliverySatusNodeEnums;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Stateless apart from the four static service fields below. Each public entry point opens its
    /// own ErpEntities context or works in one the caller passes.
    /// </summary>
    public sealed class DealERPMessageHelper
    {
        /// <summary>
        /// Marked obsolete with the error flag, so any call to this overload is a compile error. It
        /// finds the message record by the stock-in order's ExpressOrderId, not through a transport
        /// package.
        /// </summary>
        [Obsolete("弃用", true)]
        public static void ERPPushLogisticNode_Old(ErpEntities db, StockOutBox box, string NodeName, Action<string> pushMessageAction)
        {
            // Holds the serialized payload so the catch can log it. It stays empty when the
            // failure happens before serialization.
            var modelString = "";
            try
            {
                // The throw is caught by this method's own catch, so null arguments end in an
                // error log rather than an exception for the caller.
                if (box == null || db == null)
                {
                    throw new Exception("StockOutBox对象为空 Or ErpEntities对象为空");
                }

                // Takes the first stock-in order whose BoxId matches the box. A box with no
                // stock-in order pushes nothing and logs nothing.
                var tempStockInModel = db.StockInOrders.FirstOrDefault(m => m.BoxId == box.BoxId);
                if (tempStockInModel != null)
                {
                    //只有发货状态时才发送
                    var tempPSIMessageRecordModel = db.PSIMessageRecords.FirstOrDefault(m =>
                        m.ExpressId == tempStockInModel.ExpressOrderId && m.ConsumeStatus == 1 &&
                        m.DeletionStateCode == 0);
                    // Only a record with ConsumeStatus 1 and DeletionStateCode 0 leads to a push.
                    // Otherwise the method ends silently.
                    if (tempPSIMessageRecordModel != null)
                    {
                        // NodeDateTime is the current UTC time shifted eight hours ahead, and the
                        // description type is fixed at "1" in this overload.
                        var etoModel = new ERPLogisticsInformationETO
                        {
                            TransferNO = tempPSIMessageRecordModel.TransferNO,
                            StockOutDetailUniqueId = tempPSIMessageRecordModel.StockOutDetailUniqueId,
                            NodeDateTime = DateTime.UtcNow.AddHours(8),
                            NodeDescriptionType = "1",
                            BoxNO = box.BoxSerialNo
                        };

                        modelString = JsonConvert.SerializeObject(etoModel);
                        // A null callback skips the push, but the Info log below is still written
                        // as if the push had happened.
                        pushMessageAction?.Invoke(modelString);
                        Instance.Info($"电商箱子:ERP已执行推送【{NodeName}】物流节点操作，数据【{modelString}】");
                    }
                }
            }
            catch (Exception e)
            {
                Instance.Error($"电商箱子:执行推送【{NodeName}】物流节点异常：{e.Message}/{e.InnerException?.Message}/【{modelString}】");
            }
        }
        /// <summary>
        /// Obsolete with the error flag like its sibling. It resolves one box per collect id and
        /// pushes description type "2".
        /// </summary>
        [Obsolete("弃用", true)]
        public static void ERPPushLogisticNode_Old(ErpEntities db, List<Guid> collectIds, string NodeName,
            Action<string> pushMessageAction)
        {
            var modelString = "";
            try
            {
                // Each id is handled in turn. Boxes without a TargetWarehouseId are not matched,
                // so their ids push nothing.
                collectIds.ForEach(id =>
                {
                    // Only the first box with this collect id and a target warehouse is used.
                    // Further boxes sharing the id are ignored.
                    var box = db.StockOutBoxes.FirstOrDefault(m => m.CollectUniqueId == id && m.TargetWarehouseId != null);
                    if (box != null)
                    {
                        var tempStockInModel = db.StockInOrders.FirstOrDefault(m => m.BoxId == box.BoxId);
                        if (tempStockInModel != null)
                        {
                            //只有发货状态时才发送
                            var tempPSIMessageRecordModel = db.PSIMessageRecords.FirstOrDefault(m =>
                                m.ExpressId == tempStockInModel.ExpressOrderId && m.ConsumeStatus == 1 &&
                                m.DeletionStateCode == 0);
                            if (tempPSIMessageRecordModel != null)
                            {
                                // Same payload shape as the single-box overload, except the
                                // description type is fixed at "2".
                                var etoModel = new ERPLogisticsInformationETO
                                {
                                    TransferNO = tempPSIMessageRecordModel.TransferNO,
                                    StockOutDetailUniqueId = tempPSIMessageRecordModel.StockOutDetailUniqueId,
                                    NodeDateTime = DateTime.UtcNow.AddHours(8),
                                    NodeDescriptionType = "2",
                                    BoxNO = box.BoxSerialNo
                                };

                                modelString = JsonConvert.SerializeObject(etoModel);
                                pushMessageAction?.Invoke(modelString);
                                Instance.Info($"电商箱子:ERP已执行推送【{NodeName}】物流节点操作，数据【{modelString}】");
                            }
                        }
                    }
                });
            }
            catch (Exception e)
            {
                Instance.Error($"电商箱子:执行推送【{NodeName}】物流节点异常：{e.Message}/{e.InnerException?.Message}/【{modelString}】");
            }
        }

        /// <summary>
        /// Live path for one box: box to stock-in order, stock-in order to express order, then to
        /// its transport package by ExpressNo, and finally to the message record by
        /// TransportPackageUniqueId. typeId becomes the node's description type and defaults to
        /// "1".
        /// </summary>
        public static void ERPPushLogisticNode(ErpEntities db, StockOutBox box, string NodeName,
            Action<string> pushMessageAction, string typeId = "1")
        {
            // Kept so the catch can log the serialized payload, if one was built before the
            // failure.
            var modelString = "";
            try
            {
                if (box == null || db == null)
                {
                    throw new Exception("StockOutBox对象为空 Or ErpEntities对象为空");
                }

                // Without a stock-in order for the box the method returns quietly, with no push
                // and no log.
                var tempStockInModel = db.StockInOrders.FirstOrDefault(m => m.BoxId == box.BoxId);
                if (tempStockInModel != null)
                {
                    // Joins express orders to transport packages on ExpressNo, keeping only
                    // undeleted rows on both sides. If nothing joins, uniqueId takes its type's
                    // default value and the record lookup below runs with that value.
                    var uniqueId = (from a in db.ExpressOrders
                                    join b in db.TransportPackages on a.ExpressNo equals b.ExpressNo
                                    where a.ExpressOrderId == tempStockInModel.ExpressOrderId && a.DeletionStateCode == 0
                                                                                     && b.DeletionStateCode == 0
                                    select b.UniqueId).FirstOrDefault();

                    //只有发货状态时才发送
                    var tempPSIMessageRecordModel = db.PSIMessageRecords.FirstOrDefault(m =>
                        m.TransportPackageUniqueId == uniqueId && m.ConsumeStatus == 1 &&
                        m.DeletionStateCode == 0);
                    // A push happens only for a record with ConsumeStatus 1 that is not deleted.
                    if (tempPSIMessageRecordModel != null)
                    {
                        // The transfer number and stock-out detail id come from the message
                        // record, and the box number from the box. The time is UTC plus eight
                        // hours.
                        var etoModel = new ERPLogisticsInformationETO
                        {
                            TransferNO = tempPSIMessageRecordModel.TransferNO,
                            StockOutDetailUniqueId = tempPSIMessageRecordModel.StockOutDetailUniqueId,
                            NodeDateTime = DateTime.UtcNow.AddHours(8),
                            NodeDescriptionType = typeId,
                            BoxNO = box.BoxSerialNo
                        };

                        modelString = JsonConvert.SerializeObject(etoModel);
                        // The callback receives the JSON text. What it does with it, such as
                        // publishing, is up to the caller.
                        pushMessageAction?.Invoke(modelString);
                        Instance.Info($"电商箱子:ERP已执行推送【{NodeName}】物流节点操作，数据【{modelString}】");
                    }
                }
            }
            catch (Exception e)
            {
                Instance.Error($"电商箱子:执行推送【{NodeName}】物流节点异常：{e.Message}/{e.InnerException?.Message}/【{modelString}】");
            }
        }

        /// <summary>
        /// For each collect id, finds the first box that has a target warehouse and delegates with
        /// description type "2". A null box makes the delegate log an error for that id and return,
        /// so the loop continues with the next id.
        /// </summary>
        public static void ERPPushLogisticNode(ErpEntities db, List<Guid> collectIds, string NodeName,
            Action<string> pushMessageAction)
        {
            var modelString = "";
            try
            {
                collectIds.ForEach(id =>
                {
                    // This query runs outside the delegate's try block. A failure here ends the
                    // ForEach and skips the remaining ids.
                    var box = db.StockOutBoxes.FirstOrDefault(m => m.CollectUniqueId == id && m.TargetWarehouseId != null);
                    ERPPushLogisticNode(db, box, NodeName, pushMessageAction,"2");
                });
            }
            catch (Exception e)
            {
                // Reached only by failures outside the per-box delegate, such as a null collectIds
                // or a failing box query. modelString is always empty at this point.
                Instance.Error($"电商箱子:执行推送【{NodeName}】物流节点异常：{e.Message}/{e.InnerException?.Message}/【{modelString}】");
            }
        }

        /// <summary>
        /// Consumes one flash-delivery node message. It checks preconditions, then runs each branch
        /// whose type matches, adjusting the express's status, freight and fee lines. When a branch
        /// produced an operation trace, everything is saved together and the order status sync is
        /// attempted. The result is Success/200 unless an exception turned it into 403 with the
        /// exception's message.
        /// </summary>
        public static FlashDeliveryMessageResponse DealFlashDeliveryMessage(string parameter, Action<string> pushMessageAction)
        {
            // Default answer. Only the outer catch changes it.
            var resMdel = new FlashDeliveryMessageResponse { Message = "Success", Status = 200 };
            // Pre-initialized so the catch can still log when deserialization throws. If
            // deserialization returns null, the catch's null-conditional reads handle it.
            var model = new FlashDeliveryStatusNodeEto();
            try
            {
                // Invalid JSON throws here and becomes a 403 with the serializer's message.
                model = JsonConvert.DeserializeObject<FlashDeliveryStatusNodeEto>(parameter);
                var tempExpress = new BusinessExpress();
                var tempExpressExtend = new BusinessExpressExtend();
                var tempCustomer = new Customer();
                // All reads and writes below share this context, and nothing is committed before
                // the single SaveChanges near the end, so an exception in any branch drops every
                // pending change in it. The express is looked up by the message's delivery number
                // with SourceId 4, and a missing one fails the message.
                using (var db = new ErpEntities())
                {

                    //查询数据库
                    tempExpress =
                        db.BusinessExpresses.FirstOrDefault(m =>
                            m.ExpressNo == model.FlashDeliveryNO && m.SourceId == 4) ??
                        throw new Exception("无法找到闪送单");

                    // The extension row is optional. A new empty instance is used when it is
                    // missing, so later reads of its nullable fields see null instead of failing.
                    tempExpressExtend =
                        db.BusinessExpressExtends.FirstOrDefault(m => m.ExpressId == tempExpress.ExpressId) ??
                        new BusinessExpressExtend();

                    // Types 20, 25, 35 and 40 need the customer, for pricing, print code, payment
                    // and translated errors. For any other type tempCustomer stays the blank
                    // instance created above.
                    if (model.StatusNodeType == 20 || model.StatusNodeType == 25 || model.StatusNodeType == 40 || model.StatusNodeType == 35)
                    {
                        // A missing customer throws with translated message 1060.
                        tempCustomer =
                            db.Customers.FirstOrDefault(m => m.CustomerId == tempExpress.CustomerId) ??
                            throw new Exception(MessageTranslator.Instance.GetMessage(100, 339,
                                (int)MessageCode.MsgCode1060, tempCustomer.Language));

                        // For the quoting types 20 and 25 only, the express must still be Pending,
                        // NotReceived or PackageDelivery. An express already signed, for example,
                        // is rejected with message 1065.
                        if ((model.StatusNodeType != 40 && model.StatusNodeType != 35) &&
                            (tempExpress.ExpressStatuId != (byte)ExpressStatus.Pending &&
                             tempExpress.ExpressStatuId != (byte)ExpressStatus.NotReceived &&
                             tempExpress.ExpressStatuId != (byte)ExpressStatus.PackageDelivery))
                        {
                            throw new Exception(MessageTranslator.Instance.GetMessage(100, 339,
                                (int)MessageCode.MsgCode1065, tempCustomer.Language));
                        }
                    }

                    // For types 35 and 40, an express with pay type 1 and positive freight must
                    // already have PayOn set, or the message is rejected with 1080. Zero freight
                    // or another pay type passes.
                    if (model.StatusNodeType == 35 || model.StatusNodeType == 40)
                    {
                        if (tempExpress.PayTypeId == 1 && tempExpress.FreightAmount > 0)
                        {
                            if (!tempExpress.PayOn.HasValue)
                            {
                                throw new Exception(MessageTranslator.Instance.GetMessage(100, 339,
                                    (int)MessageCode.MsgCode1080, tempCustomer.Language));
                            }
                        }
                    }

                    // Collects the operation trace built by whichever branch ran last. It stays
                    // null for types that build none, such as 60, and then nothing in this context
                    // is saved.
                    ExpressOperationTrace tempEto = null;
                    // Type 5 only records a PackageDelivery trace. The express status is left
                    // unchanged.
                    if (model.StatusNodeType == 5)
                    {
                        tempEto = ExpressAddOperationTrace(ExpressOperationStatus.PackageDelivery, tempExpress,
                            model, parameter);
                    }
                    // Quoting branch. It prices the delivery from the weight in ValueString and
                    // the two coordinate pairs, applies the first-orders reduction, stores freight
                    // and weight, pushes a quote back, and picks the next status.
                    if (model.StatusNodeType == 20 || model.StatusNodeType == 25)
                    {
                        var tempChargeService = new ExpressService();
                        string citycode = null;
                        // The TranToolId value, as text, is passed as the city code. Without it
                        // the code is null.
                        if (tempExpressExtend.TranToolId.HasValue)
                        {
                            citycode = (tempExpressExtend.TranToolId).ToString();
                        }
                        //计算运费优化 传送件或者中转站地址经纬度
                        var freightAmount =
                                tempChargeService.GetFlashDeliveryFreightAmount(tempCustomer.FrontWebsiteId,
                                    citycode, decimal.Parse(model.StatusNodeValue.ValueString),
                                    model.StatusNodeValue.ShippingLat?.ToString(),
                                    model.StatusNodeValue?.ShippingLng.ToString(),
                                    model.StatusNodeValue.ReceivingLat?.ToString(),
                                    model.StatusNodeValue.ReceivingLng?.ToString(),
                                    tempCustomer.Language);

                        //前N单减免订舱费
                        if (tempChargeService.CheckCustomerIsReduction(tempExpress.CustomerId, tempExpress.SourceId))
                        {
                            //设置不计入结算
                            tempExpress.IsNeedSettment = false;
                            // The remark keeps the amount before it is waived. For example, a
                            // freight of 12.50 leaves 12.50 in the remark, FreightAmount 0 and
                            // IsNeedSettment false.
                            tempExpress.Remark = $"前N单减免,减免金额：{freightAmount.ToString()}";
                            freightAmount = 0M;
                        }

                        // ValueString is parsed again for the weight. A non-numeric value would
                        // already have thrown in the pricing call above and produced a 403.
                        tempExpress.FreightAmount = freightAmount;
                        tempExpress.Weight = decimal.Parse(model.StatusNodeValue.ValueString);

                        // Pushes node type 1 carrying the final freight and weight. The print code
                        // drops the first two characters of the customer code, so "AB1234" gives
                        // "1234", and codes of two or fewer characters give an empty string.
                        pushMessageAction?.Invoke(JsonConvert.SerializeObject(new FlashDeliveryStatusNodeEto
                        {
                            FlashDeliveryNO = tempExpress.ExpressNo,
                            StatusNodeType = 1,
                            StatusNodeValue = new FlashDeliveryStatusNodeValueObjectEto()
                            {
                                ValueString = freightAmount.ToString(),
                                PrintCode = tempCustomer.CustomerCode.Length > 2 ? tempCustomer.CustomerCode.Substring(2) : string.Empty,
                                TotalWeight = tempExpress.Weight,
                            }
                        }));

                        Instance.Info($"闪送订单({model?.FlashDeliveryNO})已执行推送报价操作！");

                        // Loads this express's credited fee lines, excluding fee items 1 and 12.
                        // The else branch below uses the count to decide whether anything is still
                        // owed.
                        var firstOrDefault = db.PackageItem2FinanceDetails
                            .Where(p =>
                                p.PackageId == tempExpress.ExpressId && p.FeeItem != 1 && p.FeeItem != 12 &&
                                p.Credit > 0).ToList();
                        // Pay type 5 moves straight to PackageDelivery and is traced as Paid,
                        // whatever the freight.
                        if (tempExpress.PayTypeId == 5)
                        {
                            // 根据需求修改：寄付的订单在下单后为已揽件
                            tempExpress.ExpressStatuId = (byte)ExpressStatus.PackageDelivery;
                            tempEto = ExpressAddOperationTrace(ExpressOperationStatus.Paid, tempExpress, model,
                                parameter);
                        }
                        else
                        {
                            // For other pay types, a zero freight with no other credited lines
                            // counts as already paid. For example, a waived freight of 0 with an
                            // empty list is Paid, while freight 8 leaves the express NotReceived
                            // with a Delivery trace.
                            var operationStatus = ExpressOperationStatus.Delivery;
                            // Both conditions must hold. A zero freight with an extra fee line
                            // still waits for payment.
                            if (freightAmount == 0M && firstOrDefault.Count == 0)
                            {
                                //如果没有其他费用且到付，则直接判断为已付款
                                tempExpress.ExpressStatuId = (byte)ExpressStatus.PackageDelivery;
                                // The payment time and payer are stamped here, before the push
                                // below, so the pushed node type 2 carries this PayOn as text.
                                tempExpress.PayOn = DateTime.Now;
                                tempExpress.PayByName = "sys";
                                operationStatus = ExpressOperationStatus.Paid;
                                pushMessageAction?.Invoke(JsonConvert.SerializeObject(new FlashDeliveryStatusNodeEto
                                {
                                    FlashDeliveryNO = tempExpress.ExpressNo,
                                    StatusNodeType = 2,
                                    StatusNodeValue = new FlashDeliveryStatusNodeValueObjectEto()
                                    {
                                        ValueString = tempExpress.PayOn.ToString(),
                                    }
                                }));
                                Instance.Info($"闪送订单({model?.FlashDeliveryNO})已执行无需支付的金额操作！");
                            }
                            else
                            {
                                // 根据需求修改：到件的订单在下单后为待系统处理
                                tempExpress.ExpressStatuId = (byte)ExpressStatus.NotReceived;
                            }

                            // The trace status follows the branch taken: Paid when auto-settled,
                            // otherwise Delivery.
                            tempEto = ExpressAddOperationTrace(operationStatus, tempExpress, model,
                                parameter);
                        }

                        // Runs after FreightAmount and status are final, so the fee lines it
                        // writes match the quoted and possibly waived amount.
                        ExpressCollecting(db, tempExpress, tempExpressExtend, tempCustomer, model.CreatedOn);
                    }

                    // Type 60 pays through ExpressService inside LockHelper, keyed by the delivery
                    // number, so repeated messages for one number are handled through that lock.
                    // It builds no trace, so this context saves nothing for this type.
                    if (model.StatusNodeType == 60)
                    {
                        //锁定，避免重复支付
                        LockHelper<string>.Locked(model.FlashDeliveryNO, () =>
                        {
                            // One batch with a single item. AllAmount comes from ValueString and
                            // throws on non-numeric text.
                            var payRes = new ExpressService().BatchExpressPay(new BatchExpressPayRequest
                            {
                                Items = new List<BatchExpressPayRequest.BatchExpressPayItem>
                                {
                                    new BatchExpressPayRequest.BatchExpressPayItem()
                                    {
                                        ExpressNo = model.FlashDeliveryNO
                                    }
                                },
                                AllAmount = decimal.Parse(model.StatusNodeValue.ValueString)
                            }, tempExpress.CustomerId, tempExpress.CustomerName);
                            // A failed payment becomes an exception, so the caller gets 403 with
                            // the service's error text.
                            if (payRes.IsError)
                                throw new Exception(payRes.ErrMsg);

                        });
                    }

                    //签收
                    if (model.StatusNodeType == 30)
                    {
                        // Signing sets HasSign and a matching trace.
                        // UpdateDeliveryExpressOrderStatus later acts on type 30 as well.
                        tempExpress.ExpressStatuId = (byte)ExpressStatus.HasSign;
                        tempEto = ExpressAddOperationTrace(ExpressOperationStatus.HasSign, tempExpress,
                            model, parameter);
                    }

                    // Delivered nodes. A second delivered message for an express already in
                    // ReceivedCash or Delivered is rejected before anything changes.
                    if (model.StatusNodeType == 35 || model.StatusNodeType == 40)
                    {
                        if (tempExpress.ExpressStatuId is (byte)ExpressStatus.ReceivedCash or (byte)ExpressStatus.Delivered)
                        {
                            throw new Exception("请勿重复操作送达节点");
                        }

                        // Pickup method 2 is the default when the extension row has none.
                        byte pickupMethodId = 2;
                        if (tempExpressExtend != null)
                        {
                            if (tempExpressExtend.PickupMethodId.HasValue)
                            {
                                pickupMethodId = tempExpressExtend.PickupMethodId.Value;
                            }
                        }

                        // Method 2 ends in ReceivedCash with a ReceivedCash trace. Any other
                        // method ends in Delivered, traced as Paid.
                        if (pickupMethodId == 2)
                        {
                            tempExpress.ExpressStatuId = (byte)ExpressStatus.ReceivedCash;
                            tempEto = ExpressAddOperationTrace(ExpressOperationStatus.ReceivedCash, tempExpress,
                                model, parameter);
                        }
                        else
                        {
                            tempExpress.ExpressStatuId = (byte)ExpressStatus.Delivered;
                            tempEto = ExpressAddOperationTrace(ExpressOperationStatus.Paid, tempExpress,
                                model, parameter);
                        }

                        // Only type 40 records a payment. PaymentUniqueId must be a valid GUID, or
                        // Guid.Parse throws and the whole message fails.
                        if (model.StatusNodeType == 40)
                        {
                            // ExpressPay adds the payment record and its fee links to this same
                            // context, so they are saved with the status change.
                            ExpressPay(db, tempExpress, tempExpressExtend, tempCustomer, model.CreatedOn, Guid.Parse(model.StatusNodeValue.PaymentUniqueId), pushMessageAction);
                        }

                    }

                    // Cancelling sets the Canceled status and trace with no further checks.
                    if (model.StatusNodeType == 45)
                    {
                        tempExpress.ExpressStatuId = (byte)ExpressStatus.Canceled;
                        tempEto = ExpressAddOperationTrace(ExpressOperationStatus.Canceled, tempExpress,
                            model, parameter);
                    }

                    //支付
                    if (model.StatusNodeType == 50)
                    {
                        // Pay type 1 needs PayOn when freight is positive, then becomes
                        // ClientPayed. Pay type 5 goes back to NotReceived, and any other pay type
                        // keeps its status. The trace is ClientPayed in every case.
                        if (tempExpress.PayTypeId == 1)
                        {
                            if (tempExpress.FreightAmount > 0)
                            {
                                if (!tempExpress.PayOn.HasValue)
                                {
                                    throw new Exception(MessageTranslator.Instance.GetMessage(100, 339,
                                        (int)MessageCode.MsgCode1080, tempCustomer.Language));
                                }
                            }

                            tempExpress.ExpressStatuId = (byte)ExpressStatus.ClientPayed;
                        }
                        else if (tempExpress.PayTypeId == 5)  // 寄付订单
                        {
                            tempExpress.ExpressStatuId = (byte)ExpressStatus.NotReceived;
                        }

                        tempEto = ExpressAddOperationTrace(ExpressOperationStatus.ClientPayed, tempExpress, model,
                            parameter);
                    }

                    //付款
                    if (model.StatusNodeType == 55)
                    {
                        // Positive freight requires PayOn. The trace takes its status from its
                        // argument, so building it before changing ExpressStatuId still records
                        // Pay.
                        if (tempExpress.FreightAmount > 0)
                        {
                            if (!tempExpress.PayOn.HasValue)
                            {
                                throw new Exception(MessageTranslator.Instance.GetMessage(100, 339,
                                    (int)MessageCode.MsgCode1080, tempCustomer.Language));
                            }
                        }

                        tempEto = ExpressAddOperationTrace(ExpressOperationStatus.Pay, tempExpress, model,
                            parameter);
                        tempExpress.ExpressStatuId = (byte)ExpressStatus.ReceivedCash;

                    }

                    // Save path, reached only when some branch produced a trace. The express is
                    // stamped with the message's time and the deliverer's name.
                    if (tempEto != null)
                    {
                        tempExpress.ModifiedOn = model.CreatedOn;
                        tempExpress.ModifiedByName = model.StatusNodeValue.DeliverName;
                        db.ExpressOperationTraces.AddObject(tempEto);

                        // Only an express with an OrderNo can update a delivery order. Otherwise
                        // the list stays empty and no sync follows.
                        List<PurchaseItem> purchaseItems = new List<PurchaseItem>();
                        if (!string.IsNullOrEmpty(tempExpress.OrderNo))
                            purchaseItems = UpdateDeliveryExpressOrderStatus(db, model.StatusNodeType, tempExpress.OrderNo, model.CreatedOn, model.StatusNodeValue.DeliverName);

                        // One SaveChanges commits the express, trace, fee lines, payment rows and
                        // delivery order. The status sync runs only when rows were written and
                        // purchase items were found.
                        if (db.SaveChanges() > 0 && purchaseItems.Count > 0)
                        {
                            try
                            {
                                // Exceptions from the order status sync are caught and dropped, so
                                // a message whose data was saved still answers 200.
                                statuService.UpdateOrderStatus(purchaseItems, Mellatec.Api.Enums.StockOperationStep.UserPickupPackage);
                            }
                            catch (Exception ex) { }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure above ends here as 403 carrying the exception's message, with
                // nothing saved from this context.
                resMdel.Message = ex.Message;
                resMdel.Status = 403;
                // The node type is named through Enum.Parse only when StatusNodeValue exists. A
                // numeric string parses even when no member has that value, so unknown types log
                // as their number.
                Instance.Error(
                    $"闪送订单({model?.FlashDeliveryNO})消费({(model?.StatusNodeValue == null ? null : Enum.Parse(typeof(FlashDeliveryStatusNodeEnums), model?.StatusNodeType.ToString()))})节点异常：{ex.Message}");
            }

            // Always returns a response. Exceptions are never propagated from this method.
            return resMdel;
        }

        /// <summary>
        /// These four services are resolved once, when the class is first used, and shared by every
        /// call. thirdStorageService, storageService and finService serve the stock-in sync, and
        /// statuService the order status sync.
        /// </summary>
        private static IThirdStorageService thirdStorageService = Kernel.GetService<IThirdStorageService>();
        private static IStorageService storageService = Kernel.GetService<IStorageService>();
        private static IFinanceAmountsServices finService = Kernel.GetService<IFinanceAmountsServices>();
        private static IOrderStatusService statuService = Kernel.GetService<IOrderStatusService>();

        /// <summary>
        /// Brings the express's three fee lines in line with its current amounts: insured value,
        /// freight and cash on delivery. Each is updated, added or, for insured value and COD,
        /// removed. It then stamps the customer's identity check once. Changes stay pending in the
        /// caller's context.
        /// </summary>
        private static void ExpressCollecting(ErpEntities db, BusinessExpress express,
            BusinessExpressExtend expressExtend, Customer customer, DateTime dataTime)
        {
            // Used only to price the insurance fee below.
            var tempExpressService = new ExpressService();
            // A positive insured amount prices an insurance fee by package type: ExpressSourceId 1
            // and 3 choose their own types, and every other source uses FlashDelivery.
            if (express.GoodAmount != null && express.GoodAmount > 0)
            {
                var tempType = (byte)PackageTypes.FlashDelivery;
                if (express.ExpressSourceId == 1)
                {
                    tempType = (byte)PackageTypes.Electricity3C;
                }
                else if (express.ExpressSourceId == 3)
                {
                    tempType = (byte)PackageTypes.MBNWelfareElectricity;
                }

                var tempFeeMount = tempExpressService.GetTransportPackageFeeAmount(db,
                    tempType,
                    express.GoodAmount.Value, express.CurrencyCode);
                // Upsert keyed by express id and fee item. An existing line gets the new goods
                // amount and fee, and a missing one is created.
                var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                    p.FeeItem == (byte)FirstPackageExtraFeeItems.PackageInsureServiceFee &&
                    p.PackageId == express.ExpressId);
                if (tempPackageItem2FinanceModel != null)
                {
                    tempPackageItem2FinanceModel.GoodAmount = express.GoodAmount;
                    tempPackageItem2FinanceModel.Credit = tempFeeMount;
                }
                else
                {
                    var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                        (byte)FirstPackageExtraFeeItems.PackageInsureServiceFee,
                        tempFeeMount);
                    db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                }
            }
            else
            {
                // A null or non-positive insured amount is normalized to null, and any insurance
                // line already created is deleted.
                express.GoodAmount = null;
                //如果保价金额为`0`则需要移除已经生成的保价记录
                var tempPackageItem = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                    p.FeeItem == (byte)FirstPackageExtraFeeItems.PackageInsureServiceFee &&
                    p.PackageId == express.ExpressId);
                if (tempPackageItem != null)
                {
                    db.PackageItem2FinanceDetails.DeleteObject(tempPackageItem);
                }
            }

            // A zero or null freight leaves any existing freight line untouched, unlike the
            // insurance and COD lines.
            if (express.FreightAmount != null && express.FreightAmount > 0)
            {
                // ExpressSourceId 1 books the flash-delivery fee item, and every other source
                // books the general delivery fee item.
                var feeItemId = (byte)FirstPackageExtraFeeItems.PackageDeliverFee;
                if (express.ExpressSourceId == 1)
                {
                    feeItemId = (byte)FirstPackageExtraFeeItems.PackageFlashDeliveryFee;
                }

                // The freight line keeps GoodAmount 0 on update and carries the freight as its
                // credit.
                var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                    p.FeeItem == feeItemId &&
                    p.PackageId == express.ExpressId);
                if (tempPackageItem2FinanceModel != null)
                {
                    tempPackageItem2FinanceModel.GoodAmount = 0;
                    tempPackageItem2FinanceModel.Credit = express.FreightAmount;
                }
                else
                {
                    var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                        feeItemId,
                        express.FreightAmount.Value);
                    db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                }
            }

            // A positive COD amount is written with both goods amount and credit set to it on
            // update. A zero or missing COD amount deletes any COD line.
            if (expressExtend.CodAmount != null && expressExtend.CodAmount > 0)
            {
                var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                    p.FeeItem == (byte)FirstPackageExtraFeeItems.CashOnDelivery &&
                    p.PackageId == express.ExpressId);
                if (tempPackageItem2FinanceModel != null)
                {
                    tempPackageItem2FinanceModel.GoodAmount = expressExtend.CodAmount;
                    tempPackageItem2FinanceModel.Credit = expressExtend.CodAmount;
                }
                else
                {
                    var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                        (byte)FirstPackageExtraFeeItems.CashOnDelivery,
                        expressExtend.CodAmount.Value);
                    db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                }

            }
            else
            {
                var tempPackageItem = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                    p.FeeItem == (byte)FirstPackageExtraFeeItems.CashOnDelivery &&
                    p.PackageId == express.ExpressId);
                if (tempPackageItem != null)
                {
                    db.PackageItem2FinanceDetails.DeleteObject(tempPackageItem);
                }

            }


            // Only the first successful quote stamps the identity check. An already-checked
            // identity keeps its original time and checker.
            var tempCustomerIdentityInfo =
                db.CustomerIdentityInfoes.FirstOrDefault(p => p.CustomerId == customer.CustomerId);
            if (tempCustomerIdentityInfo != null)
            {
                // CheckedOn is set only while it is empty, so later messages never overwrite it.
                if (!tempCustomerIdentityInfo.CheckedOn.HasValue)
                {
                    tempCustomerIdentityInfo.CheckedOn = dataTime;
                    tempCustomerIdentityInfo.CheckedByName = SystemUsername;
                }
            }
        }

        /// <summary>
        /// Records who paid and when, then gathers the fee lines this payment settles into one
        /// ExpressPaymentRecord with one link row per line. With pay type 5 and fees of 20
        /// insurance, 15 freight and 200 COD, the amount is 235 with three links. With pay type 1
        /// only the COD counts: 200 and one link.
        /// </summary>
        private static void ExpressPay(ErpEntities db, BusinessExpress express, BusinessExpressExtend expressExtend,
            Customer customer, DateTime dataTime,Guid paymentUniqueId, Action<string> pushMessageAction)
        {
            // Used only to price the insurance fee.
            var expressService = new ExpressService();
            string tempSystemName = SystemUsername;
            List<Guid> details = new List<Guid>();
            decimal amount = 0;
            // These stamps happen before the pickup check, so they are kept even when the method
            // returns early.
            express.PayByName = customer.CustomerCnName;
            express.PayOn = dataTime;
            // Pickup method 1 stops here with no fee lines or payment record. A null pickup method
            // does not equal 1 and continues.
            if (expressExtend.PickupMethodId == 1)
            {
                return;
            }
            // Insurance counts toward the payment only for pay type 5 with a positive insured
            // amount.
            if (express.GoodAmount != null)
            {
                // Package type is chosen by ExpressSourceId the same way as in ExpressCollecting,
                // so both methods price the same insurance fee.
                if (express.GoodAmount > 0 && express.PayTypeId == 5)
                {
                    var tempType = (byte)PackageTypes.FlashDelivery;
                    if (express.ExpressSourceId == 1)
                    {
                        tempType = (byte)PackageTypes.Electricity3C;
                    }
                    else if (express.ExpressSourceId == 3)
                    {
                        tempType = (byte)PackageTypes.MBNWelfareElectricity;
                    }

                    var tempFeeMount = expressService.GetTransportPackageFeeAmount(db,
                        tempType,
                        express.GoodAmount.Value, express.CurrencyCode);
                    // The fee is added to the total before the line is upserted. The line's ID
                    // goes into details either way.
                    amount += tempFeeMount;
                    var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                        p.FeeItem == (byte)FirstPackageExtraFeeItems.PackageInsureServiceFee &&
                        p.PackageId == express.ExpressId);
                    if (tempPackageItem2FinanceModel != null)
                    {
                        tempPackageItem2FinanceModel.GoodAmount = express.GoodAmount;
                        tempPackageItem2FinanceModel.Credit = tempFeeMount;
                        details.Add(tempPackageItem2FinanceModel.ID);
                    }
                    else
                    {
                        var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                            (byte)FirstPackageExtraFeeItems.PackageInsureServiceFee,
                            tempFeeMount);
                        db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                        // The new line's ID is assigned at creation, so it can be linked before
                        // anything is saved.
                        details.Add(pi2fModel.ID);
                    }
                }
            }

            // Freight counts only for pay type 5 with a positive amount, using the same fee item
            // choice as ExpressCollecting.
            if (express.FreightAmount != null)
            {
                // For example, pay type 1 with freight 15 adds nothing here, so that freight is
                // not part of this payment.
                if (express.FreightAmount > 0 && express.PayTypeId == 5)
                {
                    var feeItemId = (byte)FirstPackageExtraFeeItems.PackageDeliverFee;
                    if (express.ExpressSourceId == 1)
                    {
                        feeItemId = (byte)FirstPackageExtraFeeItems.PackageFlashDeliveryFee;
                    }

                    amount += express.FreightAmount.Value;
                    var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                        p.FeeItem == feeItemId &&
                        p.PackageId == express.ExpressId);
                    if (tempPackageItem2FinanceModel != null)
                    {
                        tempPackageItem2FinanceModel.GoodAmount = 0;
                        tempPackageItem2FinanceModel.Credit = express.FreightAmount;
                        details.Add(tempPackageItem2FinanceModel.ID);
                    }
                    else
                    {
                        var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                            feeItemId,
                            express.FreightAmount.Value);
                        db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                        details.Add(pi2fModel.ID);
                    }
                }
            }

            // COD is counted for any pay type when it is positive.
            if (expressExtend.CodAmount != null)
            {
                if (expressExtend.CodAmount > 0)
                {
                    amount += expressExtend.CodAmount.Value;
                    var tempPackageItem2FinanceModel = db.PackageItem2FinanceDetails.FirstOrDefault(p =>
                        p.FeeItem == (byte)FirstPackageExtraFeeItems.CashOnDelivery &&
                        p.PackageId == express.ExpressId);
                    if (tempPackageItem2FinanceModel != null)
                    {
                        tempPackageItem2FinanceModel.GoodAmount = express.GoodAmount;
                        tempPackageItem2FinanceModel.Credit = expressExtend.CodAmount;
                        details.Add(tempPackageItem2FinanceModel.ID);
                    }
                    else
                    {
                        var pi2fModel = CreatePackageItem2FinanceDetails(express, dataTime,
                            (byte)FirstPackageExtraFeeItems.CashOnDelivery,
                            expressExtend.CodAmount.Value);
                        db.PackageItem2FinanceDetails.AddObject(pi2fModel);
                        details.Add(pi2fModel.ID);
                    }
                }
            }

            // No matched fee line means no payment record. The PayOn and PayByName stamps above
            // still apply.
            if (details.Count > 0)
            {
                // One record covers the summed amount in the customer's default currency, with
                // status 1 and the message's payment id as ChargeUniqueId.
                var epr = new ExpressPaymentRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    Amount = amount,
                    CurrencyCode = customer.DefaultCurrencyCode,
                    PayCustomerId = customer.CustomerId,
                    PaymentTypeId = (byte)Mellatec.Api.Enums.PaymentMethod.ThirdPartyAccount, //先强制写死为第三方的模式
                    IsAgent = false,
                    CreatedOn = dataTime,
                    CreatedByName = tempSystemName,
                    StatuId = 1,
                    PayById = customer.CustomerId,
                    PayByName = customer.CustomerName,
                    PayOn = dataTime,
                    ChargeUniqueId = paymentUniqueId
                };
                // The record and its links are only added to the context. The caller's SaveChanges
                // commits them.
                db.ExpressPaymentRecords.AddObject(epr);
                // Each settled fee line gets one link row pointing at the new record's UniqueId.
                foreach (var id in details)
                {
                    var row = new ExpressPaymentRecord2Items()
                    {
                        UniqueId = Guid.NewGuid(),
                        PaymentRecordId = epr.UniqueId,
                        FeeId = id,
                    };
                    db.ExpressPaymentRecord2Items.AddObject(row);
                }
            }
        }

        /// <summary>
        /// Builds a fee line for one express and fee item, with a fresh ID. It copies the express's
        /// number, goods amount and currency, leaves FeeRate null and tags the line as an Express
        /// business. The caller adds it to the context.
        /// </summary>
        public static PackageItem2FinanceDetails CreatePackageItem2FinanceDetails(BusinessExpress express,
            DateTime dataTime,
            byte FeeItem, decimal feeAmount)
        {
            // GoodAmount always comes from the express, whatever the fee item, including COD lines
            // created here.
            return new PackageItem2FinanceDetails
            {
                ID = Guid.NewGuid(),
                PackageId = express.ExpressId,
                ExpressNo = express.ExpressNo,
                FeeItem = FeeItem,
                GoodAmount = express.GoodAmount,
                FeeRate = null,
                Credit = feeAmount,
                CurrencyCode = express.CurrencyCode,
                OperationTime = dataTime,
                BusinessTypeId = (byte)BusinessTypes.Express
            };
        }

        /// <summary>
        /// Builds an operation trace whose status is the given node status, not the express's
        /// current status. Time and operator come from the message, and the raw message JSON is
        /// stored with it. StatusNodeValue must be non-null, since DeliverName is read from it.
        /// </summary>
        private static ExpressOperationTrace ExpressAddOperationTrace(ExpressOperationStatus nodeStatus,
            BusinessExpress model, FlashDeliveryStatusNodeEto eto, string parameter)
        {
            // The warehouse and target warehouse are copied from the express at the moment the
            // trace is built.
            return new ExpressOperationTrace
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = model.ExpressId,
                ExpressStatuId = (byte)nodeStatus,
                WarehouseId = model.WarehouseId,
                TargetWarehouseId = model.TargetWarehouseId,
                OperationOn = eto.CreatedOn,
                OperationName = eto.StatusNodeValue.DeliverName,
                MessageEtoJsonString = parameter
            };
        }

        /// <summary>
        /// Pushes node type 4 with the amount and payment id, timestamped with local DateTime.Now.
        /// A failure is logged and not rethrown.
        /// </summary>
        private static void PushHasPaidStatus(string orderNo, decimal amount, Guid paymentUniqueId, Action<string> pushMessageAction)
        {
            try
            {
                // A null callback means nothing is sent, but the success log below is still
                // written.
                pushMessageAction?.Invoke(JsonConvert.SerializeObject(new FlashDeliveryStatusNodeEto
                {
                    FlashDeliveryNO = orderNo,
                    StatusNodeType = 4,
                    StatusNodeValue = new FlashDeliveryStatusNodeValueObjectEto()
                    {
                        ValueString = amount.ToString(),
                        PaymentUniqueId = paymentUniqueId.ToString(),
                    },
                    CreatedOn = DateTime.Now,
                }));
                Instance.Info($"闪送单：【闪送单号：{orderNo}--第三方支付流水Id：{paymentUniqueId}】推送【骑手已收Cod货款】消息");
            }
            catch (Exception e)
            {
                // Failures are logged at Info level, like successes, and never reach the caller.
                Instance.Info($"闪送单：【闪送单号：{orderNo}--第三方支付流水Id：{paymentUniqueId}】推送【骑手已收Cod货款】失败,原因：【{e.Message}】");
            }
        }

        /// <summary>
        /// Dispatches fee-service jobs by StatusNodeType. MellatecExceptionOfMQTry is rethrown so
        /// the queue can retry. Every other exception becomes a 403, and unknown types are
        /// rejected.
        /// </summary>
        public static FlashDeliveryMessageResponse DealFeeServiceMessage(string parameter)
        {
            // Changed only by the generic catch. A retry exception leaves it unused.
            var resMdel = new FlashDeliveryMessageResponse { Message = "Success", Status = 200 };
            // Pre-initialized so the catch's log still works when deserialization fails.
            var model = new CreateFeeServiceEto();
            try
            {
                // Every branch reads StatusNodeValue. A message without it fails with a null
                // reference and becomes a 403.
                model = JsonConvert.DeserializeObject<CreateFeeServiceEto>(parameter);

                // Exactly one branch runs per message, chosen by StatusNodeType.
                if (model.StatusNodeType == 1)
                {
                    // Type 1 passes ValueString unchanged to the box freight calculator.
                    new CalculateBoxFreightAsync().CalculateBox(model.StatusNodeValue.ValueString);
                }
                else if (model.StatusNodeType == 5)
                {
                    // Type 5 passes ValueString unchanged to the collect-box freight calculator.
                    new CalculateCollectBoxFreightAsync().CalculateCollectBox(model.StatusNodeValue.ValueString);
                }
                else if (model.StatusNodeType == 10)
                {
                    // Type 10 syncs one package stock-in record, whose GUID is in ValueString.
                    DealPackageStockInRecord(model.StatusNodeValue.ValueString);
                }
                else if (model.StatusNodeType == 15)
                {
                    // Splits a comma list into distinct GUIDs, so "a,b,a" gives two. An empty or
                    // malformed entry throws a FormatException and ends in 403. A null ValueString
                    // passes null through.
                    var ides = model.StatusNodeValue?.ValueString?.Split(',').Select(m => Guid.Parse(m)).Distinct().ToList();
                    new CalculateCollectBoxFreightAsync().CollectPayment(ides);
                }
                else if (model.StatusNodeType == 20)
                {
                    // Transfer numbers are passed as split, with no trimming or de-duplication.
                    var transferNos = model.StatusNodeValue?.ValueString?.Split(',').ToList();
                    // The out dictionary is read after Wait returns. Wait wraps any failure in an
                    // AggregateException, which ends in 403.
                    new CalculateCollectBoxFreightAsync().TransferNoPayment(transferNos, out var result).Wait();
                    var sb = new StringBuilder();
                    // Nonzero only when the service reported something. The notes are appended to
                    // "Success" with HTML line breaks, for example one line for each transfer
                    // number in result.
                    if (result.Count > 0)
                    {
                        sb.AppendLine("操作返回提示如下：</br>");
                        foreach (var item in result)
                        {
                            sb.AppendLine($"【{item.Key}】-- {item.Value}</br>");
                        }
                        resMdel.Message += sb.ToString();
                    }
                }
                else if (model.StatusNodeType == 25)
                {
                    // Type 25 needs a GUID in ValueString, or Guid.Parse throws.
                    new CalculateCollectBoxFreightAsync().SyncAbroadReceiveRecordByCNCabinetUniqueId(Guid.Parse(model.StatusNodeValue.ValueString));
                }
                else if (model.StatusNodeType == 30)
                {
                    //锁定，避免重复支付
                    LockHelper<string>.Locked(model.StatusNodeValue.ValueString+ $"{model.StatusNodeValue.PaymentUniqueId}", () =>
                    {
                        // The lock key is ValueString followed by PaymentUniqueId, so two payments
                        // for the same value with different ids get different keys.
                        new ExpressService().ComfirmPay(model);
                    });
                }
                else if (model.StatusNodeType == 35)
                {
                    // Type 35 locks on ValueString alone and passes the customer code and
                    // warehouse id on to DealTemuMessageHelper.
                    LockHelper<string>.Locked($"{model.StatusNodeValue.ValueString}", () =>
                    {
                        DealTemuMessageHelper.DealMessage(model.StatusNodeValue.ValueString, model.StatusNodeValue.CustomerCode, model.StatusNodeValue.WarehouseId);
                    });
                }
                else
                {
                    // Unknown types throw, and the generic catch below turns that into a 403.
                    throw new ArgumentOutOfRangeException(nameof(model.StatusNodeType), "未知的节点类型");
                }
            }
            catch (MellatecExceptionOfMQTry re)
            {
                throw re;
            }
            catch (Exception ex)
            {
                // Every non-retry failure gives 403 with the exception's message.
                resMdel.Message = ex.Message;
                resMdel.Status = 403;
                // Logs the failing node by name, or by number when undefined, and includes the
                // exception object.
                Instance.Error(
                    $"{nameof(DealERPMessageHelper)}.{nameof(DealFeeServiceMessage)}消费({(model?.StatusNodeValue == null ? null : Enum.Parse(typeof(CreateFeeServiceStatusNodeEnums), model?.StatusNodeType.ToString()))})节点异常：{ex.Message}", ex);
            }

            return resMdel;
        }

        /// <summary>
        /// For a node that hands the goods to the customer (30 signed, 35 and 40 delivered), marks the delivery order of the
        /// same number delivered and answers the purchase items in its boxes, for the order status sync; other nodes, or a number
        /// that no delivery order holds, change nothing and answer none. Nothing is saved here.
        /// </summary>
        private static List<PurchaseItem> UpdateDeliveryExpressOrderStatus(ErpEntities db, byte statusNodeType, string orderNo, DateTime dataTime, string userName)
        {
            // The list returned on every early exit is empty.
            var purchaseItems = new List<PurchaseItem>();
            // Any node type other than 30, 35 or 40 returns at once, with nothing touched.
            if (statusNodeType != 30 && statusNodeType != 35 && statusNodeType != 40)
            {
                return purchaseItems;
            }
            // Matches the first undeleted delivery order with this order number.
            var delivery = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.DeletionStateCode == 0);
            if (delivery == null)
            {
                return purchaseItems;
            }
            // Only tracked changes are made here. The caller's SaveChanges commits them with the
            // rest of the message.
            delivery.StatuId = (byte)TransnationalExpressOrderStatu.已送达;
            delivery.ModifiedOn = dataTime;
            delivery.ModifiedByName = userName;
            // Casting to long? lets the id list be compared with the stock-in order's BoxId inside
            // the query.
            var boxIds = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == delivery.TransnationalId).Select(p => (long?)p.BoxId).ToList();
            // Every purchase item linked to a stock-in detail in those boxes is returned, each one
            // once.
            purchaseItems.AddRange(db.StockInOrderDetails.Where(p => boxIds.Contains(p.StockInOrder.BoxId) && p.PurchaseItem != null)
                .Select(p => p.PurchaseItem).Distinct().ToList());
            return purchaseItems;
        }

        /// <summary>
        /// Turns one unsynced package stock-in record into its downstream rows. It adds a freight
        /// record when there is freight, a transport package with items, an optional VIP combined
        /// package, and, except for sign-in freight calculation, stock-in orders with either a
        /// stock-out order and boxes or temporary stock-in orders. It then marks the record synced,
        /// all in a single SaveChanges.
        /// </summary>
        private static void DealPackageStockInRecord(string parameterString)
        {
            // A non-GUID string throws a FormatException, and an all-zero GUID is rejected on the
            // next line.
            var uniqueId = Guid.Parse(parameterString);
            if (uniqueId == Guid.Empty) { throw new ArgumentNullException(nameof(uniqueId), "未知的Guid值"); }
            var method = new PublicMethod();
            // Timestamps written by this sync use UTC shifted eight hours ahead.
            var dt = DateTime.UtcNow.AddHours(8);
            using (var db = new ErpEntities())
            {
                // The record must exist and must not be synced yet. Because IsAsync is set only in
                // the same SaveChanges as everything else, a failed run can be retried.
                var record = db.PackageStockInRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                if (record == null)
                { throw new Exception("未找到入库操作记录"); }
                if (record.IsAsync)
                { throw new Exception("该包裹已经同步"); }
                var employeeNo = record.EmployeeNo;
                // Employee numbers longer than five characters keep their first four, so "A123456"
                // becomes "A123", while a five-character number stays whole.
                if (!string.IsNullOrEmpty(record.EmployeeNo) && record.EmployeeNo.Length > 5)
                {
                    employeeNo = record.EmployeeNo.Substring(0, 4);
                }
                // Source and target warehouse come from the record and are reused for the package,
                // orders and boxes.
                var wareId = record.WarehouseId;
                var targetWareId = record.TargetWarehouseId;
                // Each lookup below throws when its row is missing, aborting the sync with nothing
                // saved.
                var expressOrder = db.ExpressOrders.FirstOrDefault(p =>
                                p.ExpressOrderId == record.ExpressOrderId);
                if (expressOrder == null)
                { throw new Exception("未找到包裹信息"); }
                // The customer is matched by code, taking the first match.
                var customer = db.Customers.FirstOrDefault(p =>
                    p.CustomerCode == record.CustomerCode);
                if (customer == null) { throw new Exception("未找到客户信息"); }
                // The customer's distribution settings decide later whether each new box also gets
                // a DistributionServiceBox row.
                var distribution = PublicMethod.CheckCustomerIsDistributionSerive(db, customer.CustomerId);
                // A missing front website aborts the sync.
                var frontW = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                if (frontW == null) { throw new Exception("未找打前台站点"); }
                // The freight type supplies both the code and the ID used on the package, stock-in
                // orders and boxes.
                var freightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == record.FreightTypeId);
                if (freightType == null) { throw new Exception("未找到运输方式"); }
                // Destination address for the package and stock-out order. It comes from the
                // customer's receive address when one is found, otherwise from the target
                // warehouse.
                var wareModel = new Mellatec.Api.Domain.Warehouse();
                // A positive id selects a saved receive address, whose district chain is loaded
                // eagerly so the region, province and city names can be read.
                var addressId = method.GetCustomerReceiveAddress(customer.Country, customer.CustomerId, customer.Language);
                // Without a positive address id, the target warehouse from the passport database
                // is used instead.
                if (addressId > 0)
                {
                    var tempAddress = db.CustomerReceiveAddresses.Include("District").Include("District.City")
                        .Include("District.City.Province").Include("District.City.Province.Region")
                        .FirstOrDefault(o => o.AddressId == addressId);
                    if (tempAddress != null)
                    {
                        var district = tempAddress.District;
                        wareModel.RegionName = district.City.Province.Region.CnName;
                        wareModel.RegionId = district.City.Province.RegionId;
                        wareModel.ProvinceName = district.City.Province.CnName;
                        wareModel.ProvinceId = district.City.ProvinceId;
                        wareModel.CityName = district.City.CnName;
                        wareModel.CityId = district.CityId;
                        wareModel.DistrictName = district.CnName;
                        wareModel.DistrictId = district.DistrictId;
                        wareModel.Address = tempAddress.Address;
                        addressId = tempAddress.AddressId;
                        wareModel.ReceiverName = tempAddress.CustomerName;
                        wareModel.Mobile = tempAddress.Mobile;
                        wareModel.Tel = tempAddress.Tel;
                    }
                }
                else
                {
                    // Warehouse rows are read from the separate passport context, and district ids
                    // are resolved through ErpEntities.
                    using (var passportDb = new PassportEntities())
                    {
                        // When the target warehouse is missing too, wareModel keeps its empty
                        // values.
                        var tarWare = passportDb.Warehouses.FirstOrDefault(p => p.WarehouseId == targetWareId);
                        if (tarWare != null)
                        {
                            // Region, province and city ids come from the district chain, while
                            // the names come from the warehouse row.
                            var district = db.Districts.Include("City.Province.Region").FirstOrDefault(p => p.DistrictId == tarWare.DistrictId);
                            wareModel.RegionName = tarWare.RegionName;
                            wareModel.RegionId = district.City.Province.RegionId;
                            wareModel.ProvinceName = tarWare.ProvinceName;
                            wareModel.ProvinceId = district.City.ProvinceId;
                            wareModel.CityName = tarWare.CityName;
                            wareModel.CityId = district.CityId;
                            wareModel.DistrictName = tarWare.DistrictName;
                            wareModel.DistrictId = tarWare.DistrictId;
                            wareModel.Address = tarWare.Address;
                            wareModel.ReceiverName = customer.CustomerName;
                            wareModel.Mobile = tarWare.Mobile;
                            wareModel.Tel = tarWare.Tel;
                        }
                    }
                }

                // Freight is booked only when the express order carries a positive amount.
                if (expressOrder.FreightAmount > 0)
                {
                    // An existing freight record of type 1 for this order means the amount was
                    // already entered, so the sync stops.
                    var tempFreightModel =
                        db.ExpressFreightRecords.FirstOrDefault(p =>
                            p.ExpressNo == expressOrder.ExpressNo && p.ExpressFreightTypeId == 1 && p.ExpressOrderId == expressOrder.ExpressOrderId);
                    if (tempFreightModel != null)
                    {
                        throw new Exception("该包裹已经录入了签收金额");
                    }
                    // The same amount feeds both the settlement freight record and the credit line
                    // in finance.
                    var tempAmount = expressOrder.FreightAmount;
                    storageService.CreateExpressFreightRecord(db, expressOrder.ExpressCompanyId,
                        expressOrder.ExpressNo, expressOrder.ExpressOrderId, null, 3
                        , null, tempAmount, wareId, decimal.Zero, decimal.Zero,
                        ExpressFreightTypes.Settlement, null);
                    // The credit line uses fixed currency "RMB" and the sync time.
                    finService.CreateFreightItemDetail(db, expressOrder.ExpressNo,
                        expressOrder.Company.CompanyName,
                        (byte)ChargingDirections.Credit,
                        (byte)FreightItemDetailEumeration.FreightType.PreSignFeeFreight, tempAmount, null,
                        "RMB", dt, null);

                }


                // Every package created by this sync starts as HasRegistered.
                var transportPackageStatusId = TransportPackageStatus.HasRegistered;


                var transportPackageService = thirdStorageService;
                // Creates the transport package in this context, with the package type fixed to
                // MBNWelfareElectricity. DeliveryTypeId must have a value, since .Value is read.
                var tempPackage = transportPackageService.CreateTransportPackage(db,
                    wareId, targetWareId, expressOrder.ExpressCompanyId,
                    expressOrder.ExpressNo, customer.CustomerId, customer.CustomerName, customer.CustomerCode,
                    expressOrder.SignInOn, dt, null, null, null, null, false,
                    "08",
                    string.Empty, freightType.Code, wareModel,
                    (byte)PackageTypes.MBNWelfareElectricity,
                    transportPackageStatusId, "员工录入", null, 1, addressId, freightType.ID,
                    (byte)record.DeliveryTypeId.Value, false, (byte)record.PackageTypeId, record.CategoryId);

                // One package item per stock-in detail. The signed quantity is set to the entered
                // quantity, and dimensions, weight and volume are copied.
                foreach (var item in db.PackageStockInDetails.Where(p => p.PackageId == record.UniqueId).ToList())
                {
                    db.TransportPackageItems.AddObject(new TransportPackageItem()
                    {
                        UniqueId = Guid.NewGuid(),
                        Remark = item.Remark,
                        GoodName = item.GoodName,
                        QcGoodName = item.GoodName,
                        E3CataCode = "08",
                        PackageId = tempPackage.PackageUniqueId,
                        PackageCount = item.PackageCount,
                        Quantity = item.Quantity,
                        SignQuantity = item.Quantity,
                        PackageWidth = item.PackageWidth,
                        PackageLength = item.PackageLength,
                        PackageHeight = item.PackageHeight,
                        TotalWeight = item.TotalWeight,
                        TotalVolume = item.TotalVolume
                    });

                }

                //推送创建组合单消息
                if (!string.IsNullOrEmpty(record.VipCode))
                {
                    // A VIP code links the package to the VIP sub-user and then creates a combined
                    // package. VipUserId must have a value here.
                    db.TransportPackage2VVipSubUsers.AddObject(new TransportPackage2VVipSubUsers()
                    {
                        UniqueId = Guid.NewGuid(),
                        PackageId = tempPackage.PackageUniqueId,
                        VVipUserId = record.VipUserId.Value,
                        VVipCustomerId = record.VipCustomerId,
                        DefalutOutDay = 3,
                        CreatedByName = record.StockInByName,
                        CreatedOn = record.StockInOn,
                        ModifiedByName = record.StockInByName,
                        ModifiedOn = record.StockInOn
                    });
                    // The combined package is keyed by warehouse, customer code, express number
                    // and order id, and carries the stock-in operator's name.
                    method.CreateCombinePackage(db, wareId, customer.CustomerCode, expressOrder.ExpressNo,
                        expressOrder.ExpressOrderId, record.StockInByName, record.VipCode);
                }
                //虚拟签收
                if (record.CalculateFreightTypeId != (int)CreateFeeCodeEnums.SignIn)
                {
                    // Without serial numbers for this record no orders or boxes are created, and
                    // the sync continues with its closing steps.
                    if (db.PackageStockInSerialNos.Where(p => p.PackageId == record.UniqueId).Count() > 0)
                    {
                        long? tempOutOrderId = null;
                        // Only the first serial row's stock-out serial number is read. When it is
                        // present, a single stock-out order is created for the whole record.
                        var tempOutOrder = (from a in db.PackageStockInSerialNos
                                            where a.PackageId == record.UniqueId
                                            select a.StockOutSerialNo).FirstOrDefault();
                        // A null stock-out serial number leaves tempOutOrderId null, which sends
                        // every stock-in below down the temporary stock-in path.
                        if (tempOutOrder != null)
                        {
                            // The new order copies the address from wareModel, starts
                            // InForWarehouse, not boxed up and not printed, and is marked checked
                            // by the stock-in operator.
                            var tempModel = new StockOutOrder()
                            {
                                StockOutOrderId = RandomHelper.GetRandomNumber(),
                                StockOutSerialNo = tempOutOrder,
                                CustomerCode = customer.CustomerCode,
                                WarehouseId = wareId,
                                TargetWarehouseId = targetWareId,
                                InStockStatusId = (byte)StockOutOrderStatus.InForWarehouse,
                                DistrictId = wareModel.DistrictId,
                                BoxUpStatuId = (byte)BoxUpStatus.NotBoxUp,
                                PrintStatusId = (byte)PrintStatus.NotPrint,
                                StockOutModeId = (byte)StockOutMode.MutilSKU,
                                Address = wareModel.Address,
                                Postalcode = wareModel.Postalcode,
                                ReceiverName = wareModel.ReceiverName,
                                Mobile = wareModel.Mobile,
                                Phone = wareModel.Mobile,
                                CreatedOn = record.StockInOn,
                                CreatedById = record.StockInById,
                                CreatedByName = record.StockInByName,
                                ModifiedOn = record.StockInOn,
                                ModifiedById = record.StockInById,
                                ModifiedByName = record.StockInByName,
                                DeletionStateCode = 0,
                                UniqueId = Guid.NewGuid(),
                                IsAssign = true,
                                CheckedByName = record.StockInByName,
                                CheckedOn = record.StockInOn,
                                CheckedById = record.StockInById,
                                VipCode = record.VipCode
                            };
                            // Its id is kept so each stock-in order below can be attached to it.
                            db.StockOutOrders.AddObject(tempModel);
                            tempOutOrderId = tempModel.StockOutOrderId;
                        }
                        // Each serial row becomes one stock-in order and, when a stock-out order
                        // exists, one box.
                        foreach (var inNo in db.PackageStockInSerialNos.Where(p => p.PackageId == record.UniqueId))
                        {
                            // A serial row whose detail cannot be found aborts the whole sync
                            // before anything is saved.
                            var detail = db.PackageStockInDetails.FirstOrDefault(p => p.UniqueId == inNo.PackageDetailId);
                            if (detail == null)
                            {
                                throw new Exception("明细异常");
                            }
                            
                            // Starts with RePutOnShelf and location 2. The record's own location
                            // goes into NewLocationId.
                            var tempStockIn = new StockInOrder()
                            {
                                StockInOrderId = RandomHelper.GetRandomNumber(),
                                StockInSerialNo = inNo.StockInSerialNo,
                                WarehouseId = record.WarehouseId,
                                LocationId = 2,
                                NewLocationId = record.LocationId,
                                IsNormalOrder = true,
                                IsNormalStockOut = true,
                                TotalQuantity = 0,
                                CustomerCode = customer.CustomerCode,
                                PrintStatusId = (byte)PrintStatus.NotPrint,
                                ExpressOrderId = expressOrder.ExpressOrderId,
                                StockOutStatuId = (byte)StockInOrderTypes.RePutOnShelf,
                                CreatedOn = record.StockInOn,
                                CreatedById = record.StockInById,
                                CreatedByName = record.StockInByName,
                                EmployeeNo = employeeNo,
                                ModifiedOn = record.StockInOn,
                                ModifiedById = record.StockInById,
                                ModifiedByName = record.StockInByName,
                                DeletionStateCode = 0,
                                UniqueId = Guid.NewGuid(),
                                TransnationalFreightTypes = freightType.Code
                            };


                            // A VIP code is copied only when one is set, so the order keeps its
                            // default otherwise.
                            if (!string.IsNullOrEmpty(record.VipCode))
                            {
                                tempStockIn.VipCode = record.VipCode;
                            }
                            // Added before its fields are adjusted below. Later assignments still
                            // apply because the object is tracked.
                            db.StockInOrders.AddObject(tempStockIn);
                            // Attached to the stock-out order, the stock-in becomes HasPutOnShelf,
                            // is stamped as stocked out by the operator, and gets its own box.
                            if (tempOutOrderId != null)
                            {
                                tempStockIn.StockOutOrderId = tempOutOrderId;
                                tempStockIn.StockOutStatuId = (byte)StockInOrderTypes.HasPutOnShelf;
                                tempStockIn.StockOutByName = record.StockInByName;
                                tempStockIn.StockOutOn = record.StockInOn;
                                tempStockIn.StockOutById = record.StockInById;
                                // Box size and weight come from the matching detail. BoxFreight is
                                // the express order's full freight, set on every box of the
                                // record. CalculateFreightTypeId must have a value.
                                var tempBoxModel = new StockOutBox()
                                {
                                    BoxId = RandomHelper.GetRandomNumber(),
                                    BoxSerialNo = inNo.BoxSerialNo,
                                    BoxWeight = detail.TotalWeight,
                                    BoxVolume = detail.TotalVolume,
                                    BoxLength = detail.PackageLength,
                                    BoxWidth = detail.PackageWidth,
                                    BoxHeight = detail.PackageHeight,
                                    CustomerCode = customer.CustomerCode,
                                    TargetWarehouseId = targetWareId,
                                    WarehouseId = wareId,
                                    InStockStatusId = (byte)StockOutOrderStatus.InForWarehouse,
                                    CreatedOn = record.StockInOn,
                                    CreatedById = record.StockInById,
                                    CreatedByName = record.StockInByName,
                                    ModifiedOn = record.StockInOn,
                                    ModifiedById = record.StockInById,
                                    ModifiedByName = record.StockInByName,
                                    DeletionStateCode = 0,
                                    UniqueId = Guid.NewGuid(),
                                    IsBrand = false,
                                    BoxTypeId = record.BoxTypeId,
                                    BoxCost = record.BoxCost,
                                    CommonModeId = (byte)CommonModeEnums.ManualCounting,
                                    E3SubCataName = detail.GoodName,
                                    CalculateFreightTypeId = record.CalculateFreightTypeId.Value,
                                    IsNormalBox = true,
                                    TranationalFreightTypeId = freightType.ID,
                                    IsNeedPayFreight = true,
                                    BoxFreight = expressOrder.FreightAmount,
                                    BoxCategoryId = record.CategoryId,
                                    BoxGoodTypeId = record.GoodTypeId,
                                    VipCode = !string.IsNullOrEmpty(record.VipCode) ? record.VipCode : null
                                };

                                // When the customer's distribution service is normal, the box is
                                // registered for it, using the Electricity service type when none
                                // is configured.
                                db.StockOutBoxes.AddObject(tempBoxModel);
                                // The auto-deduction and auto-delivery flags are copied from the
                                // customer's distribution settings.
                                if (distribution.IsNormal)
                                {
                                    db.DistributionServiceBoxes.AddObject(new DistributionServiceBox()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        CustomerCode = customer.CustomerCode,
                                        BoxSerialNo = tempBoxModel.BoxSerialNo,
                                        IsAutoDeduction = distribution.IsAutoDeduction,
                                        IsAutoDelivery = distribution.IsAutoDelivery,
                                        DeliveryServiceTypeId =
                                            distribution.DeliveryServiceTypeId == null
                                                ? (byte)DistributionServiceType.Electricity
                                                : distribution.DeliveryServiceTypeId.Value,
                                        CreatedOn = record.StockInOn,
                                        CreatedById = record.StockInById,
                                        CreatedByName = record.StockInByName,
                                    });
                                }
                                // Links the stock-in order to the box just created.
                                tempStockIn.BoxId = tempBoxModel.BoxId;
                            }
                            else
                            {
                                // Without a stock-out order, a temporary stock-in is created from
                                // this order's fields and the express order's package source.
                                PublicMethod.CreateTempStockInOrder(db, tempStockIn.UniqueId, tempStockIn.StockInOrderId, tempStockIn.PurchaseOrderNo, tempStockIn.CustomerCode,tempStockIn.WarehouseId, tempStockIn.ExpressOrderId, tempStockIn.CreatedOn, (byte)expressOrder.PackageSourceId, record.VipCode, tempStockIn.StockInSerialNo, tempStockIn.TransnationalFreightTypes, tempStockIn.TargetWarehouseId, tempStockIn.CustomerOrderNo);
                            }
                        }
                    }
                }

                // Marks the record synced. This is committed with everything else, so the IsAsync
                // check at the start refuses a second run.
                record.IsAsync = true;
                record.ModifiedByName = "sys";
                record.ModifiedOn = dt;

                // Both helpers work on the same context, so their rows are saved together with the
                // sync.
                method.CreateExpressOrder2Distinct(db, expressOrder.ExpressOrderId, record.StockInByName);

                // Links the express order to its category and stock-in data.
                PublicMethod.AddExpressOrder2Catas(db, expressOrder.ExpressOrderId, expressOrder.ExpressNo,
                    record.StockInDataId,
                    record.CategoryId);
                // StorageInReason is text. Only a positive integer such as "3" adds an extension
                // row, while "0", empty or non-numeric text adds none. The row is attributed to
                // the current user context.
                if (int.TryParse(record.StorageInReason, out var storageInReason) && storageInReason > 0)
                {
                    db.TransportPackageExtends.AddObject(new TransportPackageExtend()
                    {
                        UniqueId = Guid.NewGuid(),
                        PackageId = tempPackage.PackageUniqueId,
                        CreatedOn = dt,
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        StorageInReason = record.StorageInReason,
                    });
                }

                // Everything built above is committed in this one call. An exception anywhere
                // earlier leaves the record unsynced, so it can be sent again.
                if (db.SaveChanges() < 0)
                {
                    throw new Exception("操作失败");
                }
            }
        }
    }
}
