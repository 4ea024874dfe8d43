/*
 * Charges a customer's deposit balance for express packages waiting for payment, either one
 * package at a time or as a batch, and records what was paid. CutExpressPackageFreight first
 * checks the package. It then updates or creates its value-added and freight fee rows, adds any
 * existing packaging and extra-tax fees, and debits the total through PayInterFreight. Next it
 * writes a payment record linked to each covered fee, saves, and then publishes a flash-delivery
 * notice and creates balance item details. BatchExpressPay checks each item with CanPayInBatch,
 * recomputes its amount from a temporary express order and pays it either by template or from one
 * shared deposit debit. Finance details for a batch are written afterwards in a background task
 * that pairs payment records and packages by list index, so both lists must be filled in the same
 * order.
 */
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using Mellatec.Api.Enums;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Eto;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 快递管理
    /// </summary>
    public partial class ExpressManage
    {
        /// <summary>
        /// 扣除包裹运费
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="customerName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ExpressPayResponse CutExpressPackageFreight(long customerId, string customerName, ExpressPayRequest value)
        {
            // The response gets ExpressId and ExpressNo only after the first SaveChanges reports
            // changed rows; every failure before that is thrown rather than reported in the
            // response.
            ExpressPayResponse response = new ExpressPayResponse();

            try
            {
                // One context holds every read and change, so the fee rows, payment record, link
                // rows, trace row and package status are all written by the single SaveChanges
                // below.
                using (ErpEntities db = new ErpEntities())
                {
                    // The customer row supplies the website, code, name and default currency
                    // passed to the debit, and the currency of the payment record.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                    if (customer == null)
                    {
                        // Every validation failure uses the same 300/255 pair with a different
                        // system error, localised by the request's language.
                        throw new MellatecException(300, 255, (int)MellatecSystemError.MellatecApiCustomerIsNull, value.Language);
                    }

                    var expressNo = value.ExpressNo;

                    if (string.IsNullOrEmpty(expressNo))
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.MellatecApiExpressNoIsNull, value.Language);
                    }

                    // The lookup matches both the number and the customer, so a number belonging
                    // to another customer is reported as a package that does not exist.
                    var expressOrder = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == expressNo && p.CustomerId == customerId);

                    if (expressOrder == null)
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.MellatecApiExpressPackageDoesNotExist, value.Language);
                    }
                    // Checks run in order and the first match wins: a package with PayOn set is
                    // reported as already paid whatever its status is.
                    if (expressOrder.PayOn != null)
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.AlredyIsPaid, value.Language);
                    }
                    else if (expressOrder.ExpressStatuId != (byte)ExpressStatus.WaitPay)
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.ExpressPackageNotAbnormal, value.Language);
                    }

                    // FreightAmount is read with .Value in the total below, so it must be set; a
                    // freight of zero passes this check but adds no freight fee row.
                    if (expressOrder.FreightAmount == null)
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.FreightAmountisNull, value.Language);

                    }
                    // Collects the ids of the fee rows this payment covers; each becomes one
                    // ExpressPaymentRecord2Items link once the payment record exists.
                    List<Guid> dataGuid = new List<Guid>();
                    //包裹增值服务费
                    decimal packageValueAddedServicesAmount = 0;
                    // The value-added fee is computed only for a positive declared goods amount;
                    // otherwise it stays 0 and no fee item 17 row is touched.
                    if (expressOrder.GoodAmount != null && expressOrder.GoodAmount > 0)
                    {
                        // GoodType comes from ExpressSourceId: 1 gives 5, 3 gives 10, and any
                        // other value keeps 1. The fee is priced in the package's currency.
                        byte GoodType = 1;
                        if (expressOrder.ExpressSourceId == 1)//集運包裹
                        {
                            // 商城
                            GoodType = 5;
                        }
                        else if (expressOrder.ExpressSourceId == 3)
                        {
                            //来仓订单
                            GoodType = 10;
                        }
                        TransportPackageManage transportPackageManage = new TransportPackageManage();
                        packageValueAddedServicesAmount = transportPackageManage.GetTransportPackageFeeAmount(db, GoodType, expressOrder.GoodAmount.Value, expressOrder.CurrencyCode);

                        // An existing fee item 17 row for this package is reused, with its goods
                        // amount and credit overwritten with current values; otherwise a new row
                        // is created. Either way its id is linked, so a repeated attempt does not
                        // add a second row.
                        PackageItem2FinanceDetails valueAdded = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == 17 && p.PackageId == expressOrder.ExpressId);

                        if (valueAdded != null)
                        {
                            valueAdded.GoodAmount = expressOrder.GoodAmount;
                            valueAdded.Credit = packageValueAddedServicesAmount;
                            dataGuid.Add(valueAdded.ID);
                        }
                        else
                        {
                            PackageItem2FinanceDetails valueAdded2 = CreatePackageItem2FinanceDetails(db, expressOrder.ExpressId, expressOrder.ExpressNo, 17, expressOrder.GoodAmount, packageValueAddedServicesAmount, expressOrder.CurrencyCode);
                            dataGuid.Add(valueAdded2.ID);
                        }
                    }
                    // Null freight was rejected above, so this compares a set value; a freight of
                    // 0 skips the row but still adds 0 to the total.
                    if (expressOrder.FreightAmount > 0)
                    {
                        // The fee item is ExpressPackageFreight, or ShoppingMallOrderFreight when
                        // ExpressSourceId is 1. An existing row with that item gets GoodAmount 0
                        // and the freight as its credit; otherwise one is created with the same
                        // values.
                        byte feeItemId = (byte)FinancialCategory.ExpressPackageFreight;
                        if (expressOrder.ExpressSourceId == 1)//集運包裹
                        {
                            feeItemId = (byte)FinancialCategory.ShoppingMallOrderFreight;
                        }
                        PackageItem2FinanceDetails amount2 = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == feeItemId && p.PackageId == expressOrder.ExpressId);
                        if (amount2 != null)
                        {
                            amount2.GoodAmount = 0;
                            amount2.Credit = expressOrder.FreightAmount;
                            dataGuid.Add(amount2.ID);
                        }
                        else
                        {
                            PackageItem2FinanceDetails data = CreatePackageItem2FinanceDetails(db, expressOrder.ExpressId, expressOrder.ExpressNo, feeItemId, 0, expressOrder.FreightAmount.Value, expressOrder.CurrencyCode);
                            dataGuid.Add(data.ID);
                        }
                    }

                    //打包服务费 。
                    decimal packageBagTaxCost = 0;

                    // Packaging service and extra tax rows are only read, never created or
                    // changed; only a row with a positive credit counts, adding its credit to the
                    // total and its id to the links.
                    PackageItem2FinanceDetails amount3 = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == (byte)FinancialCategory.PackageServiceFee && p.PackageId == expressOrder.ExpressId && p.Credit > 0);
                    if (amount3 != null)
                    {
                        packageBagTaxCost = amount3.Credit.Value;
                        dataGuid.Add(amount3.ID);
                    }
                    //包裹额外关税
                    decimal packageExtraTax = 0;
                    PackageItem2FinanceDetails amount4 = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == (byte)FinancialCategory.PackageExtraTax && p.PackageId == expressOrder.ExpressId && p.Credit > 0);
                    if (amount4 != null)
                    {
                        packageExtraTax = amount4.Credit.Value;
                        dataGuid.Add(amount4.ID);
                    }

                    // Example: freight 20, value-added 3, packaging 5 and no extra tax give an
                    // Amount of 28, which is debited in the customer's default currency.
                    decimal Amount = expressOrder.FreightAmount.Value + packageValueAddedServicesAmount + packageBagTaxCost + packageExtraTax;
                    // The debit runs on the same context before SaveChanges. Its returned balance
                    // detail supplies the UniqueId stored as ChargeUniqueId and the SerialNo later
                    // used to find the balance detail for finance entries. The request's coupon
                    // number is passed along.
                    var tempBalanceDetail = Kernel.GetService<IPayService>().PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0, Amount, customer.DefaultCurrencyCode, 1, value.CouponNo, null, value.Language, customer.CustomerId, customer.CustomerName);

                    // Sender-pay packages move to WaitDispatch. Other packages move to
                    // Abnormal_WaitDispatch only when a trace shows them once Abnormal; otherwise
                    // their status is left unchanged here while PayOn is still set.
                    expressOrder.PayOn = DateTime.Now;
                    expressOrder.PayByName = customerName;
                    //包裹 更改包裹对应的 包裹集运仓 状态
                    if (expressOrder.PayTypeId == (byte)PayTypeEnum.SenderPay)
                    {
                        expressOrder.ExpressStatuId = (byte)ExpressStatus.WaitDispatch;
                    }
                    else if (db.ExpressOperationTraces.FirstOrDefault(p => p.ExpressId == expressOrder.ExpressId && p.ExpressStatuId == (byte)ExpressStatus.Abnormal) != null)
                    {
                        expressOrder.ExpressStatuId = (byte)ExpressStatus.Abnormal_WaitDispatch;
                    }

                    // Exactly one deposit-payment record is written per call, tying the package to
                    // the balance debit through ChargeUniqueId.
                    ExpressPaymentRecord tempExpressPaymentRecord = new ExpressPaymentRecord();
                    tempExpressPaymentRecord.ExpressId = expressOrder.ExpressId;
                    tempExpressPaymentRecord.UniqueId = Guid.NewGuid();
                    tempExpressPaymentRecord.Amount = Amount;
                    tempExpressPaymentRecord.CurrencyCode = customer.DefaultCurrencyCode;
                    tempExpressPaymentRecord.PayCustomerId = customer.CustomerId;
                    tempExpressPaymentRecord.IsAgent = false;
                    tempExpressPaymentRecord.CreatedOn = DateTime.Now;
                    tempExpressPaymentRecord.CreatedByName = customerName;
                    tempExpressPaymentRecord.StatuId = 1;//生效
                    tempExpressPaymentRecord.PaymentTypeId = (byte)PaymentMethod.DepositPayment;//余额支付
                    tempExpressPaymentRecord.PayById = customer.CustomerId;
                    tempExpressPaymentRecord.PayByName = customerName;
                    tempExpressPaymentRecord.PayOn = DateTime.Now;
                    tempExpressPaymentRecord.ChargeUniqueId = tempBalanceDetail.UniqueId;
                    db.ExpressPaymentRecords.AddObject(tempExpressPaymentRecord);

                    // Each link points at the record's UniqueId, which was assigned in code before
                    // AddObject, so no save is needed to know the key.
                    foreach (var tempid in dataGuid)
                    {
                        ExpressPaymentRecord2Items recore2 = new ExpressPaymentRecord2Items();
                        recore2.UniqueId = Guid.NewGuid();
                        recore2.PaymentRecordId = tempExpressPaymentRecord.UniqueId;
                        recore2.FeeId = tempid;
                        db.ExpressPaymentRecord2Items.AddObject(recore2);
                    }

                    string BalanceSerialNo = tempBalanceDetail.SerialNo;

                    // A WaitDispatch trace row is added whichever status was set on the package
                    // above.
                    ExpressOperationTrace tempExpressOperation = new ExpressOperationTrace();
                    tempExpressOperation.UniqueId = Guid.NewGuid();
                    tempExpressOperation.ExpressId = expressOrder.ExpressId;
                    tempExpressOperation.ExpressStatuId = (byte)ExpressStatus.WaitDispatch;
                    tempExpressOperation.OperationName = customerName;
                    tempExpressOperation.OperationOn = DateTime.Now;
                    db.ExpressOperationTraces.AddObject(tempExpressOperation);

                    // Only a positive count counts as success; a save that changes nothing is
                    // turned into PayFailure. Everything after this runs only once the payment is
                    // stored.
                    if (db.SaveChanges() > 0)
                    {
                        //订单来源为闪送
                        if (expressOrder.SourceId == (byte)ExpressSource.快递闪送)
                        {
                            // Publishing has its own try, so a queue failure is only logged and
                            // neither fails the call nor undoes the saved payment.
                            try
                            {
                                // The JSON message carries the express number, the PaymentSuccess
                                // node type and PayOn as a string. It is sent to a direct exchange
                                // with a routing key of the fixed name plus the batch suffix from
                                // app settings, or a built-in suffix when that setting is absent.
                                FlashDeliveryStatusNodeEto FlashDeliveryStatusNodeEto = new FlashDeliveryStatusNodeEto();
                                //闪送订单编号
                                FlashDeliveryStatusNodeEto.FlashDeliveryNO = expressOrder.ExpressNo;
                                //闪送节点类型
                                FlashDeliveryStatusNodeEto.StatusNodeType = (byte)Mellatec.Server.Services.Common.Enums.OtherModel.FlashDeliverySatusNodeEnums.PaymentSuccess;
                                //闪送节点值
                                FlashDeliveryStatusNodeEto.StatusNodeValue = new FlashDeliveryStatusNodeValueObjectEto()
                                {
                                    ValueString = expressOrder.PayOn.ToString()
                                };
                                //获取批次号
                                string DefaultBatch = ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";
                                //获取服务
                                RabbitProducerBuilder producerBuilder = new RabbitProducerBuilder();
                                //设置交换器
                                producerBuilder.SetExchange("Loda.DeliverOrder.Exchange", "direct", false);
                                //设置路由 路由规则服务异步通知调用【DeliverOrder.UpdateOrderOfPaymentStatus】
                                producerBuilder.SetRoutingKey("DeliverOrder.UpdateOrderOfPaymentStatus" + DefaultBatch);
                                //生成消息队列生产者
                                IRabbitProducer producer = producerBuilder.Build();
                                //发布消息
                                producer.PublishMessage(JsonConvert.SerializeObject(FlashDeliveryStatusNodeEto));
                                ServerSide.Instance.Info($"闪送单：{FlashDeliveryStatusNodeEto.FlashDeliveryNO}，推送付款订单信息进入队列");
                            }
                            catch (Exception ex)
                            {
                                ServerSide.Instance.Info("推送消息队列失败,原因：" + ex.Message);
                            }
                        }

                        //包裹扣费成功后 纳入到新版财务详情
                        try
                        {
                            // Finance entries need the serial number from the debit. One balance
                            // item detail is created for each fee row of the package that has a
                            // credit and is not WarehousingOrder, skipping rows that already have
                            // a non-deleted detail, so re-running does not duplicate them.
                            if (!string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                IFinanceAmountsServices financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                                if (balanceDetail != null)
                                {
                                    var listPackageItem2FinanceDetails = db.PackageItem2FinanceDetails.Where(p => p.PackageId == expressOrder.ExpressId && p.Credit != null && p.FeeItem != (byte)FinancialCategory.WarehousingOrder).ToList();
                                    if (listPackageItem2FinanceDetails.Count() > 0)
                                    {
                                        foreach (var item in listPackageItem2FinanceDetails)
                                        {
                                            if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0) == null)
                                            {
                                                // Each detail uses the balance detail's ChargeId and
                                                // CreatedOn, with the fee row's credit, fee item,
                                                // currency and id.
                                                financeAmountsServices.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                            }
                                        }
                                        // This is a second, separate save, so a failure here
                                        // leaves the payment saved; the catch below only logs it
                                        // as fatal.
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ServerSide.Instance.Fatal("包裹扣费成功，但是纳入新版财务详情失败", ex);
                        }
                        response.ExpressId = expressOrder.ExpressId.ToString();
                        response.ExpressNo = expressOrder.ExpressNo;
                    }
                    else
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.PayFailure, value.Language);
                    }

                }
            }
            catch (MellatecException MellatecEx)
            {
                // Both handlers rethrow, so callers see every exception and never get a response
                // from a failed payment.
                throw MellatecEx;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only on success, with ExpressId and ExpressNo filled in.
            return response;
        }
        /// <summary>
        /// 集运包裹支付
        /// </summary>
        /// <param name="param"></param>
        /// <param name="customerId"></param>
        /// <param name="customerName"></param>
        /// <returns></returns>
        public BatchExpressPayResponse BatchExpressPay(BatchExpressPayRequest param, long customerId, string customerName)
        {
            // Unlike CutExpressPackageFreight, this method reports errors in the response: any
            // exception is caught at the end and returned as ErrCode "603" with its message.
            BatchExpressPayResponse response = new BatchExpressPayResponse();

            try
            {
                // AllTotalAmount sums every item's computed amount, and tempDate is the one
                // timestamp for the whole batch. BalanceDetailSerialNo stays empty unless a
                // deposit debit happens. The two lists receive one entry per item in request
                // order.
                decimal AllTotalAmount = 0;
                DateTime tempDate = DateTime.Now;
                string BalanceDetailSerialNo = string.Empty;
                List<ExpressPaymentRecord> ExpressPaymentRecordList = new List<ExpressPaymentRecord>();
                List<BusinessExpress> tempExpressOrderList = new List<BusinessExpress>();

                using (ErpEntities db = new ErpEntities())
                {
                    // A missing customer throws at once and ends in the 603 response.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId) ?? throw new MellatecException(300, 255, (int)MellatecSystemError.MellatecApiCustomerIsNull, param.Language);

                    // Items are handled in request order. The first failing item throws out of
                    // ForEach before any SaveChanges, so none of the batch's changes to this
                    // context are saved.
                    param.Items.ForEach(p =>
                    {
                        // The lookup matches both the number and the customer, as in the single
                        // payment.
                        var expressOrder = db.BusinessExpresses.FirstOrDefault(q => q.ExpressNo == p.ExpressNo && q.CustomerId == customerId);

                        OperationResult operationResult;

                        // On failure, the thrown code is the string "300.255." followed by the
                        // numeric system error, and the message is the error name with the express
                        // number.
                        if (CanPayInBatch(expressOrder, out operationResult) == false)
                        {
                            throw new MellatecException(operationResult.Code, operationResult.Message);
                        }

                        // The temporary order is found by the package's receiving address and the
                        // customer's currency. It supplies the packaging cost, amplified tax and
                        // template fee id used below.
                        PackageTempExpressOrderManage packageTempExpressOrderManage = new PackageTempExpressOrderManage();
                        PackageTempExpressOrder packageTempExpressOrder = packageTempExpressOrderManage.QueryExpressOrderTemporary(new PackageTempExpressOrderManage.QueryExpressOrderTemporaryRequest()
                        {
                            CountryCode = expressOrder.ReceiveCountryCode,
                            StateOrProvinceName = expressOrder.ReceiveStateOrProvinceName,
                            CityName = expressOrder.ReceiveCityName,
                            DistrictName = expressOrder.ReceiveDistrictName,
                            Address = expressOrder.ReceiveAddress,
                            Address2 = expressOrder.ReceiveAddress2,
                            Address3 = expressOrder.ReceiveAddress3,
                            // The package keeps no post code, receiver names or sixth address line, so the
                            // temporary order is the one kept without them (not matched on the phone number).
                            PostCode = null,
                            FirstName = null,
                            LastName = null,
                            Address6 = null,
                            CurrencyCode = customer.DefaultCurrencyCode
                        });


                        //包裹增值服务费
                        decimal packageValueAddedServicesAmount = 0;
                        // The GoodType mapping is the same as in CutExpressPackageFreight: source
                        // 1 gives 5, 3 gives 10, and any other value gives 1.
                        if (expressOrder.GoodAmount != null && expressOrder.GoodAmount > 0)
                        {
                            byte GoodType = 1;
                            if (expressOrder.ExpressSourceId == 1)//集運包裹
                            {
                                // 商城
                                GoodType = 5;
                            }
                            else if (expressOrder.ExpressSourceId == 3)
                            {
                                //来仓订单
                                GoodType = 10;
                            }
                            TransportPackageManage transportPackageManage = new TransportPackageManage();
                            packageValueAddedServicesAmount = transportPackageManage.GetTransportPackageFeeAmount(db, GoodType, expressOrder.GoodAmount.Value, expressOrder.CurrencyCode);
                        }

                        // Example: freight 20, packaging 5, value-added 3 and amplified tax 0 give
                        // 28. The item's requested Amount must equal this exactly, or the whole
                        // batch fails with a message naming the number.
                        decimal Amount = expressOrder.FreightAmount.Value + packageTempExpressOrder.PackageBagTaxCost + packageValueAddedServicesAmount + packageTempExpressOrder.PackageAmplifyTax;
                        if (Amount != p.Amount)
                        {
                            throw new MellatecException($"当前支付单号【{p.ExpressNo}】请求金额【{p.Amount}】不等于系统计算支付金额【{Amount}】,操作失败");
                        }
                        AllTotalAmount += Amount;

                        // Each item is paid by its own template when it has one, else from the
                        // deposit.
                        bool useTemplate = packageTempExpressOrder.TemplateFeeId > 0;
                        if (useTemplate)
                        {
                            // Template-paid items are marked paid and set to WaitDispatch here;
                            // deposit-paid items once the balance is debited below.
                            expressOrder.PayOn = tempDate;
                            expressOrder.PayByName = customerName;
                            expressOrder.ExpressStatuId = (byte)ExpressStatus.WaitDispatch;

                        }

                        // Each item gets its own payment record, typed TemplateUse or
                        // DepositPayment according to useTemplate.
                        ExpressPaymentRecord tempExpressPaymentRecord = new ExpressPaymentRecord();
                        tempExpressPaymentRecord.ExpressId = expressOrder.ExpressId;
                        tempExpressPaymentRecord.UniqueId = Guid.NewGuid();
                        tempExpressPaymentRecord.Amount = Amount;
                        tempExpressPaymentRecord.CurrencyCode = customer.DefaultCurrencyCode;
                        tempExpressPaymentRecord.PayCustomerId = customer.CustomerId;
                        tempExpressPaymentRecord.IsAgent = false;
                        tempExpressPaymentRecord.CreatedOn = tempDate;
                        tempExpressPaymentRecord.CreatedByName = customerName;
                        tempExpressPaymentRecord.StatuId = 1;//生效
                        tempExpressPaymentRecord.PaymentTypeId = useTemplate ? (byte)PaymentMethod.TemplateUse : (byte)PaymentMethod.DepositPayment;
                        tempExpressPaymentRecord.PayById = customer.CustomerId;
                        tempExpressPaymentRecord.PayByName = customerName;
                        tempExpressPaymentRecord.PayOn = tempDate;
                        // Deposit records start with an empty ChargeUniqueId, filled in after the
                        // single debit. Template records instead carry the temporary order's
                        // UniqueId, the template fee id and the PackagePayment type.
                        if (!useTemplate)
                        {
                            tempExpressPaymentRecord.ChargeUniqueId = Guid.Empty;
                        }
                        else
                        {
                            tempExpressPaymentRecord.ExpressTempOrderId = packageTempExpressOrder.UniqueId;
                            tempExpressPaymentRecord.ExpressTemplateId = packageTempExpressOrder.TemplateFeeId;
                            tempExpressPaymentRecord.ExpressTempOrderTypeId = (byte)ExpressTemporaryPayType.PackagePayment;
                        }

                        db.ExpressPaymentRecords.AddObject(tempExpressPaymentRecord);

                        if (!useTemplate)
                        {
                            // One link row per charged fee row of the package (not the COD amount), as
                            // CutExpressPackageFreight ties its payment to the fees it covered.
                            foreach (var fee in db.PackageItem2FinanceDetails.Where(q => q.PackageId == expressOrder.ExpressId && q.Credit > 0 && q.FeeItem != (byte)FinancialCategory.CodAmountConfig && q.FeeItem != (byte)FinancialCategory.WarehousingOrder).ToList())
                            {
                                ExpressPaymentRecord2Items recore2 = new ExpressPaymentRecord2Items();
                                recore2.UniqueId = Guid.NewGuid();
                                recore2.PaymentRecordId = tempExpressPaymentRecord.UniqueId;
                                recore2.FeeId = fee.ID;
                                db.ExpressPaymentRecord2Items.AddObject(recore2);
                            }
                        }


                        // Records and packages are appended together, so index i in both lists
                        // refers to the same item in the background task.
                        ExpressPaymentRecordList.Add(tempExpressPaymentRecord);

                        BusinessExpress tempExpressOrder = expressOrder;
                        tempExpressOrder.BalanceSerialNo = BalanceDetailSerialNo;
                        tempExpressOrderList.Add(tempExpressOrder);
                    });

                    // The balance is debited once for the batch's deposit items, if it has any. The
                    // requested total must match the sum of the item amounts.
                    var depositRecordList = ExpressPaymentRecordList.Where(M => M.PaymentTypeId == (byte)PaymentMethod.DepositPayment).ToList();
                    if (depositRecordList.Count > 0)
                    {
                        // The total is checked only when the batch has deposit items. It includes
                        // template items too, so 28 deposit plus 12 template requires an AllAmount
                        // of 40.
                        if(AllTotalAmount != param.AllAmount)
                        {
                            throw new MellatecException($"当前请求支付金额【{param.AllAmount}】不等于系统计算应付总金额【{AllTotalAmount}】,操作失败");
                        }
                        // The debit covers only the deposit records' amounts: in the example
                        // above, 28 is debited and the 12 is left to the template.
                        var tempBalanceDetail = Payservice.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0, depositRecordList.Sum(M => M.Amount), customer.DefaultCurrencyCode, 1, null, null, param.Language, customer.CustomerId, customer.CustomerName);
                        BalanceDetailSerialNo = tempBalanceDetail.SerialNo;
                        // Every deposit record in the batch shares the single debit's UniqueId.
                        depositRecordList.ForEach(M =>
                        {
                            M.ChargeUniqueId = tempBalanceDetail.UniqueId;
                        });
                        // This runs over every package in the batch, so template-paid ones are
                        // also given the shared date, payer and WaitDispatch.
                        tempExpressOrderList.ForEach(M =>
                        {
                            M.PayOn = tempDate;
                            M.PayByName = customerName;
                            M.ExpressStatuId = (byte)ExpressStatus.WaitDispatch;
                        });
                    }

                    // Only a negative count is treated as failure here, so a save that changes
                    // zero rows passes.
                    if (db.SaveChanges() < 0)
                    {
                        throw new MellatecException(300, 255, (int)MellatecSystemError.PayFailure, param.Language);
                    }
                }

                // Finance entries are written on a fresh context in a task that is not awaited.
                // The method returns before it finishes, and its rethrown exceptions never reach
                // the response.
                Task.Run(() =>
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        try
                        {
                            if (tempExpressOrderList.Count > 0)
                            {
                                // With no serial number, which is a batch of template items only, no
                                // finance entries are created.
                                if (!string.IsNullOrEmpty(BalanceDetailSerialNo))
                                {
                                    IFinanceAmountsServices financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                    var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceDetailSerialNo);

                                    // Records and packages are paired by index, relying on both
                                    // lists having been filled in the same order.
                                    for (int i = 0; i < tempExpressOrderList.Count; i++)
                                    {
                                        var tempExpressPaymentRecord = ExpressPaymentRecordList[i];
                                        var tempExpressOrder = tempExpressOrderList[i];
                                        bool useTemplate = tempExpressPaymentRecord.PaymentTypeId == (byte)PaymentMethod.TemplateUse;

                                        // Template items also update the stored paid mobile order
                                        // with the package, customer, warehouse, payment type and
                                        // amount.
                                        if (useTemplate)
                                        {
                                            PelbeRexOrderCloudManage.UpdateStoragePaidMobileOrder(tempExpressOrder.ExpressId, tempExpressOrder.CustomerId, tempExpressOrder.WarehouseId,
                                                    tempExpressPaymentRecord.PaymentTypeId, tempExpressPaymentRecord.Amount, db);
                                        }

                                        var PackageItem2FinanceDetailsList = db.PackageItem2FinanceDetails.Where(p => p.PackageId == tempExpressOrder.ExpressId && p.Credit != null && p.FeeItem != (byte)FinancialCategory.WarehousingOrder).ToList();
                                        foreach (var item in PackageItem2FinanceDetailsList)
                                        {
                                            // Fee rows that already have a non-deleted balance
                                            // item detail are skipped, so re-running adds no
                                            // duplicates.
                                            if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0) == null)
                                            {
                                                // Template items get ChargeId 0 and deposit items
                                                // the debit's ChargeId; every detail is dated with
                                                // the batch's tempDate.
                                                financeAmountsServices.CreateBalanceItemDetail(db, useTemplate ? 0 : balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, tempDate);
                                            }
                                        }
                                    }
                                }
                                // Saves even when no serial number exists, in which case nothing
                                // was added in this task.
                                db.SaveChanges();
                            }
                        }
                        catch (Exception)
                        {

                            throw;
                        }
                    }
                }).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // Validation, amount mismatch and save failures all map to "603"; on success the
                // response is returned without these fields being set.
                response.ErrCode = "603";
                response.ErrMsg = e.Message;
            }

            return response;
        }

        /// <summary>
        /// Whether the express order can be paid in a batch, with the same checks as CutExpressPackageFreight: it
        /// exists, is not paid, waits for payment and has its freight; else false with why.
        /// </summary>
        private static bool CanPayInBatch(BusinessExpress expressOrder, out OperationResult operationResult)
        {
            // These are the same checks, in the same order, as CutExpressPackageFreight; the first
            // match wins, and a missing order, including one looked up by an empty number, reports
            // that the package does not exist.
            MellatecSystemError? error = expressOrder == null ? MellatecSystemError.MellatecApiExpressPackageDoesNotExist
                : expressOrder.PayOn != null ? MellatecSystemError.AlredyIsPaid
                : expressOrder.ExpressStatuId != (byte)ExpressStatus.WaitPay ? MellatecSystemError.ExpressPackageNotAbnormal
                : expressOrder.FreightAmount == null ? MellatecSystemError.FreightAmountisNull
                : null;
            // Code is "300.255." plus the error's numeric value; Message is the error name
            // followed by ": " and the express number, which is null-guarded because the order may
            // be missing.
            operationResult = error == null ? null : new OperationResult
            {
                Code = "300.255." + (int)error.Value,
                Message = error.Value + ": " + expressOrder?.ExpressNo
            };
            // True only when no check failed, in which case operationResult is null.
            return error == null;
        }
    }
}
