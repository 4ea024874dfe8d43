using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Eto;
using Mellatec.Basic.Contracts;
using Mellatec.Cache;
using Mellatec.Cache.Service;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using TransnationalDeliveryService = Mellatec.Api.Enums.DistributionServiceType;
using BusinessExpressSource = Mellatec.Api.Enums.ExpressSource;
using ExpressStatu = Mellatec.Api.Enums.ExpressStatus;
using ExpressTranType = Mellatec.Api.Enums.ExpressTransportTypeEnum;
using PackageFreight = PelbeRex.Data.Common.Enums.CalculateFreightType;
using ExpressPaymentRecordPaymentType = Mellatec.Api.Enums.PaymentMethod;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 进仓处理定制服务数据
    /// </summary>
    public class BoxDistributionManage
    {
        /// <summary>
        /// 处理入库进仓定制服务
        /// </summary>
        public void GetInWarehouseBoxDistributionServiceToMq()
        {
            // Holds the code of the customer currently being processed; it is overwritten on every
            // row and read by the success log, while the failure log uses the loop-local cusCode
            // instead.
            var customerCode = string.Empty;
            try
            {
                // The stored procedure takes no arguments, so an empty parameter array is passed.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                };

                // The result set must contain at least two tables: table 0 lists customers by
                // CustomerCode, and table 1 lists box rows carrying CustomerCode and BoxSerialNo
                // that are filtered per customer below.
                var ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetDistributionServiceBoxAtWare", sqlParameters);

                DataTable dt = ds.Tables[0];

                // An empty customer table ends the method normally, with nothing logged and
                // nothing thrown.
                if (dt.Rows.Count > 0)
                {
                    // Each customer row is handled on its own. If the same code appears twice, its
                    // boxes are processed twice; on the second pass, boxes that already have a
                    // delivery order fail inside CreateDeliveryOrder and are logged there.
                    foreach (DataRow row in dt.Rows)
                    {
                        // A DBNull customer code becomes an empty string through ToString, so the
                        // filter then looks for box rows whose CustomerCode is ''.
                        var cusCode = row["CustomerCode"].ToString();
                        customerCode = cusCode;
                        try
                        {
                            // Single quotes are doubled so a customer code containing a quote
                            // cannot break the DataTable filter expression.
                            var dataRows = ds.Tables[1].Select(string.Format("CustomerCode = '{0}'", cusCode.Replace("'", "''")));
                            // CopyToDataTable throws when no box rows match; the per-customer
                            // catch logs that customer as failed and moves on.
                            var cusDt = dataRows.CopyToDataTable();
                            // Collects the serial numbers of this customer's boxes; rows with an
                            // empty or DBNull serial number are dropped, because DBNull.ToString
                            // yields an empty string.
                            List<string> cusBoxNoes = new List<string>();
                            foreach (DataRow boxrow in cusDt.Rows)
                            {
                                var boxSerialNo = boxrow["BoxSerialNo"].ToString();
                                if (!string.IsNullOrEmpty(boxSerialNo))
                                {
                                    cusBoxNoes.Add(boxSerialNo);
                                }
                            }
                            // A customer whose box rows all lack serial numbers skips handling
                            // entirely but still reaches the success log below.
                            if (cusBoxNoes != null && cusBoxNoes.Count > 0)
                            {
                                // Per-box failures are caught and logged inside
                                // HandleInWarehouseBoxDistributionService, so only errors outside
                                // its box loop reach the catch below.
                                HandleInWarehouseBoxDistributionService(cusBoxNoes);
                            }

                            // Success here means only that the box list was handed over;
                            // individual boxes may still have failed and been logged by the
                            // handler.
                            ServerSide.Instance.Info($"客户代号:{customerCode}，处理成功");
                        }
                        catch (Exception ex)
                        {
                            // Logs and swallows the failure so the remaining customers are still
                            // processed.
                            ServerSide.Instance.Error($"客户代号:{cusCode}，处理失败,原因：{ex.Message}", ex);
                        }
                    }

                }
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Error($"处理失败,原因：{ex.Message}", ex);
                // A business exception is rethrown as a new MellatecException carrying only the
                // message, which drops the original stack trace.
                throw new MellatecException(ex.Message);
            }
            catch (Exception ex)
            {
                // Failures outside the per-customer loop, such as the stored procedure call
                // itself, are logged and rethrown with their original stack.
                ServerSide.Instance.Error($"处理失败,原因：{ex.Message}", ex);
                throw;
            }
        }

        /// <summary>
        /// 处理入库进仓定制服务
        /// </summary>
        /// <produces>JSON</produces>
        /// <param name="boxNoes">箱号清单</param>
        public void HandleInWarehouseBoxDistributionService(List<string> boxNoes)
        {
            // Only the service lookups and the loop sit directly in this outer try; each box has
            // its own try below.
            try
            {
                // The five services are resolved once per call and shared by every box in the
                // list.
                var payService = Kernel.GetService<IPayService>();
                var basicService = Kernel.GetService<IBasicService>();
                var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();
                var notifyService = Kernel.GetService<INotifyService>();

                // A null or empty list is only warned about and returns without throwing.
                if (boxNoes == null || boxNoes.Count <= 0)
                {
                    ServerSide.Instance.Warn("未找到定制箱子数据");
                    return;
                }
                foreach (var boxNo in boxNoes)
                {
                    // Blank entries are skipped silently, without a log line.
                    if (string.IsNullOrEmpty(boxNo))
                    {
                        continue;
                    }
                    // Everything for one box runs inside this try, so a throw anywhere below ends
                    // only that box.
                    try
                    {
                        // Each box gets its own context, so pending changes from a box that throws
                        // are dropped with that context instead of being saved together with the
                        // next box.
                        using (ErpEntities erp = new ErpEntities())
                        {
                            // Gathers one entry per fee line written for this box; after the
                            // balance charge is saved, each entry becomes a balance detail line.
                            var tranItems = new List<TranBoxItem>();
                            // Matches only boxes with no TargetWarehouseId; if several such rows
                            // share the serial number, FirstOrDefault takes one of them.
                            var tranBox = erp.StockOutBoxes.FirstOrDefault(p =>
                                p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                            // A box that cannot be found aborts with a plain Exception, which the
                            // per-box catch logs as an error.
                            if (tranBox == null)
                            {
                                throw new Exception("未找到海外箱子");
                            }

                            // Boxes whose InStockStatusId is 15 or 5 are rejected before any
                            // charge is calculated.
                            if (tranBox.InStockStatusId == 15 || tranBox.InStockStatusId == 5)
                            {
                                throw new Exception("箱子未海外签收");
                            }

                            // The customer is looked up by the box's CustomerCode; its id,
                            // website, currency and name drive both the charge and the delivery
                            // order.
                            var customer = erp.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);
                            if (customer == null)
                            {
                                // A missing customer aborts this box with a business exception,
                                // which is still caught by the per-box handler and does not stop
                                // the loop.
                                throw new MellatecException("未找到客户信息");
                            }

                            // Defaults used when the box has no distribution-service row: service
                            // type 5, and neither automatic charging nor automatic delivery, so
                            // such a box is never charged or dispatched here.
                            byte deliveryServiceTypeId = 5;
                            bool isAutoDeduction = false;
                            bool isAutoDelivery = false;
                            // The distribution-service row, looked up by box serial number,
                            // decides the service type passed to CreateDeliveryOrder and whether
                            // charging and delivery happen automatically.
                            var disInfo =
                                erp.DistributionServiceBoxes.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo);
                            if (disInfo != null)
                            {
                                // A row's DeliveryServiceTypeId replaces the default of 5;
                                // CreateDeliveryOrder compares it with 1 and with the 自提 value.
                                deliveryServiceTypeId = disInfo.DeliveryServiceTypeId;
                                // A null flag on an existing distribution-service row means
                                // enabled, unlike the false default used when the row is missing.
                                isAutoDeduction = disInfo.IsAutoDeduction ?? true;
                                isAutoDelivery = disInfo.IsAutoDelivery ?? true;
                            }

                            //如果扣费，还未扣费
                            decimal exchange_rate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId)
                                .CustomerRate;
                            // Starts false. It becomes true after the charging save below writes
                            // rows, or when the box was already paid. The exchange rate above is
                            // fetched for every box and later divides the box cost, box freight
                            // and goods-payment amounts.
                            var isDispath = false;
                            // A box counts as paid when it needs no freight payment or already has
                            // a payment time; this lets already-paid boxes go on to delivery even
                            // though the charging block is skipped.
                            var isPaid = !tranBox.IsNeedPayFreight || tranBox.PayFreightOn.HasValue;
                            // Charging runs only when the box needs freight payment, has a CN2TH
                            // amount and has no payment time yet. A box that needs payment but has
                            // no CN2TH amount is never charged here and, because isPaid is false,
                            // never gets a delivery order.
                            if (tranBox.IsNeedPayFreight)
                            {
                                // A null CN2TH amount leaves the charge block skipped; see the
                                // rule on isPaid for what happens to delivery.
                                if (tranBox.ShouldIncomeCN2THFreightAmount != null)
                                {
                                    // PayFreightOn is the marker this method sets after charging,
                                    // so this test prevents a second charge on a later run.
                                    if (!tranBox.PayFreightOn.HasValue)
                                    {
                                        //判断箱子是否已经扣费；没有则进行扣费，并设置配送自提信息为配送自提件，已扣费
                                        //箱子没有扣费情况下

                                        //定制服务只要开启，必然开启自动配送和自动扣费

                                        //如果设置了不自动配送扣费，以表格为主
                                        if (!isAutoDeduction)
                                        {
                                            // Skips this box entirely, including delivery
                                            // creation, when automatic charging is off and freight
                                            // is still unpaid.
                                            continue;
                                        }

                                        //查询客户余额
                                        var balance =
                                            customerBalanceService.GetCustomerBalance(customer.CustomerId,
                                                customer.DefaultCurrencyCode);

                                        //获取国际运费
                                        var guojiFreight = tranBox.ShouldIncomeCN2THFreightAmount.Value;
                                        // The TH2TH amount is optional; a missing value counts as
                                        // zero transfer freight.
                                        var tongcangFreight = tranBox.ShouldIncomeTH2THFreightAmount ?? 0;
                                        //支付货款
                                        decimal payGoodAmount = default(decimal);
                                        // Box cost is entered in another currency: it is divided
                                        // by the customer rate and rounded into the customer's
                                        // currency. Example: cost 350 with rate 35 gives 10 before
                                        // rounding. Null, zero or negative costs stay 0.
                                        if (tranBox.BoxCost != null)
                                        {
                                            if (tranBox.BoxCost.Value > 0)
                                            {
                                                payGoodAmount = AmountCurrencyConvert.UnitPrice(
                                                    tranBox.BoxCost.Value / exchange_rate,
                                                    customer.DefaultCurrencyCode);
                                            }
                                        }

                                        decimal freight = default(decimal);
                                        // Box freight uses the same divide-by-rate and UnitPrice
                                        // rounding as box cost; a null or non-positive value stays
                                        // 0.
                                        if (tranBox.BoxFreight != null)
                                        {
                                            if (tranBox.BoxFreight.Value > 0)
                                            {
                                                freight = AmountCurrencyConvert.UnitPrice(
                                                    tranBox.BoxFreight.Value / exchange_rate,
                                                    customer.DefaultCurrencyCode);
                                            }
                                        }

                                        decimal paygoodMent = default(decimal);
                                        // Goods payment follows the same conversion; a null or
                                        // non-positive value contributes nothing.
                                        if (tranBox.BoxGoodPayment != null)
                                        {
                                            if (tranBox.BoxGoodPayment.Value > 0)
                                            {
                                                paygoodMent = AmountCurrencyConvert.UnitPrice(
                                                    tranBox.BoxGoodPayment.Value / exchange_rate,
                                                    customer.DefaultCurrencyCode);
                                            }
                                        }

                                        // The two forklift fees, like both freight amounts, are
                                        // added as stored, without division by the exchange rate;
                                        // null counts as 0.
                                        var cnForklift = tranBox.CNForkliftFee ?? 0;
                                        var khForklift = tranBox.KHForkliftFee ?? 0;

                                        // Total charge = international + transfer freight +
                                        // converted box cost + converted box freight + converted
                                        // goods payment + both forklift fees. Example: 100 + 20 +
                                        // 0 + 5 + 0 + 3 + 2 = 130, which must not exceed the
                                        // balance.
                                        var allAmount = guojiFreight + tongcangFreight + payGoodAmount + freight +
                                                        paygoodMent + cnForklift + khForklift;
                                        // A zero or negative total is treated as bad data and
                                        // aborts this box rather than recording a zero invoice.
                                        if (allAmount <= 0)
                                        {
                                            // Thrown before anything is staged in the context, so
                                            // this box leaves no invoice behind.
                                            throw new MellatecException("支付总金额异常");
                                        }

                                        //余额不足
                                        if (balance < allAmount)
                                        {
                                            //发送余额不足消息
                                            try
                                            {
                                                // Sends a low-balance notice for this box to the
                                                // single customer; any failure of the notification
                                                // call is ignored by the empty catch.
                                                var cusIds = new List<long>();
                                                cusIds.Add(customer.CustomerId);
                                                notifyService.CreateNotificationTask(cusIds, tranBox.UniqueId,
                                                    SendNoticeType.定制服务余额不足, customer.CustomerName);
                                            }
                                            catch
                                            {
                                            }

                                            // The box is left unpaid with PayFreightOn still null,
                                            // so a later run will try to charge it again.
                                            ServerSide.Instance.Info(
                                                $"箱子号{tranBox.BoxSerialNo}自动扣费失败，余额不足；国际运费：{tranBox.ShouldIncomeCN2THFreightAmount}");
                                            // Moves to the next box without creating a delivery
                                            // order, because the delivery step is below this
                                            // point.
                                            continue;
                                        }

                                        //生成收款单据
                                        var InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                                        // Any exception in the staging, charging or saving below
                                        // is logged and rethrown by the matching catch, which ends
                                        // this box.
                                        try
                                        {
                                            // The invoice total is allAmount rounded into the
                                            // customer's default currency, and the audit fields
                                            // name the system user with id 0.
                                            var invoices = new Invoice
                                            {
                                                InvoiceId = Guid.NewGuid(),
                                                InvoiceNo = InvoiceNo,
                                                WarehouseId = tranBox.WarehouseId,
                                                CustomerCode = tranBox.CustomerCode,
                                                CurrencyCode = customer.DefaultCurrencyCode,
                                                CreatedOn = DateTime.Now,
                                                CreatedByName = "sys",
                                                CreatedById = 0,
                                                ModifiedOn = DateTime.Now,
                                                ModifiedByName = "sys",
                                                ModifiedById = 0,
                                                DeletionStateCode = 0,
                                                TotalFreightAmount =
                                                    AmountCurrencyConvert.UnitPrice(Convert.ToDecimal(allAmount),
                                                        customer.DefaultCurrencyCode),
                                                Remark = "定制服务自动扣费",
                                                UniqueId = Guid.NewGuid()
                                            };

                                            // AddObject only stages the invoice; nothing is
                                            // written until SaveChanges further down.
                                            erp.Invoices.AddObject(invoices);

                                            // The link row ties the new invoice to this box
                                            // through the client-generated InvoiceId, which exists
                                            // before saving.
                                            var inv2box = new Invoices2Boxes
                                            {
                                                UniqueId = Guid.NewGuid(),
                                                InvoiceId = invoices.InvoiceId,
                                                BoxId = tranBox.BoxId
                                            };
                                            erp.Invoices2Boxes.AddObject(inv2box);

                                            // Setting PayFreightOn marks the box as charged; the
                                            // next run's !PayFreightOn.HasValue check relies on it
                                            // to avoid charging twice.
                                            tranBox.PayFreightOn = DateTime.Now;
                                            // The payer fields mark the charge as made by the
                                            // system user with id 0, matching the invoice audit
                                            // fields.
                                            tranBox.PayFreightById = 0;
                                            tranBox.PayFreightByName = "sys";
                                            // CN2THFreightAmount stores the international freight
                                            // rounded into the invoice currency; this rounded
                                            // value, not guojiFreight, is what the fee line and
                                            // balance detail use.
                                            tranBox.CN2THFreightAmount =
                                                AmountCurrencyConvert.UnitPrice(guojiFreight, invoices.CurrencyCode);
                                            // Rounding can bring a tiny positive amount down to
                                            // zero; throwing here discards the pending invoice
                                            // before anything is saved.
                                            if (tranBox.CN2THFreightAmount <= 0)
                                            {
                                                throw new MellatecException(
                                                    $"箱子：{tranBox.BoxSerialNo}国际运费不能小于等于0");
                                            }

                                            // The transfer freight is rounded the same way, with
                                            // no positive-amount check, because the fee block
                                            // below runs only for a positive raw amount.
                                            tranBox.TH2THFreightAmount =
                                                AmountCurrencyConvert.UnitPrice(tongcangFreight, invoices.CurrencyCode);
                                            //记录费用信息国际运费
                                            //中转运费
                                            if (guojiFreight > 0)
                                            {
                                                Guid? gujifreightId = null;
                                                // FeeItem 9 holds CN2TH freight. An existing fee
                                                // line for the same box is overwritten instead of
                                                // duplicated, so reruns update a single line.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 9);
                                                // With no existing line, CreateBoxFreightItemDetail
                                                // stages a new one in this context and returns its
                                                // id, which the balance detail needs later.
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    gujifreightId =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 9,
                                                            tranBox.CN2THFreightAmount, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    // An existing line gets the new rounded amount as
                                                    // its Credit and keeps its id, so the balance detail
                                                    // points at the same line.
                                                    freightItem2FinanceDetails.Credit = tranBox.CN2THFreightAmount;
                                                    gujifreightId = freightItem2FinanceDetails.ID;
                                                }

                                                // The fee id is needed later to link the balance
                                                // detail line to this fee line, which is why Value
                                                // is read unconditionally.
                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo,
                                                    tranBox.CN2THFreightAmount.Value, gujifreightId.Value, 9);
                                                // A TranBoxItem joins the list only when Contains,
                                                // under TranBoxItem's own equality, finds no equal
                                                // entry already there.
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //同仓运费
                                            if (tongcangFreight > 0)
                                            {
                                                Guid? tongcangfreightId = null;
                                                // FeeItem 12 holds TH2TH freight, with the same
                                                // upsert-by-box rule as the international line.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 12);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // A new TH2TH line is staged using the rounded
                                                    // TH2THFreightAmount, not the raw tongcangFreight.
                                                    tongcangfreightId =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 12,
                                                            tranBox.TH2THFreightAmount, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    // Updating Credit on a tracked entity is enough;
                                                    // SaveChanges below writes the change.
                                                    freightItem2FinanceDetails.Credit = tranBox.TH2THFreightAmount;
                                                    tongcangfreightId = freightItem2FinanceDetails.ID;
                                                }

                                                // Value is safe to read here because
                                                // tongcangfreightId is set in both branches above.
                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo,
                                                    tranBox.TH2THFreightAmount.Value, tongcangfreightId.Value, 12);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //记录费用信息物流操作费
                                            if (payGoodAmount > 0)
                                            {
                                                Guid? payGoodAmountId = null;
                                                // Converted box cost is recorded under FeeItem 16.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 16);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // Unlike the two freight lines, this and the
                                                    // following fee blocks record the amounts already
                                                    // converted with the exchange rate, without further
                                                    // rounding into the invoice currency.
                                                    payGoodAmountId =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 16, payGoodAmount, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    // Reruns overwrite the existing line's Credit with
                                                    // the newly converted box cost.
                                                    freightItem2FinanceDetails.Credit = payGoodAmount;
                                                    payGoodAmountId = freightItem2FinanceDetails.ID;
                                                }

                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo, payGoodAmount,
                                                    payGoodAmountId.Value, 16);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //记录费用信息其他
                                            if (freight > 0)
                                            {
                                                Guid? freightId = null;
                                                // Converted box freight is recorded under FeeItem 2.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 2);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // A new FeeItem 2 line takes the converted box
                                                    // freight.
                                                    freightId =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 2, freight, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    freightItem2FinanceDetails.Credit = freight;
                                                    freightId = freightItem2FinanceDetails.ID;
                                                }

                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo, freight, freightId.Value,
                                                    2);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //记录费用信息征税货款
                                            if (paygoodMent > 0)
                                            {
                                                Guid? freightId = null;
                                                // Converted goods payment is recorded under FeeItem
                                                // 1.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 1);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // A new FeeItem 1 line takes the converted goods
                                                    // payment.
                                                    freightId =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 1, paygoodMent, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    freightItem2FinanceDetails.Credit = paygoodMent;
                                                    freightId = freightItem2FinanceDetails.ID;
                                                }

                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo, paygoodMent,
                                                    freightId.Value, 1);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //记录费用信息泰国叉车费
                                            if (cnForklift > 0)
                                            {
                                                Guid? forkliftID = null;
                                                // CN forklift fee is recorded under FeeItem 30.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 30);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // The CN forklift fee is written as stored on the
                                                    // box, since it was never converted.
                                                    forkliftID =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 30, cnForklift, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    freightItem2FinanceDetails.Credit = cnForklift;
                                                    forkliftID = freightItem2FinanceDetails.ID;
                                                }

                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo, cnForklift,
                                                    forkliftID.Value, 30);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            //记录费用信息柬埔寨叉车费
                                            if (khForklift > 0)
                                            {
                                                Guid? forkliftID = null;
                                                // KH forklift fee is recorded under FeeItem 31.
                                                var freightItem2FinanceDetails = erp.BoxFreightItem2FinanceDetails
                                                    .FirstOrDefault(p =>
                                                        p.BoxSerialNo == tranBox.BoxSerialNo && p.FeeItem == 31);
                                                if (freightItem2FinanceDetails == null)
                                                {
                                                    // The KH forklift fee is staged unconverted, like
                                                    // the CN one.
                                                    forkliftID =
                                                        financeAmountsServices.CreateBoxFreightItemDetail(erp,
                                                            tranBox.BoxSerialNo, 31, khForklift, null,
                                                            customer.DefaultCurrencyCode, DateTime.Now,
                                                            order_no: tranBox.OrderNo);
                                                }
                                                else
                                                {
                                                    freightItem2FinanceDetails.Credit = khForklift;
                                                    forkliftID = freightItem2FinanceDetails.ID;
                                                }

                                                var tbox = GetTranBoxItem(tranBox.BoxSerialNo, khForklift,
                                                    forkliftID.Value, 31);
                                                if (!tranItems.Contains(tbox))
                                                {
                                                    tranItems.Add(tbox);
                                                }
                                            }

                                            // Everything except the two freight amounts goes as
                                            // the "other" amount, because PayInterFreight takes
                                            // freight and transfer freight as separate arguments.
                                            var shouldPayAmount = paygoodMent + freight + payGoodAmount + khForklift +
                                                                  cnForklift;

                                            //记录扣减客户余额信息
                                            var chargImport = payService.PayInterFreight(erp,
                                                customer.FrontWebsiteId, customer.CustomerId,
                                                customer.CustomerCode,
                                                customer.CustomerName,
                                                guojiFreight, // 运费
                                                tongcangFreight,
                                                decimal.Zero, //别名保价费
                                                shouldPayAmount,
                                                customer.DefaultCurrencyCode, exchange_rate,
                                                null, null, "CN",
                                                0,
                                                "sys"
                                            );
                                            // Delivery is only marked as allowed when this save
                                            // actually writes rows; a save that writes nothing
                                            // leaves isDispath false unless the box was already
                                            // paid.
                                            var savedRows = erp.SaveChanges();
                                            // SaveChanges writes the invoice, link row, box
                                            // payment fields, fee lines and whatever the pay
                                            // service staged in one call.
                                            if (savedRows > 0)
                                            {
                                                isDispath = true;
                                                // Balance detail lines are created only when at
                                                // least one fee block added an item.
                                                if (tranItems.Count > 0)
                                                {
                                                    // Balance detail lines are written after the charge
                                                    // exists because they need its ChargeId; a failure
                                                    // here is swallowed, so the charge can remain
                                                    // without detail lines.
                                                    try
                                                    {
                                                        // Each detail line carries the charge's ChargeId and
                                                        // CreatedOn from PayInterFreight, together with the
                                                        // fee line id and FeeItem gathered above.
                                                        foreach (var c in tranItems)
                                                        {
                                                            financeAmountsServices.CreateBalanceItemDetail(erp,
                                                                chargImport.ChargeId, c.Credit, null,
                                                                c.FeeItem, customer.DefaultCurrencyCode,
                                                                c.FeeId, chargImport.CreatedOn);
                                                        }

                                                        // A second save is needed because the detail lines
                                                        // are staged after the first save succeeded.
                                                        erp.SaveChanges();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                //发送推送消息
                                                try
                                                {
                                                    // Sends the success notice for this box; unlike the
                                                    // low-balance notice, a failure here is logged as a
                                                    // warning.
                                                    var cusIds = new List<long>();
                                                    cusIds.Add(customer.CustomerId);
                                                    notifyService.CreateNotificationTask(cusIds, tranBox.UniqueId,
                                                        SendNoticeType.定制服务开户成功, customer.CustomerName);
                                                }
                                                catch (Exception ex)
                                                {
                                                    ServerSide.Instance.Warn("推送消息队列失败,原因：" + ex.Message);
                                                }

                                                // This success log covers charging only; delivery
                                                // creation below logs separately.
                                                ServerSide.Instance.Info(
                                                    $"定制服务箱子:{boxNo}，处理成功");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // The failure is logged at Info level here; the
                                            // per-box catch then logs the same exception again as
                                            // an error.
                                            ServerSide.Instance.Info($"定制服务箱子:{boxNo}，扣费处理失败", ex);
                                            // Rethrows to the per-box handler so one box's
                                            // charging failure is logged without stopping the
                                            // other boxes.
                                            throw;
                                        }
                                    }
                                }
                            }

                            // isPaid was computed before charging, so a box charged in this run
                            // becomes dispatchable only through isDispath set after the save.
                            if (isPaid)
                            {
                                // Covers boxes that need no freight or were paid before this run,
                                // which skip the charge block but may still be dispatched.
                                isDispath = true;
                            }

                            //需要配送自提
                            //如果设置了不自动配送扣费，以表格为主
                            if (!isAutoDelivery)
                            {
                                // With automatic delivery off, the box stops here even if it was
                                // just charged; the saved charge stays.
                                continue;
                            }
                            // CreateDeliveryOrder throws when a non-cancelled delivery order
                            // already exists for the box, so a rerun over the same box fails here
                            // and is logged.
                            if (isAutoDelivery && isDispath)
                            {
                                // A box that is neither paid nor charged here falls through this
                                // test, and no delivery order is created for it.
                                try
                                {
                                    // "CN" is passed as the language for the MellatecException
                                    // messages CreateDeliveryOrder may throw.
                                    this.CreateDeliveryOrder(erp, tranBox, customer,
                                        deliveryServiceTypeId, "CN");
                                    // CreateDeliveryOrder only stages the order and its item, so
                                    // this save is what actually writes them.
                                    erp.SaveChanges();
                                }
                                catch (Exception ex)
                                {
                                    ServerSide.Instance.Info($"定制服务箱子:{boxNo}，生成配送自提单失败", ex);
                                    // Rethrown so the per-box catch records the failure as an
                                    // error as well.
                                    throw;
                                }


                                ServerSide.Instance.Info(
                                    $"定制服务箱子:{boxNo}，处理成功");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the box failure and continues with the next box; the context's
                        // unsaved changes are discarded when the using block ends.
                        ServerSide.Instance.Error($"箱子号:{boxNo}，处理失败,原因：{ex.Message}", ex);
                    }
                }
            }
            // 业务异常
            catch (MellatecException ex)
            {
                ServerSide.Instance.Error($"处理失败,原因：{ex.Message}", ex);
                // Business exceptions are logged and rethrown as new MellatecExceptions carrying
                // only the message, as in the batch method.
                throw new MellatecException(ex.Message);
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"处理失败,原因：{ex.Message}", ex);
                // Other failures outside the per-box try are logged and rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Serializes the message with Newtonsoft.Json and publishes it to a direct exchange.
        /// Nothing is sent for a null message or one with an empty OrderNo, and publish errors are
        /// only logged, so callers cannot detect a failed send.
        /// </summary>
        public void PublishMsgFlash(Mellatec.Api.Eto.CreateExpressPackageEto eto)
        {
            // The routing key is suffixed with a batch value from configuration, so producer and
            // consumer must use the same setting.
            var rabbitMQDefaultBatch = ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";

            // The try covers building the producer as well as publishing.
            try
            {
                if (eto != null && !string.IsNullOrEmpty(eto.OrderNo))
                {
                    // A new producer is built on every call; the routing key is
                    // "DeliverOrder.CreateOrder" followed by the batch setting, or by the fallback
                    // literal above when the setting is absent.
                    var producer = new RabbitProducerBuilder().SetExchange("Loda.DeliverOrder.Exchange", "direct", false)
                        .SetRoutingKey("DeliverOrder.CreateOrder" + rabbitMQDefaultBatch).Build();
                    producer.PublishMessage(JsonConvert.SerializeObject(eto));
                    // The log names the order number so a published message can be traced.
                    ServerSide.Instance.Info($"国际转闪送单：{eto.OrderNo}，推送创建订单信息进入队列");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at Info level and not rethrown.
                ServerSide.Instance.Info("推送消息队列失败,原因：" + ex.Message);
            }
        }

        /// <summary>
        /// Stages one delivery order and its box item for a box in the passed context. It throws
        /// MellatecException, built with the given language, when the box has left stock, has
        /// unpaid freight or already has a non-cancelled order. The caller must call SaveChanges.
        /// </summary>
        public void CreateDeliveryOrder(ErpEntities db, StockOutBox tranBox, Customer customer,
            byte deliveryServiceTypeId, string language)
        {
            // Refuses boxes that have already left stock, boxes with unpaid freight, and boxes
            // that already have a non-cancelled delivery order.
            if (tranBox.StockOutOn != null)
            {
                // StockOutOn set means the box has already left stock; the error uses the 该单号已配送
                // code.
                throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.该单号已配送,
                    language);
            }

            if (tranBox.IsNeedPayFreight)
            {
                // Freight must be paid first; this matches the isDispath rule in the handler.
                if (!tranBox.PayFreightOn.HasValue)
                {
                    throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.运费未支付,
                        language);
                }
            }

            //确保同一个箱子上只存在一个未取消的配送自提单
            if (db.TransnationalExpressOrderItems.FirstOrDefault(p =>
                    p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransnationalExpressOrderStatu.订单取消) !=
                null)
            {
                throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.已存在配送自提单,
                    language);
            }

            // The box's own warehouse is used both for the order and for the pickup address of
            // self-pickup orders.
            int wareId = tranBox.WarehouseId;
            // The package type defaults to 箱; CalculateFreightTypeId 称重计费 maps to 件 and 计体积计费 maps
            // to 立方, and any other value keeps 箱.
            byte package_type_id = (byte)TransnationalExpressOrderPackageType.箱;
            if (tranBox.CalculateFreightTypeId == (byte)PackageFreight.称重计费)
            {
                package_type_id = (byte)TransnationalExpressOrderPackageType.件;
            }
            else if (tranBox.CalculateFreightTypeId == (byte)PackageFreight.计体积计费)
            {
                package_type_id = (byte)TransnationalExpressOrderPackageType.立方;
            }


            // A box without a storage location passes 0 as storage id instead of null.
            long storage_id = 0;
            if (tranBox.StorageId != null)
            {
                storage_id = tranBox.StorageId.Value;
            }

            // Orders start as 待配送 and switch to 待付款配送 only when the oversize surcharge below is
            // positive.
            byte statu_id = (byte)TransnationalExpressOrderStatu.待配送;
            //确定是否开启超重超高设置(存在)
            //有，运费计算=立方体，统一按照4算运费
            decimal remoteAmount = default(decimal);
            if (db.StockOutBoxExtends.FirstOrDefault(p =>
                    p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
            {
                // The oversize surcharge only applies to delivery type 1; an oversize box then
                // needs payment before delivery (volume × 4, rounded). Example: 0.5 m³ gives 2.0.
                if (deliveryServiceTypeId == 1)
                {
                    // AbroadBoxVolume must have a value here; a null volume throws
                    // InvalidOperationException and no order is staged.
                    remoteAmount = AmountCurrencyConvert.UnitPrice(
                        tranBox.AbroadBoxVolume.Value * 4.0m, customer.DefaultCurrencyCode);
                }
            }

            if (remoteAmount > 0)
            {
                statu_id = (byte)TransnationalExpressOrderStatu.待付款配送;
            }

            // By default the box is picked up at the warehouse with the company's own delivery.
            byte pickTypeId = (byte)TransnationalPickUpType.送仓库自提;
            long companyId = (long)TransnationalCompany.本司配送;

            // Any service type other than 自提 switches to 配送 with the 闪送 company; type 5, the
            // handler's default, is compared like any other value.
            if (deliveryServiceTypeId != (byte)TransnationalDeliveryService.自提)
            {
                pickTypeId = (byte)TransnationalPickUpType.配送;
                companyId = (long)TransnationalCompany.闪送;
            }


            //判断是不是门店的库房
            PublicMethod publicMethod = new PublicMethod();
            // The warehouse record decides the warehouse-type override below and supplies the
            // address for self-pickup.
            Mellatec.Api.Domain.Warehouse print_ware = publicMethod.GetPrintWarehouseNameNew(wareId);
            // Branch and partner-branch warehouses always use warehouse pickup by own delivery,
            // overriding the delivery choice above.
            if (print_ware.WarehouseTypeId == (short)Mellatec.Api.Enums.WarehouseType.分店仓库 ||
                print_ware.WarehouseTypeId == (short)Mellatec.Api.Enums.WarehouseType.合作分店仓库)
            {
                // This override runs after the service-type choice, so for branch warehouses it
                // always wins.
                pickTypeId = (byte)TransnationalPickUpType.送仓库自提;
                companyId = (long)TransnationalCompany.本司配送;
            }


            // Address fields start empty and stay empty when an express-platform customer has no
            // recent transport package.
            long districtId = 0;
            string address = string.Empty;
            string lat_size = string.Empty;
            string lng_size = string.Empty;
            Guid? uniqueid = null;
            string city_name = string.Empty;
            string district_name = string.Empty;
            string receiver_name = string.Empty;
            string mobile = string.Empty;
            TransportPackage tranpackage = null;
            // Whether the customer has an ExpressPlatforms row decides where the address comes
            // from: a recent transport package, or the customer or warehouse address otherwise.
            var expcus =
                db.ExpressPlatforms.FirstOrDefault(p => p.CustomerCode == customer.CustomerCode);
            // Customers on an express platform take the address from a transport package of this
            // box created in the last three months; if none is found, the address fields stay
            // empty.
            if (expcus != null)
            {
                // Only packages created within the last three months of the current local time are
                // considered.
                var limteDate = DateTime.Now.AddMonths(-3);
                tranpackage = db.TransportPackages.FirstOrDefault(p =>
                    p.BoxSerialNo == tranBox.BoxSerialNo && p.DeletionStateCode == 0 && p.CreatedOn >= limteDate);
                if (tranpackage != null)
                {
                    districtId = tranpackage.DistrictId;
                    address = tranpackage.Address;
                    city_name = tranpackage.CityName;
                    district_name = tranpackage.DistrictName;
                    receiver_name = tranpackage.ReceiverName;
                    mobile = tranpackage.Mobile;
                    // AddressUniqueId is set to the customer's UniqueId in every branch that fills
                    // an address.
                    uniqueid = customer.UniqueId;

                    //获取百度地址
                    var exttend =
                        db.TransportPackageExtends.FirstOrDefault(p => p.PackageId == tranpackage.UniqueId);
                    // Coordinates come from the package's extension row, and only non-empty values
                    // replace the empty defaults.
                    if (exttend != null)
                    {
                        if (!string.IsNullOrEmpty(exttend.LatSize))
                        {
                            lat_size = exttend.LatSize;
                        }

                        if (!string.IsNullOrEmpty(exttend.LngSize))
                        {
                            lng_size = exttend.LngSize;
                        }
                    }
                }
            }
            else
            {
                //判断配送方式
                //派件选择配送，取客户默认收货地址
                //自提，取库房地址
                if (deliveryServiceTypeId == 1)
                {
                    // Only a non-deleted default address of type 仓库派件地址 qualifies; if several
                    // match, FirstOrDefault picks one of them.
                    var cusAddress =
                        db.CustomerReceiveAddresses.FirstOrDefault(p =>
                            p.CustomerId == customer.CustomerId && p.IsDefaultAddress == true &&
                            p.DeletionStateCode == 0 &&
                            p.AddressTypeId == (short)Mellatec.Api.Enums.CusReceiveAddressType.仓库派件地址);
                    // Delivery without a default warehouse delivery address cannot be routed, so
                    // order creation fails.
                    if (cusAddress == null)
                    {
                        throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送,
                            (int)BusinessErrorCode.客户无默认配送地址,
                            language);
                    }
                    else
                    {
                        // The customer's default address supplies both the destination and its
                        // coordinates, copied unchecked.
                        districtId = cusAddress.DistrictId;
                        address = cusAddress.Address;
                        lat_size = cusAddress.LatSize;
                        lng_size = cusAddress.LngSize;

                        city_name = cusAddress.CityName;
                        district_name = cusAddress.DistrictName;
                        receiver_name = cusAddress.ReceiverName;
                        mobile = cusAddress.Mobile;
                        uniqueid = customer.UniqueId;
                    }
                }
                else
                {
                    // Self-pickup uses the warehouse address and the customer's own name and
                    // mobile.
                    districtId = print_ware.DistrictId;
                    address = print_ware.Address;
                    lat_size = print_ware.LatSize;
                    lng_size = print_ware.LngSize;

                    city_name = print_ware.CityName;
                    district_name = print_ware.DistrictName;
                    receiver_name = customer.CustomerName;
                    mobile = customer.Mobile;
                    uniqueid = customer.UniqueId;
                }
            }

            // Only adds the order and its item to the context; the caller is responsible for
            // calling SaveChanges.
            var ex = CreateDeliverOrder(db, tranBox.BoxSerialNo, wareId, customer.CustomerCode, districtId, address,
                companyId,
                statu_id, package_type_id, lat_size, lng_size, uniqueid, city_name, district_name, receiver_name,
                mobile, pickTypeId, storage_id, customer.CustomerId,
                customer.CustomerName, remoteAmount);
            // The order id set in memory by CreateDeliverOrder links the item to the order before
            // anything is saved.
            CreateDeliverOrderDetail(db, ex.TransnationalId, tranBox.BoxId);
        }


        /// <summary>
        /// 用客户配送表看板的加急配送直接下单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tranBox"></param>
        /// <param name="customer"></param>
        /// <param name="toolId"></param>
        /// <returns></returns>
        public DeliveryOrderDto CreateDeliveryOrderFlash(ErpEntities db, StockOutBox tranBox,
            Customer customer, string toolId, string language)
        {
            // Same preconditions as CreateDeliveryOrder: the box must not have left stock, its
            // freight must be paid, and no non-cancelled order may exist.
            if (tranBox.StockOutOn != null)
            {
                throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.该单号已配送,
                    language);
            }

            if (tranBox.IsNeedPayFreight)
            {
                if (!tranBox.PayFreightOn.HasValue)
                {
                    throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.运费未支付,
                        language);
                }
            }

            //确保同一个箱子上只存在一个未取消的配送自提单
            if (db.TransnationalExpressOrderItems.FirstOrDefault(p =>
                    p.BoxId == tranBox.BoxId && p.TransnationalExpressOrder.StatuId != (byte)TransnationalExpressOrderStatu.订单取消) !=
                null)
            {
                throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.已存在配送自提单,
                    language);
            }


            // The package type follows the same mapping from CalculateFreightTypeId as in
            // CreateDeliveryOrder.
            int wareId = tranBox.WarehouseId;
            byte package_type_id = (byte)TransnationalExpressOrderPackageType.箱;
            if (tranBox.CalculateFreightTypeId == (byte)PackageFreight.称重计费)
            {
                package_type_id = (byte)TransnationalExpressOrderPackageType.件;
            }
            else if (tranBox.CalculateFreightTypeId == (byte)PackageFreight.计体积计费)
            {
                package_type_id = (byte)TransnationalExpressOrderPackageType.立方;
            }


            // A missing storage location is again passed as 0.
            long storage_id = 0;
            if (tranBox.StorageId != null)
            {
                storage_id = tranBox.StorageId.Value;
            }

            //创建配送自提单
            byte statu_id = (byte)TransnationalExpressOrderStatu.待配送;

            //确定是否开启超重超高设置(存在)
            //有，运费计算=立方体，统一按照4算运费
            decimal remoteAmount = default(decimal);
            if (db.StockOutBoxExtends.FirstOrDefault(p =>
                    p.BoxSerialNo == tranBox.BoxSerialNo && p.IsSpecBox == true) != null)
            {
                // Unlike CreateDeliveryOrder, the flash path applies the oversize surcharge
                // regardless of delivery type.
                remoteAmount = AmountCurrencyConvert.UnitPrice(
                    tranBox.AbroadBoxVolume.Value * 4.0m, customer.DefaultCurrencyCode);
            }

            // A positive surcharge makes the order 待付款配送; otherwise it stays 待配送.
            if (remoteAmount > 0)
            {
                statu_id = (byte)TransnationalExpressOrderStatu.待付款配送;
            }


            long districtId = 0;
            string address = string.Empty;
            string lat_size = string.Empty;
            string lng_size = string.Empty;
            Guid? uniqueid = null;
            string city_name = string.Empty;
            string district_name = string.Empty;
            string receiver_name = string.Empty;
            string mobile = string.Empty;

            // Unlike CreateDeliveryOrder, this path always uses the customer's default 仓库派件地址
            // address and ignores express platforms and warehouse type.
            var cusAddress =
                db.CustomerReceiveAddresses.FirstOrDefault(p =>
                    p.CustomerId == customer.CustomerId && p.IsDefaultAddress == true &&
                    p.DeletionStateCode == 0 &&
                    p.AddressTypeId == (short)Mellatec.Api.Enums.CusReceiveAddressType.仓库派件地址);

            // Without a default delivery address, nothing has been staged yet when this throws.
            if (cusAddress == null)
            {
                throw new MellatecException((int)SystemKind.客户端, (int)BusinessArea.配送, (int)BusinessErrorCode.客户无默认配送地址,
                    language);
            }

            districtId = cusAddress.DistrictId;
            address = cusAddress.Address;
            lat_size = cusAddress.LatSize;
            lng_size = cusAddress.LngSize;

            city_name = cusAddress.CityName;
            district_name = cusAddress.DistrictName;
            receiver_name = cusAddress.ReceiverName;
            mobile = cusAddress.Mobile;
            uniqueid = customer.UniqueId;

            // The company is fixed to 闪送 and pickup to 配送, whatever the warehouse type.
            var order = CreateDeliverOrder(db, tranBox.BoxSerialNo, wareId, customer.CustomerCode, districtId, address,
                (long)TransnationalCompany.闪送,
                statu_id, package_type_id, lat_size, lng_size, uniqueid, city_name,
                district_name, receiver_name,
                mobile, (byte)TransnationalPickUpType.配送, storage_id, customer.CustomerId,
                customer.CustomerName, remoteAmount);
            // Links the box to the order; the same box id also blocks later orders through the
            // non-cancelled-order check.
            CreateDeliverOrderDetail(db, order.TransnationalId, tranBox.BoxId);

            // The box is marked as verified by the customer at the moment the order is created.
            tranBox.VerificationById = customer.CustomerId;
            tranBox.VerificationByName = customer.CustomerName;
            tranBox.VerificationOn = DateTime.Now;
            //生成闪送单
            //校验提货接收信息
            var remark = string.Empty;

            //创建下单信息

            var weight = tranBox.AbroadBoxWeight ?? tranBox.BoxWeight.Value;

            // The weight above prefers AbroadBoxWeight and falls back to BoxWeight, which must
            // then have a value. The sender warehouse is the box's own warehouse.
            var send_ware_id = wareId;
            var send_ware_name = string.Empty;
            var send_address = string.Empty;
            var send_mobile = string.Empty;
            var send_latsize = string.Empty;
            var send_lngsize = string.Empty;

            //验证寄件方信息
            Mellatec.Data.Passport.SqlClient.Warehouse send_ware_model;
            // The sender warehouse is read from the passport database through a separate context,
            // disposed right after the read.
            using (PassportEntities passports = new PassportEntities())
            {
                send_ware_model =
                    passports.Warehouses.FirstOrDefault(p => p.WarehouseId == send_ware_id);
                // Throws NullReferenceException if the warehouse is missing from the passport
                // database; only direct and partner-branch warehouses can send flash orders.
                if (Convert.ToInt32(send_ware_model.WarehouseTypeId) == (int)Mellatec.Api.Enums.WarehouseType.直营仓库 ||
                    Convert.ToInt32(send_ware_model.WarehouseTypeId) ==
                    (int)Mellatec.Api.Enums.WarehouseType.合作分店仓库)
                {
                    //证明发货仓库有经纬度信息，否则带出
                    send_latsize = send_ware_model.LatSize;
                    send_lngsize = send_ware_model.LngSize;

                    send_mobile = send_ware_model.Mobile;
                    send_ware_name = send_ware_model.WarehouseEnName;
                    send_address = send_ware_model.Address;
                }
                else
                {
                    // Any other warehouse type aborts before the express record is staged.
                    throw new MellatecException("目前仅直营开通业务");
                }
            }

            // Collects the fee entries sent in the message; only the freight entry below is added.
            List<OrderFeeEto> orderFeeList = new List<OrderFeeEto>();

            var NewEto = new CreateExpressPackageEto();


            // Stays an empty TranBoxItem when the fee is zero; it is filled only in the charging
            // branch. The express record below uses the box serial as ExpressNo and the order's
            // OrderNo, which CreateDeliverOrder also set to the box serial.
            var returnItems = new TranBoxItem();
            //生成闪送单
            var express = new Mellatec.Data.SqlClient.BusinessExpress
            {
                ExpressId = Guid.NewGuid(),
                CustomerId = customer.CustomerId,
                CustomerName = customer.CustomerName,
                ExpressNo = tranBox.BoxSerialNo,
                //收寄方式递送
                ExpressModeId = (byte)ExpressMode.直送,
                //待收寄
                ExpressStatuId = (byte)ExpressStatu.待收寄,
                //顺丰同城
                ExpressTranTypeId = (byte)ExpressTranType.亚季,
                CreatedOn = DateTime.Now,
                CreatedByName = customer.CustomerName,
                CreatedById = customer.CustomerId,
                Weight = weight,
                CurrencyCode = customer.DefaultCurrencyCode,
                //收款方式 客户寄付
                PayTypeId = PayType.客户支付,
                WarehouseId = send_ware_id,
                TargetWarehouseId = send_ware_id,
                //来源寄件订单
                SourceId = (byte)BusinessExpressSource.寄件订单,
                Remark = remark,
                OrderNo = order.OrderNo,
                ExpressTypeId = (byte)SpecialExpressChannel.喵森国际_两小时,
                ExpressSourceId =
                    (byte)ExpressSource.小程序,
            };

            // The six-digit code is reused as the message SerialNo, so receivers see the same
            // value.
            var verificationCode = GetSecureRandomNumber(100000, 999999);
            // The random code is stored as a string through concatenation with an empty string.
            express.VerificationCode = verificationCode + "";
            express.SynNotifiedOn = DateTime.Now;
            // Staging the express first lets the extension, contact and trace rows refer to its
            // client-generated ExpressId.
            db.BusinessExpresses.AddObject(express);
            // 业务扩展信息
            var exp_ext = new Mellatec.Data.SqlClient.BusinessExpressExtend
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = express.ExpressId,
                TranToolId = Guid.Parse(toolId),
                CreatedOn = DateTime.Now,
                CreatedByName = customer.CustomerName,
                PickupMethodId = 2
            };
            // Guid.Parse above throws FormatException when toolId is not a GUID, after the
            // delivery order has already been staged but before anything is saved.
            db.BusinessExpressExtends.AddObject(exp_ext);
            //配送地址信息
            var contact = new Mellatec.Data.SqlClient.Express2ContactInfoes
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = express.ExpressId,
                SendName = send_ware_name,
                SendMobile = send_mobile,
                SendAddress = send_address,
                ReceiverName = cusAddress.ReceiverName,
                ReceiverMobile = cusAddress.Mobile,
                ReceiverAddress = cusAddress.Address
            };

            // Coordinates are parsed only when present; empty ones stay null on the contact and
            // become 0 through GetValueOrDefault in the message.
            if (!string.IsNullOrEmpty(send_latsize))
            {
                // decimal.Parse uses the current culture, so coordinates stored with a different
                // decimal separator will fail to parse.
                contact.SendLatSize = decimal.Parse(send_latsize);
            }

            if (!string.IsNullOrEmpty(send_lngsize))
            {
                contact.SendLngSize = decimal.Parse(send_lngsize);
            }

            // The receiver coordinates come from the customer's default address chosen above.
            if (!string.IsNullOrEmpty(lat_size))
            {
                contact.ReceiverLatSize = decimal.Parse(lat_size);
            }

            if (!string.IsNullOrEmpty(lng_size))
            {
                contact.ReceiverLngSize = decimal.Parse(lng_size);
            }
            // The contact row holds the sender warehouse details and the receiver details from the
            // default address.
            db.Express2ContactInfoes.AddObject(contact);

            // The first trace records the 待收寄 status; a second trace with 已下单 is added only in the
            // charging branch.
            var exp_trace = new Mellatec.Data.SqlClient.ExpressOperationTrace
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = express.ExpressId,
                ExpressStatuId = (byte)ExpressStatu.待收寄,
                OperationName = customer.CustomerName,
                OperationOn = DateTime.Now,
                WarehouseId = null,
                TargetWarehouseId = null
            };
            db.ExpressOperationTraces.AddObject(exp_trace);
            
            ///将闪送单设置为已下单

            //需要获取运费
            var expressAmount = PublicMethod.GetCustomerExpectFlashDeliveryFreightAmount(customer.FrontWebsiteId,customer.CustomerId, toolId, weight, null, null
                , null, null, "CN");
            // The expected flash freight is computed from the customer, tool and weight, and is
            // stored on the express whether or not it is charged.
            express.FreightAmount = expressAmount;
            //如果运费大于0，则扣除运费
            if (expressAmount > 0)
            {
                // Holds the ids of the fee lines linked to the payment record; only the
                // operation-fee line is added.
                List<Guid> feeIds = new List<Guid>();
                byte fee_item_id = (byte)PackageItem2FinanceDetailsFee.物流操作费;
                // The fee line records zero goods amount and the full fee as Credit, and returns
                // the staged entity so its client-generated ID can be used at once.
                var express_amount_item = CreatePackageItem2FinanceDetails(db, express.ExpressId, express.ExpressNo,
                    fee_item_id, decimal.Zero, expressAmount, customer.DefaultCurrencyCode);
                feeIds.Add(express_amount_item.ID);
                //扣费
                var pservice = Kernel.GetService<IPayService>();
                // The whole fee is passed as the "other" amount, with zero freight arguments and a
                // rate of one, and the customer is recorded as operator instead of the system
                // user.
                var charge = pservice.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId,
                    customer.CustomerCode,
                    customer.CustomerName,
                    decimal.Zero, // 运费
                    decimal.Zero,
                    decimal.Zero, //别名保价费
                    expressAmount,
                    customer.DefaultCurrencyCode, decimal.One,
                    null, null, "CN",
                    customer.CustomerId,
                    customer.CustomerName
                );
                // The express is marked as paid by the customer at charge time.
                express.PayOn = DateTime.Now;
                express.PayByName = customer.CustomerName;

                // This TranBoxItem carries the charge's SerialNo in its BoxSerialNo field,
                // together with the fee line's id and FeeItem.
                returnItems = GetTranBoxItem(charge.SerialNo, expressAmount,
                express_amount_item.ID, express_amount_item.FeeItem);

                // This check runs after the charge has been added to the context; throwing aborts
                // the whole unsaved unit of work.
                if (charge == null)
                {
                    throw new MellatecException("费用信息保存失败！");
                }

                //生成应收记录
                var payment_rec = new Mellatec.Data.SqlClient.ExpressPaymentRecord()
                {
                    ExpressId = express.ExpressId,
                    UniqueId = Guid.NewGuid(),
                    Amount = expressAmount,
                    CurrencyCode = customer.DefaultCurrencyCode,
                    PayCustomerId = customer.CustomerId,
                    IsAgent = false,
                    CreatedOn = DateTime.Now,
                    CreatedByName = customer.CustomerName,
                    StatuId = (byte)ExpressPaymentRecordStatu.已支付,
                    PaymentTypeId = (byte)ExpressPaymentRecordPaymentType.账户扣款,
                    PayById = customer.CustomerId,
                    PayByName = customer.CustomerName,
                    PayOn = DateTime.Now,
                    ChargeUniqueId = charge.UniqueId
                };
                // The payment record is staged as 已支付 by account deduction and refers to the
                // charge through its UniqueId.
                db.ExpressPaymentRecords.AddObject(payment_rec);
                // One link row ties each fee line to the payment record.
                foreach (var fee_id in feeIds)
                {
                    Mellatec.Data.SqlClient.ExpressPaymentRecord2Items items =
                        new Mellatec.Data.SqlClient.ExpressPaymentRecord2Items
                        {
                            UniqueId = Guid.NewGuid(),
                            PaymentRecordId = payment_rec.UniqueId,
                            FeeId = fee_id
                        };
                    db.ExpressPaymentRecord2Items.AddObject(items);
                }
                // 操作轨迹
                var sum_trace = new Mellatec.Data.SqlClient.ExpressOperationTrace
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    ExpressStatuId = (byte)ExpressStatu.已下单,
                    OperationName = customer.CustomerName,
                    OperationOn = DateTime.Now
                };
                // This trace records the move to 已下单 for the charged case.
                db.ExpressOperationTraces.AddObject(sum_trace);
            }
            else
            {
                // A zero fee still marks the order as paid by the system so it can move to the
                // ordered state.
                express.PayOn = DateTime.Now;
                express.PayByName = "sys";
                express.Remark = "运费减免";
            }
            // Both the charged and the zero-fee branches end with the express in 已下单; the tracked
            // entity carries this when the caller saves.
            express.ExpressStatuId = (byte)ExpressStatu.已下单;

            ///生成改签下单对象
            NewEto.CustomerId = customer.CustomerId;
            // The message's order number is the express number, which equals the box serial
            // number, and its SerialNo is the verification code.
            NewEto.OrderNo = express.ExpressNo;
            NewEto.OrderTypeId = 3;
            NewEto.PaymentTypeId = 1;
            NewEto.SerialNo = express.VerificationCode;
            NewEto.OrderTime = express.CreatedOn;
            // The rate is read from the extension entity staged above.
            NewEto.USD2KHRRate = exp_ext.Rate;


            // Shipping and receiving details are copied from the contact row; missing coordinates
            // are sent as 0.
            CreateExpressPackageAddressEto createOrderAddressEto = new Mellatec.Api.Eto.CreateExpressPackageAddressEto
            {
                ShippingName = contact.SendName,
                ShippingMobile = contact.SendMobile,
                ShippingAddress = contact.SendAddress,
                ShippingLat = contact.SendLatSize.GetValueOrDefault(),
                ShippingLng = contact.SendLngSize.GetValueOrDefault(),
                ReceivingName = contact.ReceiverName,
                ReceivingMobile = contact.ReceiverMobile,
                ReceivingAddress = contact.ReceiverAddress,
                ReceivingLat = contact.ReceiverLatSize.GetValueOrDefault(),
                ReceivingLng = contact.ReceiverLngSize.GetValueOrDefault()
            };
            NewEto.OrderAddressEto = createOrderAddressEto;
            NewEto.OrderItems = new List<OrderItemEto>();
            OrderItemEto orderItemEto = new OrderItemEto();
            // The product names come from the dictionary entry for the 喵森国际_两小时 channel; when no
            // entry exists they are left unset.
            Mellatec.Data.SqlClient.Base_Dictionary repot = db.Base_Dictionary.FirstOrDefault(p =>
                p.Type == (byte)Mellatec.Api.Enums.BaseDictionaryType.闪送服务商配置 &&
                p.Value == (byte)Mellatec.Api.Enums.SpecialExpressChannel.喵森国际_两小时);
            if (repot != null)
            {
                orderItemEto.ProductName = repot.KHName;
                orderItemEto.ProductCnName = repot.CnName;
                orderItemEto.ProductEnName = repot.EnName;
            }

            // A single item with quantity 1 represents the whole box.
            orderItemEto.Quantity = 1;
            NewEto.OrderItems.Add(orderItemEto);

            // A single fee entry carries the freight amount, even when that amount is zero.
            OrderFeeEto freight_item = new OrderFeeEto();
            freight_item.FeeTypeId = 4;
            freight_item.Amount = expressAmount;
            freight_item.PaymentPartyId = (byte)Mellatec.Api.Enums.PaymentParty.客户支付;
            orderFeeList.Add(freight_item);
            NewEto.OrderFeeEtoList = orderFeeList;
            TransferEto NewTransfer = new TransferEto();
            NewTransfer.FinanceStatusId = (byte)Mellatec.Api.Enums.ExpFinanceStatus.用合并运费支付;
            // The total weight uses the same AbroadBoxWeight-then-BoxWeight fallback as the
            // express weight.
            NewTransfer.TotalWeight = tranBox.AbroadBoxWeight ?? tranBox.BoxWeight.Value;
            NewTransfer.Freight = expressAmount;
            // Substring(2) throws ArgumentOutOfRangeException for customer codes shorter than two
            // characters.
            NewTransfer.PrintCode = customer.CustomerCode.Substring(2);
            NewEto.TransferInput = NewTransfer;


            // Nothing is saved here; the DTO returns the message and the charge item, while db
            // holds all the staged rows until its owner calls SaveChanges.
            DeliveryOrderDto result = new DeliveryOrderDto();
            result.CreateExpressPackage = NewEto;
            result.BoxItem = returnItems;
            return result;
        }

        /// <summary>
        /// Stages one non-deleted order item linking the box to the order id; no save is done here.
        /// </summary>
        public void CreateDeliverOrderDetail(ErpEntities db, long ex_id, long box_id)
        {
            Mellatec.Data.SqlClient.TransnationalExpressOrderItem item =
                new Mellatec.Data.SqlClient.TransnationalExpressOrderItem();
            item.TransnationalId = ex_id;
            item.BoxId = box_id;
            item.DeletionStateCode = 0;
            item.UniqueId = Guid.NewGuid();
            db.TransnationalExpressOrderItems.AddObject(item);
        }


        #region 创建包裹包裹费用明细

        /// <summary>
        /// 包裹费用明细
        /// </summary>
        /// <param name="express_id"></param>
        /// <param name="express_no"></param>
        /// <param name="fee_item_id"></param>
        /// <param name="good_amount"></param>
        /// <param name="amount"></param>
        /// <param name="currency_code"></param>
        /// <returns></returns>
        public static PackageItem2FinanceDetails CreatePackageItem2FinanceDetails(ErpEntities db, Guid express_id,
            string express_no, byte
                fee_item_id, decimal? good_amount, decimal amount, string currency_code)
        {
            // Stages a package fee line with a client-generated ID, no fee rate, the current local
            // time and business type 2. The line is returned so callers can use its ID and FeeItem
            // before saving.
            Mellatec.Data.SqlClient.PackageItem2FinanceDetails item = new PackageItem2FinanceDetails();
            item.ID = Guid.NewGuid();
            item.PackageId = express_id;
            item.ExpressNo = express_no;
            item.FeeItem = fee_item_id;
            item.GoodAmount = good_amount;
            item.FeeRate = null;
            item.Credit = amount;
            item.CurrencyCode = currency_code;
            item.OperationTime = DateTime.Now;
            item.BusinessTypeId = 2;
            db.PackageItem2FinanceDetails.AddObject(item);
            return item;
        }

        #endregion

        /// <summary>
        /// 获取配送取码
        /// </summary>
        /// <returns></returns>
        public string GetRandomByDevliery()
        {
            // Produces a six-digit pickup code in the range 100000 to 999998.
            int intResult = GetSecureRandomNumber(100000, 999999);
            string strRandom = intResult.ToString();
            return strRandom;
        }

        /// <summary>
        /// Returns a cryptographically random integer in [minValue, maxValue), so the upper bound
        /// is never produced; for (100000, 999999) the result has six digits and 999999 cannot
        /// occur.
        /// </summary>
        private static int GetSecureRandomNumber(int minValue, int maxValue)
        {
            // Assumes maxValue > minValue; a range of zero would divide by zero in the next line.
            var range = (uint)(maxValue - minValue);
            // Rejection sampling: raw values at or above the largest multiple of range are redrawn
            // so the modulo below gives every result the same probability. With range 899999,
            // limit is uint.MaxValue minus its remainder by 899999.
            var limit = uint.MaxValue - uint.MaxValue % range;
            // Each draw fills four bytes, which are read as one unsigned 32-bit value.
            var bytes = new byte[4];
            uint value;
            // The generator is created once per call and disposed after the loop.
            using (var rng = RandomNumberGenerator.Create())
            {
                do
                {
                    rng.GetBytes(bytes);
                    // With range 899999, uint.MaxValue 4294967295 leaves remainder 172067, so
                    // limit is 4294795228; a draw is repeated only when it lands in the top 172067
                    // values, which happens about 0.004% of the time.
                    value = BitConverter.ToUInt32(bytes, 0);
                } while (value >= limit);
            }

            // Because value is below limit, value % range is uniform over 0..range-1, and adding
            // minValue shifts it into the requested interval.
            return (int)(minValue + value % range);
        }

        /// <summary>
        /// Stages a delivery order from the given fields and returns it, so callers can read its
        /// TransnationalId and OrderNo before saving. Creator and modifier are the customer, and
        /// ExpressNo mirrors OrderNo.
        /// </summary>
        public TransnationalExpressOrder CreateDeliverOrder(ErpEntities db, string order_no, int ware_id,
            string customer_code,
            long district_id, string address, long company_id, byte statu_id, byte package_type_id,
            string lat_size, string lng_size, Guid? address_uniqueid_id, string city_name,
            string district_name, string receiver_name, string mobile, byte pick_type_id, long? storage_id,
            long customer_id, string customer_name, decimal? freight)
        {
            Mellatec.Data.SqlClient.TransnationalExpressOrder order =
                new Mellatec.Data.SqlClient.TransnationalExpressOrder();
            // The order id comes from a random number instead of a sequence, so uniqueness depends
            // on that helper.
            order.TransnationalId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber();
            // Both callers pass the box serial number here, so the order number equals the box
            // serial.
            order.OrderNo = order_no;
            order.WarehouseId = ware_id;
            order.CustomerCode = customer_code;
            order.DistrictId = district_id;
            order.Address = address;
            order.CompanyId = company_id;
            order.StatuId = statu_id;
            order.PackageTypeId = package_type_id;
            order.LatSize = lat_size;
            order.LngSize = lng_size;
            // AddressUniqueId is set only when a value is given; otherwise the new entity keeps
            // its default.
            if (address_uniqueid_id.HasValue)
            {
                order.AddressUniqueId = address_uniqueid_id;
            }

            order.CityName = city_name;
            order.DistrictName = district_name;
            // ExpressNo copies the order number already assigned above.
            order.ExpressNo = order.OrderNo;
            order.ReceiverName = receiver_name;
            order.Mobile = mobile;
            order.CreatedOn = DateTime.Now;
            order.CreatedById = customer_id;
            order.CreatedByName = customer_name;
            order.ModifiedOn = DateTime.Now;
            order.ModifiedById = customer_id;
            order.ModifiedByName = customer_name;
            order.DeletionStateCode = 0;
            order.UniqueId = Guid.NewGuid();
            order.IsQuavaTor = false;
            order.PickUpTypeId = pick_type_id;
            // Each order gets its own six-digit pickup code from the secure random helper.
            order.RandomCode = GetRandomByDevliery();
            // Callers pass 0 rather than null when the box has no storage location.
            order.StorageId = storage_id;
            // The abroad freight is only set for a positive surcharge and otherwise left unset.
            if (freight.HasValue && freight.Value > 0)
            {
                order.ShouldCustomerAbroadFreight = freight;
            }

            // Only staged; the caller's SaveChanges writes the order together with its item.
            db.TransnationalExpressOrders.AddObject(order);

            return order;
        }

        /// <summary>
        /// Builds a new TranBoxItem from the given values; the handler uses it for fee lines and
        /// the flash path for its returned charge item.
        /// </summary>
        public TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item)
        {
            return new TranBoxItem
            {
                BoxSerialNo = box_serial_no, Credit = credit, FeeId = fee_id, FeeItem = fee_item
            };
        }
    }
}
