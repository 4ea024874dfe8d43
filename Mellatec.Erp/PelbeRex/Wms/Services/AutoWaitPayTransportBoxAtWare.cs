/*
 * Charges the fees due on boxes still held in a domestic warehouse against each customer's
 * balance, running as a scheduled background worker. Run takes the candidate rows from a stored
 * procedure, loads each matching unpaid box with its customer, totals seven fee parts and charges
 * them only when the balance covers the total. A paid box gets an invoice, per-fee finance details
 * and a balance charge, all made through one shared ErpEntities context. After that first save
 * come notifications, a text message and balance item details built from the TranBoxItem list
 * gathered for that box. A per-day cache entry per box limits the balance-shortfall notice to the
 * first time it is seen.
 */
using PelbeRex.Wms.Core.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Cloud.QiyeWeChat;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// A scheduled worker whose properties give its name, group, daily window and interval, with
    /// all the charging work done in Run.
    /// </summary>
    public class AutoWaitPayTransportBoxAtWare : IAsyncWorker
    {
        /// <summary>
        /// Fee-item codes passed to the finance service and stored on each TranBoxItem. Each box
        /// has at most one BoxFreightItem2FinanceDetails row per code, so the code together with
        /// the box serial number finds the row to create or update.
        /// </summary>
        private const byte FeeItemBoxGoodPayment = 1;
        private const byte FeeItemBoxFreight = 2;
        private const byte FeeItemCN2THFreight = 9;
        private const byte FeeItemTH2TH = 12;
        private const byte FeeItemBoxCost = 16;
        private const byte FeeItemCNForkliftFee = 30;
        private const byte FeeItemKHForkliftFee = 31;

        /// <summary>
        /// Set at the start of every Run and used for all progress reports, so the BackgroundWorker
        /// property returns null until Run has been called once.
        /// </summary>
        private BackgroundWorker _bw = null;

        #region IWorker 成员

        /// <summary>
        /// Reuses Name, so the description and the name are always the same text.
        /// </summary>
        public string Description
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Together with FromTime, this sets a daily window of 07:00 to 23:00.
        /// </summary>
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 00, 0);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(7, 00, 0);
            }
        }

        public string GroupName
        {
            get
            {
                return "tpBoxAtWare";
            }
        }

        /// <summary>
        /// TimeSpan.FromMinutes(10).TotalSeconds is 600.0, so this returns 600 seconds between
        /// runs.
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                return Convert.ToInt32(TimeSpan.FromMinutes(10).TotalSeconds);
            }
        }

        public string Name
        {
            get
            {
                return "国内在仓箱子扣费";
            }
        }

        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }

        /// <summary>
        /// All boxes share one ErpEntities context and one outer try. A throw on any box, such as a
        /// non-positive total, stops the boxes after it in this run. They are picked up again on
        /// the next run because PayFreightOn is still null. A box without a customer is skipped.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            // Holds the serial number of the box being handled so the outer catch can name it. It
            // stays empty if the failure happens before the first row is read.
            string cur_boxNo = String.Empty;
            _bw = bw;
            try
            {
                // Used only in the cache key below, so each box gets a fresh notification key
                // every calendar day.
                string sign_date_format = DateTime.Now.ToString("yyyyMMdd");

                IPayService pay_Serv = Kernel.GetService<IPayService>();
                IBasicService basicService = Kernel.GetService<IBasicService>();
                IFinanceAmountsServices finan_Serv = Kernel.GetService<IFinanceAmountsServices>();
                ICustomerBalanceService custService = Kernel.GetService<ICustomerBalanceService>();
                INotifyService notifyService = Kernel.GetService<INotifyService>();
                IThirdStorageService sThird = Kernel.GetService<IThirdStorageService>();
                IStorageService storS = Kernel.GetService<IStorageService>();
                ICenterCacheService cache_serv = Kernel.GetService<ICenterCacheService>();
                TextMessageUtils util = new TextMessageUtils();
                // The stored procedure is called with no parameters, so it picks the candidate
                // boxes on its own.
                SqlParameter[] paraL = new SqlParameter[] {
                };
                // Each row contributes only BoxSerialNo and ChinaWareId. The box's amounts are
                // read again from the context, not from this table.
                var resulttable = DB.GetData(DB.DataBase.Cn2THLogisticsDb, "dbo.GetWaitPayTransportBoxAtWare", paraL);

                using (ErpEntities context = new ErpEntities())
                {
                    // With no rows the context is opened and disposed without doing anything, and
                    // no progress is reported.
                    if (resulttable.Rows.Count > 0)
                    {
                        foreach (DataRowView drv in resulttable.DefaultView)
                        {
                            // Collects one entry per fee part charged for this box. It is read
                            // only after the first successful save, to write balance item details
                            // under the charge.
                            List<TranBoxItem> lstTranBoxItemId = new List<TranBoxItem>();
                            bool isFirstNotify = false;
                            var atdefrom = "6";
                            // ChinaWareId is compared as text against the string form of 5. A
                            // match changes the value later passed to SendTextMsg from "6" to "7".
                            if (drv["ChinaWareId"].ToString() == 5.ToString())
                            {
                                atdefrom = "7";
                            }

                            string boxNo = drv["BoxSerialNo"].ToString();
                            cur_boxNo = boxNo;
                            // Only boxes with no TargetWarehouseId are charged. A row whose box
                            // does not match is skipped without any progress report.
                            var box = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                            if (box != null)
                            {
                                string cacheKey = "Box" + boxNo + sign_date_format;
                                // The key is set for every box that is found, before the customer
                                // and balance checks. isFirstNotify is therefore true only on the
                                // first pass while the entry exists, and the shortfall notice
                                // below is sent just that once.
                                if (!cache_serv.Contains(cacheKey))
                                {
                                    isFirstNotify = true;
                                    cache_serv.SetObject(cacheKey, boxNo, DateTime.Now.AddHours(5));
                                }
                                var warehouse = context.Warehouses.FirstOrDefault(p => p.WarehouseId == box.WarehouseId);
                                var customer = context.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                                //如果没有客户信息 记录下来
                                if (customer == null)
                                {
                                    // Only this box is skipped; the boxes after it are still charged.
                                    _bw.ReportProgress(50, string.Format("箱子号:{0}，未找到客户信息", boxNo));
                                    continue;
                                }
                                //客户汇率
                                decimal exrate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).CustomerRate;//获取对应客户汇率

                                // A box must need freight, have a CN2TH amount and have no
                                // PayFreightOn. Setting PayFreightOn when charging is what keeps a
                                // box from being charged again on later runs.
                                if (box.IsNeedPayFreight && box.ShouldIncomeCN2THFreightAmount != null)
                                {
                                    if (box.PayFreightOn == null)
                                    {
                                        //查客户余额
                                        decimal customerAcc = custService.GetCustomerBalance(customer.CustomerId, customer.DefaultCurrencyCode);
                                        decimal cn2thFreightAmount = ((decimal)box.ShouldIncomeCN2THFreightAmount);
                                        // A missing TH2TH amount counts as zero. The CN2TH and
                                        // TH2TH amounts are taken as they are, with no rate
                                        // division.
                                        decimal th2thFreightAmount = box.ShouldIncomeTH2THFreightAmount ?? 0;

                                        decimal boxCostAmount = 0;
                                        // Only a positive box cost is converted: it is divided by
                                        // the customer rate and passed through UnitPrice in the
                                        // customer's currency. For example, a cost of 30 at a rate
                                        // of 1.5 gives 20 before UnitPrice.
                                        if (box.BoxCost != null && box.BoxCost > 0)
                                        {
                                            boxCostAmount = AmountCurrencyConvert.UnitPrice(((decimal)box.BoxCost) / exrate, customer.DefaultCurrencyCode);
                                        }

                                        decimal boxFreightAmount = 0;
                                        if (box.BoxFreight != null && box.BoxFreight > 0)
                                        {
                                            boxFreightAmount = AmountCurrencyConvert.UnitPrice(((decimal)box.BoxFreight) / exrate, customer.DefaultCurrencyCode);
                                        }

                                        decimal boxGoodPaymentAmount = 0;
                                        if (box.BoxGoodPayment != null && box.BoxGoodPayment > 0)
                                        {
                                            boxGoodPaymentAmount = AmountCurrencyConvert.UnitPrice(((decimal)box.BoxGoodPayment) / exrate, customer.DefaultCurrencyCode);
                                        }

                                        // Forklift fees are added as stored, with no rate division
                                        // and no UnitPrice call.
                                        decimal cn_forkliftAmount = box.CNForkliftFee == null ? decimal.Zero : ((decimal)box.CNForkliftFee);
                                        decimal kh_forkliftAmount = box.KHForkliftFee == null ? decimal.Zero : ((decimal)box.KHForkliftFee);
                                        // Example: CN2TH 100, TH2TH 20, box cost 20 after
                                        // conversion, CN forklift 5 and the rest zero give 145.
                                        decimal totalIncomeFreightAmount = cn2thFreightAmount + th2thFreightAmount + boxCostAmount + boxFreightAmount + boxGoodPaymentAmount + cn_forkliftAmount + kh_forkliftAmount;
                                        if (totalIncomeFreightAmount <= decimal.Zero)
                                        {
                                            throw new Exception("支付总金额异常");
                                        }

                                        // An equal balance is enough. With the 145 total, a
                                        // balance of 145 charges the box and 144.99 goes to the
                                        // shortfall branch.
                                        if (customerAcc >= totalIncomeFreightAmount)
                                        {
                                            //扣所有费用
                                            Invoice invoice = new Invoice();

                                            invoice.InvoiceId = Guid.NewGuid();
                                            invoice.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                                            invoice.WarehouseId = box.WarehouseId;
                                            invoice.CustomerCode = box.CustomerCode;
                                            invoice.CurrencyCode = customer.DefaultCurrencyCode;
                                            invoice.CreatedOn = DateTime.Now;
                                            invoice.CreatedByName = "sys";
                                            invoice.CreatedById = 0;
                                            invoice.ModifiedOn = DateTime.Now;
                                            invoice.ModifiedByName = "sys";
                                            invoice.ModifiedById = 0;
                                            invoice.DeletionStateCode = 0;
                                            invoice.UniqueId = Guid.NewGuid();
                                            // The invoice total is the same sum as above, passed
                                            // through UnitPrice in the customer's default
                                            // currency.
                                            invoice.TotalFreightAmount = AmountCurrencyConvert.UnitPrice(Convert.ToDecimal(totalIncomeFreightAmount), invoice.CurrencyCode);
                                            invoice.Remark = "定制服务自动扣费";
                                            context.Invoices.AddObject(invoice);

                                            Invoices2Boxes invoices2 = new Invoices2Boxes();
                                            invoices2.UniqueId = Guid.NewGuid();
                                            invoices2.InvoiceId = invoice.InvoiceId;
                                            invoices2.BoxId = box.BoxId;
                                            context.Invoices2Boxes.AddObject(invoices2);

                                            // These changes, like the invoice and link rows, stay
                                            // pending in the context until SaveChanges below.
                                            box.PayFreightOn = DateTime.Now;
                                            box.PayFreightById = 0;
                                            box.PayFreightByName = "sys";
                                            #region
                                            box.CN2THFreightAmount = AmountCurrencyConvert.UnitPrice(cn2thFreightAmount, invoice.CurrencyCode);

                                            // The check is made on the UnitPrice result, so a
                                            // positive raw amount that comes out at zero or below
                                            // still throws. The throw happens before SaveChanges,
                                            // so this box's pending invoice and changes are not
                                            // saved.
                                            if (box.CN2THFreightAmount <= 0)
                                            {
                                                throw new Exception(string.Format("箱子：{0}国际运费不能小于等于0", box.BoxSerialNo));
                                            }

                                            box.TH2THFreightAmount = AmountCurrencyConvert.UnitPrice(th2thFreightAmount, invoice.CurrencyCode);
                                            #endregion
                                            // Each of the seven fee blocks follows the same
                                            // pattern. An existing finance detail row for this box
                                            // and fee code has its Credit overwritten and its ID
                                            // reused; otherwise one is created in the shared
                                            // context. Either way the amount, ID and code are kept
                                            // as a TranBoxItem.
                                            if (cn2thFreightAmount > decimal.Zero)
                                            {
                                                Guid? item2Id = null;
                                                var bIt2F = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemCN2THFreight);
                                                if (bIt2F == null)
                                                {
                                                    item2Id = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemCN2THFreight, box.CN2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2F.Credit = box.CN2THFreightAmount;
                                                    item2Id = bIt2F.ID;
                                                }

                                                // The cast throws if the create call gave back no
                                                // ID. The outer catch then ends the run and reports
                                                // this box.
                                                var cNTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, (decimal)box.CN2THFreightAmount, (Guid)item2Id, FeeItemCN2THFreight);
                                                if (!lstTranBoxItemId.Contains(cNTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(cNTranBoxItemId);
                                                }
                                            }

                                            if (th2thFreightAmount > decimal.Zero)
                                            {
                                                Guid? item2ThId = null;
                                                var bIt2Th = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemTH2TH);
                                                if (bIt2Th == null)
                                                {
                                                    item2ThId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemTH2TH, box.TH2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2Th.Credit = box.TH2THFreightAmount;
                                                    item2ThId = bIt2Th.ID;
                                                }

                                                // The TH2TH detail gets the UnitPrice result stored
                                                // on the box, while the five fees that follow use
                                                // their local amounts directly.
                                                var tHTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, (decimal)box.TH2THFreightAmount, (Guid)item2ThId, FeeItemTH2TH);
                                                if (!lstTranBoxItemId.Contains(tHTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(tHTranBoxItemId);
                                                }
                                            }

                                            if (boxCostAmount > decimal.Zero)
                                            {
                                                Guid? item2BoxCostId = null;
                                                var bIt2boxCost = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemBoxCost);
                                                if (bIt2boxCost == null)
                                                {
                                                    item2BoxCostId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemBoxCost, boxCostAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2boxCost.Credit = boxCostAmount;
                                                    item2BoxCostId = bIt2boxCost.ID;
                                                }

                                                var boxCostTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, boxCostAmount, (Guid)item2BoxCostId, FeeItemBoxCost);
                                                if (!lstTranBoxItemId.Contains(boxCostTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(boxCostTranBoxItemId);
                                                }
                                            }

                                            if (boxFreightAmount > decimal.Zero)
                                            {
                                                Guid? item2BoxFreightId = null;
                                                var bIt2boxFreight = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemBoxFreight);
                                                if (bIt2boxFreight == null)
                                                {
                                                    item2BoxFreightId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemBoxFreight, boxFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2boxFreight.Credit = boxFreightAmount;
                                                    item2BoxFreightId = bIt2boxFreight.ID;
                                                }

                                                var boxFreightTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, boxFreightAmount, (Guid)item2BoxFreightId, FeeItemBoxFreight);
                                                if (!lstTranBoxItemId.Contains(boxFreightTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(boxFreightTranBoxItemId);
                                                }
                                            }

                                            if (boxGoodPaymentAmount > decimal.Zero)
                                            {
                                                Guid? item2BoxGoodPaymentId = null;
                                                var bIt2boxGoodPayment = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemBoxGoodPayment);
                                                if (bIt2boxGoodPayment == null)
                                                {
                                                    item2BoxGoodPaymentId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemBoxGoodPayment, boxGoodPaymentAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2boxGoodPayment.Credit = boxGoodPaymentAmount;
                                                    item2BoxGoodPaymentId = bIt2boxGoodPayment.ID;
                                                }

                                                var boxGoodPaymentTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, boxGoodPaymentAmount, (Guid)item2BoxGoodPaymentId, FeeItemBoxGoodPayment);
                                                if (!lstTranBoxItemId.Contains(boxGoodPaymentTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(boxGoodPaymentTranBoxItemId);
                                                }
                                            }

                                            // The CN and KH forklift fees are recorded under
                                            // separate codes, so each has its own finance detail
                                            // row and TranBoxItem.
                                            if (cn_forkliftAmount > decimal.Zero)
                                            {
                                                Guid? item2Cn_forkliftAmountId = null;
                                                var bIt2forkliftAmount = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemCNForkliftFee);
                                                if (bIt2forkliftAmount == null)
                                                {
                                                    item2Cn_forkliftAmountId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemCNForkliftFee, cn_forkliftAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2forkliftAmount.Credit = cn_forkliftAmount;
                                                    item2Cn_forkliftAmountId = bIt2forkliftAmount.ID;
                                                }

                                                var forkliftFeeTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, cn_forkliftAmount, (Guid)item2Cn_forkliftAmountId, FeeItemCNForkliftFee);
                                                if (!lstTranBoxItemId.Contains(forkliftFeeTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(forkliftFeeTranBoxItemId);
                                                }
                                            }

                                            if (kh_forkliftAmount > decimal.Zero)
                                            {
                                                Guid? item2Kh_forkliftAmountId = null;
                                                var bIt2Kh_forkliftAmount = context.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == FeeItemKHForkliftFee);
                                                if (bIt2Kh_forkliftAmount == null)
                                                {
                                                    item2Kh_forkliftAmountId = finan_Serv.CreateBoxFreightItemDetail(context, box.BoxSerialNo, FeeItemKHForkliftFee, kh_forkliftAmount, null, customer.DefaultCurrencyCode, DateTime.Now, box.OrderNo);
                                                }
                                                else
                                                {
                                                    bIt2Kh_forkliftAmount.Credit = kh_forkliftAmount;
                                                    item2Kh_forkliftAmountId = bIt2Kh_forkliftAmount.ID;
                                                }

                                                var KHforkliftFeeTranBoxItemId = GetTranBoxItem(box.BoxSerialNo, kh_forkliftAmount, (Guid)item2Kh_forkliftAmountId, FeeItemKHForkliftFee);
                                                if (!lstTranBoxItemId.Contains(KHforkliftFeeTranBoxItemId))
                                                {
                                                    lstTranBoxItemId.Add(KHforkliftFeeTranBoxItemId);
                                                }
                                            }

                                            #region Pay
                                            //余额扣费
                                            decimal xfMoney = boxCostAmount + boxGoodPaymentAmount + boxFreightAmount + kh_forkliftAmount + cn_forkliftAmount;
                                            // It is given the shared context, and the SerialNo of
                                            // the BalanceDetail it returns is used after the save
                                            // to find the stored charge.
                                            BalanceDetail balanceDetail = pay_Serv.PayInterFreight(context, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, cn2thFreightAmount, th2thFreightAmount, 0, xfMoney, customer.DefaultCurrencyCode, exrate, null, null, "CN", 0, "sys");
                                            #endregion

                                            // All later steps depend on this save writing at least
                                            // one row. If it writes none, no notification,
                                            // message, balance item detail or success report
                                            // follows.
                                            if (context.SaveChanges() > 0)
                                            {
                                                // A failed notification is swallowed so the text
                                                // message and balance item details still run.
                                                try
                                                {
                                                    List<long> customers = new List<long>();
                                                    customers.Add(customer.CustomerId);
                                                    notifyService.CreateNotificationTask(customers, box.UniqueId, SendNoticeType.NotceBoxPayFreightSuccess, customer.CustomerName);
                                                }
                                                catch (Exception ex)
                                                {

                                                }

                                                try
                                                {
                                                    StringBuilder sbst = new StringBuilder();
                                                    sbst.Append("空运箱子扣费成功，可以集包");
                                                    sbst.Append("\n箱子号 ：" + boxNo);
                                                    sbst.Append("\n扣费时间：" + DateTime.Now.ToString());
                                                    // If no warehouse was found for the box, reading its
                                                    // name throws here and only this message is lost.
                                                    sbst.Append("\n海外仓 ：" + warehouse.WareHouseName);
                                                    util.SendTextMsg(null, null, atdefrom, sbst.ToString());
                                                }
                                                catch (Exception ex)
                                                {
                                                }

                                                try
                                                {
                                                    // Loaded again by serial number so the saved
                                                    // ChargeId and CreatedOn can be used. If it is not
                                                    // found, the next access throws into the catch
                                                    // below.
                                                    var balanceDetailSingle = context.BalanceDetails.FirstOrDefault(p => p.SerialNo == balanceDetail.SerialNo);
                                                    if (lstTranBoxItemId.Count() > 0)
                                                    {
                                                        foreach (var item in lstTranBoxItemId)
                                                        {
                                                            // Writes one balance item detail per fee part under
                                                            // the charge, with that part's credit, fee code and
                                                            // finance detail ID, dated at the charge's creation
                                                            // time.
                                                            finan_Serv.CreateBalanceItemDetail(context, balanceDetailSingle.ChargeId, item.Credit, null, item.FeeItem, customer.DefaultCurrencyCode, item.FeeId, balanceDetailSingle.CreatedOn);
                                                        }

                                                        // This is a second save, so a failure here leaves
                                                        // the box already paid and only logs the error at
                                                        // Fatal level.
                                                        context.SaveChanges();
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
                                                }

                                                _bw.ReportProgress(50, string.Format("国内仓库箱子扣费:{0}，处理成功", boxNo));
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // The shortfall notice is limited by isFirstNotify,
                                                // but the progress message below is reported on
                                                // every run for as long as the balance stays short.
                                                if (isFirstNotify)
                                                {
                                                    List<long> customers = new List<long>();
                                                    customers.Add(customer.CustomerId);
                                                    notifyService.CreateNotificationTask(customers, box.UniqueId, SendNoticeType.NotceBoxPayFreightFail, customer.CustomerName);
                                                }
                                            }
                                            catch (Exception ex)
                                            {

                                            }

                                            // The message shows only the stored CN2TH amount, not
                                            // the full total that was compared with the balance.
                                            _bw.ReportProgress(50, string.Format("箱子号{0}自动扣费失败，余额不足；国际运费：{1}", box.BoxSerialNo, box.ShouldIncomeCN2THFreightAmount));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the total and CN2TH checks, ends here with progress 100
                // and the message of the exception. Boxes already saved keep their charges.
                _bw.ReportProgress(100, string.Format("箱子号:{0}，处理失败,原因：{1}", cur_boxNo, ex.Message));
            }
        }

        /// <summary>
        /// Packs one charged fee part for the list that Run turns into balance item details once
        /// the charge is saved.
        /// </summary>
        public TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item)
        {
            return new TranBoxItem { BoxSerialNo = box_serial_no, Credit = credit, FeeId = fee_id, FeeItem = fee_item };
        }

        #endregion IWorker 成员
    }
}
