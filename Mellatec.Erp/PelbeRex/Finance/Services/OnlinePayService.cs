/*
 * Reconciles online recharge requests with their third-party payment records, credits confirmed
 * payments to the customer's balance, and then carries out any linked deduction.
 * AutoDealOnlineOrderStatus loads waiting online BalanceAduit rows from the last two months and
 * their ThirdPartyPaymentRecord rows. It skips audited, too-recent or already-posted orders and
 * asks DealOrderTransanceStatus whether the payment is confirmed; on true it calls IncomeAndPay.
 * IncomeAndPay and the manual RechargeElectronicWallets write the recharge BalanceDetail, its item
 * and finance-amount rows, link them through BalanceAudit2Details, and advance a linked
 * BalanceAudit2Business row. IncomeAndPay then passes that row to OrderPay, which deducts by
 * business type and uses BoxPay for per-box fees. Rejections and failures are written back through
 * the two UpdateOrderStatus methods, and the service objects and timeout thresholds are static
 * fields shared by every call.
 */
using Aliyun.OSS;
using Aliyun.OSS.Common;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Domain.Enums;
using PelbeRex.Finance.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.ThirdPartyPayment;
using Mellatec.Api.Dto.Customer;
using Mellatec.Api.Enums;
using Mellatec.Api.Json;
using Mellatec.Api.Redis;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Cache;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Redis;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Api = Mellatec.Api;
using Trace = Mellatec.Trace;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// Every method is static. Methods that open their own ErpEntities or PelbeRex_FinanceEntities
    /// context commit only through that context's SaveChanges. GetOnlineOrder(db, ...) and BoxPay
    /// work on the caller's context instead, so their changes are saved when the caller saves.
    /// </summary>
    public class OnlinePayService
    {
        /// <summary>
        /// Read from AppSettings["OtherPayUrl"] on every access, so a configuration change is
        /// picked up without a restart. It is the base address for every api/ConfirmPayment call in
        /// DealOrderTransanceStatus. A missing key gives null.
        /// </summary>
        private static string _url { get { return System.Web.Configuration.WebConfigurationManager.AppSettings["OtherPayUrl"]; } }

        /// <summary>
        /// 三方充值到客户账户
        /// </summary>
        /// <param name="balanceorderno">系统充值流水号</param>
        /// <param name="tempDate">时间</param>
        /// <param name="operatorName">操作人</param>
        /// <param name="thirdpartyorderno">三方充值记录流水号(为空表示默认是系统充值记录最新的一条记录)</param>
        /// <exception cref="MellatecException"></exception>
        public static void RechargeElectronicWallets(string balanceorderno, DateTime tempDate = default, string operatorName = "EVVAVIA-DATA", string thirdpartyorderno = null)
        {
            // This placeholder instance is replaced by the query result below. The method only
            // reads the record after that and never saves it.
            ThirdPartyPaymentRecord thirdPartyPaymentRecord = new ThirdPartyPaymentRecord();

            // Both variables are declared outside the try block so the catch block can see
            // balanceAduit2Business and mark it 处理错误 when any later step throws.
            BalanceAduit balanceAduit = null;
            Mellatec.Data.SqlClient.BalanceAudit2Business balanceAduit2Business = null;
            try
            {
                using (PelbeRex_FinanceEntities his = new PelbeRex_FinanceEntities())
                {
                    // When thirdpartyorderno is null or empty, the OutOrderNo test is true for
                    // every row, and the first record for this deal number is returned with no
                    // ordering applied. When a value is given, both OutOrderNo and BalanceAduitNo
                    // must match. The finance context is disposed straight away, so the record is
                    // detached from it.
                    thirdPartyPaymentRecord = his.ThirdPartyPaymentRecords.FirstOrDefault(p => (p.OutOrderNo == thirdpartyorderno || string.IsNullOrEmpty(thirdpartyorderno)) && p.BalanceAduitNo == balanceorderno);
                    if (thirdPartyPaymentRecord == null)
                    {
                        throw new MellatecException("没有查询到第三方充值记录");
                    }
                }
                // The using declaration keeps this ERP context open until the try block ends.
                // Every entity change below is tracked on it and committed together by the
                // SaveChanges further down.
                using var db = new ErpEntities();
                balanceAduit = db.BalanceAduits.FirstOrDefault(p => p.DealNumber == balanceorderno);
                if (balanceAduit == null)
                {
                    throw new MellatecException("没有查询到系统充值记录");
                }
                // This guard tests BalanceDetailAuditStatusId, whereas the posting below sets
                // StatusId. An order whose StatusId alone is already Success is caught later by
                // the BalanceAudit2Details and BalanceDetails checks.
                if (balanceAduit.BalanceDetailAuditStatusId == (int)FinanceStatus.Success)
                {
                    throw new MellatecException("已经审核过了");
                }
                // This may be null. With no linked business row there is no downstream status to
                // advance, and a failure is not written back anywhere.
                balanceAduit2Business = db.BalanceAudit2Business.FirstOrDefault(p => p.BalanceAuditNo == balanceAduit.DealNumber);
                //处理Wing的回调金额与充值申请的金额不一致处理
                if (thirdPartyPaymentRecord.PaymentType?.Trim().ToUpper() == "WING")
                {
                    if (string.IsNullOrEmpty(thirdPartyPaymentRecord.CallbackJson)) { throw new Exception("未找到回调信息"); }
                    // These values are filled by whichever of the two callback shapes deserializes
                    // without throwing.
                    decimal amount = 0;
                    string wing_account = string.Empty;
                    try
                    {
                        // The callback is first read as a flat WingNotifyBody. If deserializing or
                        // using amount throws, for example because amount is absent and Contains
                        // is called on null, the newJson shape with fields under result is tried
                        // instead. An exception from that second attempt reaches the outer catch.
                        var notifyBody = JsonConvert.DeserializeObject<WingNotifyBody>(thirdPartyPaymentRecord.CallbackJson);
                        string amo = notifyBody.amount;
                        // The amount text is cut at the first '=' and then "USD" is removed. For
                        // example, "12.50 USD=abc" becomes "12.50 USD", then "12.50", before
                        // GetDecimal converts it.
                        if (amo.Contains("="))
                        {
                            amo = amo.Split('=')[0].Trim();
                        }
                        amount = DataTypeHelper.GetDecimal(amo.Replace("USD", "").Trim());
                        wing_account = notifyBody.wing_account;
                    }
                    catch (Exception)
                    {
                        var json = JsonConvert.DeserializeObject<newJson>(thirdPartyPaymentRecord.CallbackJson);
                        string amo2 = json.result.amount;
                        if (amo2.Contains("="))
                        {
                            amo2 = amo2.Split('=')[0].Trim();
                        }
                        amount = DataTypeHelper.GetDecimal(amo2.Replace("USD", "").Trim());
                        wing_account = json.result.wing_account;
                    }
                    //金额不一致，驳回订单
                    if (balanceAduit.OriginalAmount != amount)
                    {
                        UpdateOrderStatusOfBalanceAduit(balanceAduit.DealNumber, IncomeStatus.差异, tempDate, "金额异常驳回");
                        return;
                    }

                    //3.验证wing黑名单
                    if (!string.IsNullOrEmpty(wing_account) && IsBlackList(wing_account))
                    {
                        UpdateOrderStatusOfBalanceAduit(balanceAduit.DealNumber, IncomeStatus.差异, tempDate, $"wing账号【{wing_account}】黑名单");
                        return;
                    }
                    // Throwing here, rather than returning, sends control to the catch block,
                    // which marks any linked business row 处理错误.
                    if (string.IsNullOrEmpty(thirdPartyPaymentRecord.OutOrderNo))
                    {
                        throw new Exception("Wing充值回调信息异常");
                    }

                }
               

                //判断该审核已经处理，请勿重复审核(为了防止阻塞)
                if (db.BalanceAudit2Details.Any(p => p.SerialId == balanceAduit.SerialId))
                {
                    throw new MellatecException("该审核已经处理，请勿重复审核");
                }

                // This looks for a different audit with StatusId 2 that matches on website, bank
                // account, customer, operation time and income. If one exists, the request is
                // refused and its deal number is put into the message.
                BalanceAduit existBalanceAduit = db.BalanceAduits.FirstOrDefault(b => b.WebsiteId == balanceAduit.WebsiteId && b.FinanceBankId == balanceAduit.FinanceBankId && b.CustomerId == balanceAduit.CustomerId && b.OperationTime == balanceAduit.OperationTime && b.Income == balanceAduit.Income && b.SerialId != balanceAduit.SerialId && b.StatusId == 2);
                if (existBalanceAduit != null)
                {
                    throw new MellatecException("此用户已经有相同时间、金额的充值申请被审核通过,交易号:{0},此申请不能被通过!", existBalanceAduit.DealNumber);
                }

                // Both branches set StatusId to Success. The auditor, audit time and operation
                // time are overwritten only when the row does not already have an AduitOn together
                // with StatusId 3.
                if (balanceAduit.AduitOn != null && balanceAduit.StatusId == 3)
                {
                    balanceAduit.StatusId = (byte)TransanceStatus.Success;
                }
                else
                {
                    //更改状态
                    balanceAduit.StatusId = (byte)TransanceStatus.Success;
                    // The auditor id comes from the current context user, while the auditor name
                    // is the operatorName parameter. Inside this method, that parameter hides the
                    // static operatorName property.
                    balanceAduit.AduitById = MellatecContext.Current.User.UserId;
                    balanceAduit.AduitbyName = operatorName;
                    balanceAduit.AduitOn = tempDate;
                    balanceAduit.OperationTime = tempDate;
                }
                // When the finance account on record now has a different AccountNo, the audit is
                // moved to that account, and the old number is kept in Remark. That Remark is then
                // passed to CreateRecharge as the recharge remark.
                if (balanceAduit.FinanceBankId != null)
                {
                    var financeAccount = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == balanceAduit.FinanceBankId);
                    if (financeAccount != null && financeAccount.AccountNo != balanceAduit.AccountNo)
                    {
                        balanceAduit.Remark = string.Format("原先账号：{0}，入账账号：{1}", balanceAduit.AccountNo, financeAccount.AccountNo);
                        balanceAduit.AccountNo = financeAccount.AccountNo;
                        balanceAduit.AccountName = financeAccount.AccountName;
                    }
                }

                // This second duplicate check runs on BalanceDetails, so a recharge already
                // written for this SerialId by another path blocks a second one.
                if (db.BalanceDetails.Any(o => o.SerialId == balanceAduit.SerialId))
                {
                    throw new MellatecException("该审核已经处理，请勿重复审核");
                }

                // IncomeModeId must have a value, because .Value on a null nullable throws
                // InvalidOperationException, which reaches the catch block. The recharge is
                // created on this context and saved with everything else.
                BalanceDetail balanceDetail = customerBalanceService.CreateRecharge(db, balanceAduit.WebsiteId, balanceAduit.CustomerId, balanceAduit.CustomerName, (IncomeModes)balanceAduit.IncomeModeId.Value, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, balanceAduit.OrderNo, null, balanceAduit.SerialId, balanceAduit.Remark);
                // The target amount is the original amount times the audit's rate; for example,
                // 100 at 4.1 gives 410.
                balanceDetail.TargetAmount = balanceAduit.OriginalAmount * balanceAduit.ExchangeRate;
                // This links the audit's SerialId to the new charge. After the first save, the
                // follow-up block re-reads the stored detail and reassigns BalanceId from it.
                BalanceAudit2Details entity = new BalanceAudit2Details()
                {
                    UniqueId = Guid.NewGuid(),
                    SerialId = balanceAduit.SerialId,
                    BalanceId = balanceDetail.ChargeId
                };
                db.BalanceAudit2Details.AddObject(entity);
                // This writes the recharge item for the original amount with the amount in the
                // argument after the null; OrderPay's deduction item puts it in the slot before.
                // The returned id is used later to find this item again.
                Guid feeId = financeAmountService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, null, balanceAduit.OriginalAmount, (byte)FeeItems.充值金额, balanceAduit.OriginalCurrencyCode, null, balanceDetail.CreatedOn);
                // Unlike the earlier lookup, this one also requires DeletionStateCode 0. With no
                // active account, no finance-amount rows are written, but the recharge still
                // posts.
                var finance = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == balanceAduit.FinanceBankId && p.DeletionStateCode == 0);
                if (finance != null)
                {
                    // This creates the account movement and its detail, tied to the recharge item
                    // by feeId. TypeId is set on the returned entity before it is saved.
                    var amount = financeAmountService.CreateFinaceAmount(db, finance.FinanceAccountId, null, null, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, null, balanceDetail.CreatedOn, null, balanceAduit.WebsiteId, null);
                    financeAmountService.CreateFinanceAmountDetail(db, amount.AmountId, null, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, feeId, (byte)FeeItems.充值金额, (byte)StockItems.充值, null, null);
                    amount.TypeId = (byte?)FinanceTypeEnum.收入;
                }
                if (balanceAduit2Business != null)
                {
                    // 待处理 and 下游处理失败 become 下游处理中, and 下游处理成功 becomes 下游处理成功_处理异常; every other
                    // status is left as it is. Nothing in this method goes on to call OrderPay.
                    if (balanceAduit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.待处理 || balanceAduit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理失败 || balanceAduit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理成功)
                    {
                        balanceAduit2Business.Status = (byte)(balanceAduit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.待处理 || balanceAduit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理失败 ? BalanceAudit2BusinessOfStatus.下游处理中 : BalanceAudit2BusinessOfStatus.下游处理成功_处理异常);
                        balanceAduit2Business.ModifiedOn = tempDate;
                        balanceAduit2Business.ModifiedById = MellatecContext.Current.User.UserId;
                        balanceAduit2Business.ModifiedByName = operatorName;
                    }
                }



                // One SaveChanges commits the audit, recharge, link, item, finance rows and
                // business status together. If it reports zero rows, the follow-up step is skipped
                // and the method returns normally.
                if (db.SaveChanges() > 0)
                {
                    //更新关联信息
                    try
                    {


                        //查询得出新的Balance纪录，然后插入
                        var newbalanceDetail=db.BalanceDetails.FirstOrDefault(p => p.UniqueId == balanceDetail.UniqueId);
                        // The detail is re-read by UniqueId to get its stored ChargeId, which is
                        // then copied onto the link and the recharge item, and both are saved
                        // again. Any error here is swallowed, so the committed recharge stands and
                        // nothing is logged.
                        if (newbalanceDetail != null)
                        {
                            entity.BalanceId = newbalanceDetail.ChargeId;
                            var itemDetail=db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == feeId);
                            if (itemDetail != null)
                            {
                                itemDetail.BalanceId = newbalanceDetail.ChargeId;
                            }
                            db.SaveChanges();
                        }
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (Exception exception)
            {
                // The failure is recorded through a separate context, which appends the exception
                // message and sets 处理错误. The rethrow keeps the original stack trace.
                if (balanceAduit2Business != null)
                {
                    UpdateOrderStatusOfBalanceAudit2Business(balanceAduit2Business.BalanceAuditNo, BalanceAudit2BusinessOfStatus.处理错误, tempDate, exception.Message);
                }
                throw;
            }
        }
        /// <summary>
        /// 支付订单
        /// </summary>
        /// <param name="balanceAudit2Business"></param>
        /// <param name="balanceAduit"></param>
        /// <param name="tempDate"></param>
        /// <param name="operatorName"></param>
        /// <exception cref="MellatecException"></exception>
        public static void OrderPay(BalanceAudit2Business balanceAudit2Business,BalanceAduit balanceAduit, DateTime tempDate = default, string operatorName = "EVVAVIA-DATA")
        {
            // Both texts use ?. so they can be built before the argument is used. They become the
            // not-found message and the prefix of the success and failure log lines.
            string msg = $"BalanceAudit2Business未能找到记录,值【{balanceAudit2Business?.BalanceAuditNo}】";
            string operateTip = $"【{balanceAudit2Business?.BalanceAuditNo}-{balanceAudit2Business?.BusinessNo}-{balanceAudit2Business?.BusinessType}】扣款操作";
            try
            {

                // The static lock makes OrderPay calls run one at a time within this process only.
                lock (locker)
                {
                    using (var db = new ErpEntities())
                    {
                        //修改状态
                        var postData = db.BalanceAudit2Business.FirstOrDefault(p => p.BalanceAuditNo == balanceAudit2Business.BalanceAuditNo);
                        if (postData == null)
                        {
                            throw new MellatecException(msg);
                        }

                        // Status is set to 已入账 before any deduction, but it is only persisted by
                        // the SaveChanges that also commits the deduction, so both commit or
                        // neither does.
                        postData.Status = (byte)BalanceAudit2BusinessOfStatus.已入账;
                        postData.ModifiedOn = tempDate;
                        postData.ModifiedById = MellatecContext.Current.User.UserId;
                        postData.ModifiedByName = operatorName;
                        // The customer is looked up by the business row's CreatedById. If none is
                        // found, currentCustomer is null, the next dereference throws, and the
                        // catch block marks the row 扣款失败.
                        Mellatec.Data.SqlClient.Customer currentCustomer = db.Customers.FirstOrDefault(p => p.CustomerId == balanceAudit2Business.CreatedById);


                        //扣款处理
                        if (balanceAudit2Business.BusinessType == (int)BusinessTypeEnum.支付海运费)
                        {
                            // The order payment runs on a separate Db connection to the second
                            // location. Its work is not part of this ErpEntities context, and the
                            // SaveChanges below neither commits nor undoes it.
                            using (Db seconding= new Db(Db.Location.Second))
                            {
                                CustomerOrderPaymentsListGetResponse paymentOrder =  payService.PayForCustomerOrderList(seconding, new CustomerLoginAccount() { Customer = new Mellatec.Api.Domain.Customer() { CustomerId= currentCustomer.CustomerId} }, balanceAudit2Business.BusinessNo, currentCustomer.CustomerId, currentCustomer.CustomerName, true, currentCustomer.PayPassword);
                                // When SellerPaymentOrderList is null, ?.Count() gives null, the
                                // comparison is false, and nothing is queued.
                                if(paymentOrder != null && paymentOrder.SellerPaymentOrderList?.Count() > 0)
                                {
                                    try
                                    {
                                        // The seller payment results are pushed onto the
                                        // "SellerOrderPaymentQueue" list. A failure is only logged
                                        // at Info level and does not undo the payment.
                                        centerCacheService.LPush<List<PaymentComplete>>("SellerOrderPaymentQueue", paymentOrder.SellerPaymentOrderList);
                                    }
                                    catch(Exception ex)
                                    {
                                        Trace.ServerSide.Instance.Info($"商家插入Redis失败，原因：{ex.Message}");
                                        
                                    }
                                }
                            }

                            // This SaveChanges commits the 已入账 status in the ERP context. A zero
                            // count throws into the catch block, which marks the row 扣款失败.
                            if (db.SaveChanges() <= 0)
                            {
                                throw new MellatecException($"{operateTip}失败");
                            }
                            Trace.ServerSide.Instance.Info($"{operateTip}成功");
                        }
                        else if (balanceAudit2Business.BusinessType == (int)BusinessTypeEnum.支付提箱费)
                        {
                            // BusinessNo holds comma-separated box ids; "101,102" gives
                            // {"101","102"}, and BoxPay parses each one as Int64.
                            string[] boxSerialNoList = balanceAudit2Business.BusinessNo.Split(',');
                            if (boxSerialNoList.Count() <= 0)
                            {
                                throw new MellatecException("没有待扣费箱子记录");
                            }
                            // BoxPay works on this same context and calls SaveChanges itself, so
                            // the 已入账 status set above is committed along with the box deduction.
                            BoxPay(db, currentCustomer, boxSerialNoList, balanceAduit, balanceAudit2Business);
                        }
                        else
                        {

                            // The whole original amount is passed in the slot where BoxPay passes
                            // its combined box-fee total, and the three zeros leave the other
                            // amount slots empty. The currency and rate come from the audit.
                            Mellatec.Data.SqlClient.BalanceDetail detail = payService.PayInterFreight(db, currentCustomer.FrontWebsiteId, currentCustomer.CustomerId, currentCustomer.CustomerCode, currentCustomer.CustomerName, 0, 0, 0, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, balanceAduit.ExchangeRate, null, null, currentCustomer.Language, currentCustomer.CustomerId, currentCustomer.CustomerName);
                            // The payment mode is set on the returned detail before the save, so
                            // it is stored with the deduction.
                            detail.PaymentModeId = (byte)PaymentModes.客户账;
                            if (db.SaveChanges() <= 0)
                            {
                                throw new MellatecException($"{operateTip}失败");
                            }
                            Trace.ServerSide.Instance.Info($"{operateTip}成功");
                            try
                            {
                                // A deduction item is only added when the charge has no active
                                // item yet. It uses CurrencyCode rather than OriginalCurrencyCode
                                // and puts the amount in the slot before the null.
                                if (!db.BalanceItemDetails.Any(p => p.BalanceId == detail.ChargeId && p.DeletionStateCode == 0))
                                {
                                    financeAmountService.CreateBalanceItemDetail(db, detail.ChargeId, balanceAduit.OriginalAmount, null, (byte)FeeItems.其他扣款, balanceAduit.CurrencyCode, null, detail.CreatedOn);

                                    db.SaveChanges();
                                }
                            }
                            catch(Exception ex)
                            {
                                // Once the deduction has been saved, an error while adding the
                                // item is logged as Fatal and not rethrown. The outer catch
                                // therefore does not mark 扣款失败.
                                Mellatec.Trace.ServerSide.Instance.Fatal($"【{balanceAduit.DealNumber}】扣费成功，但是纳入新版财务详情失败", ex);

                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, including a missing business row or customer, appends the message
                // and sets 扣款失败 through a separate context. The exception is then rethrown to the
                // caller.
                UpdateOrderStatusOfBalanceAudit2Business(balanceAudit2Business.BalanceAuditNo, BalanceAudit2BusinessOfStatus.扣款失败, tempDate, exception.Message);
                throw;
            }

        }

        /// <summary>
        /// 获取待处理订单
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<BalanceAduit> GetNeedPayOrderList(IEnumerable<string> businessNoList = null)
        {
            // On any error the exception is logged and the empty list is returned. Callers cannot
            // tell a failure from a result with no orders.
            List<BalanceAduit> list = new List<BalanceAduit>();
            try
            {
                // The two-month window is measured from local DateTime.Now.
                DateTime dtime = DateTime.Now.AddMonths(-2);
                using (var db1 = new ErpEntities())
                {
                    // Only online income rows created inside the window whose StatusId is still
                    // Waiting are selected.
                    var data = db1.BalanceAduits.Where(p => p.IncomeTypeId == (int)TransanceType.Online && p.CreatedOn >= dtime && p.StatusId == (int)FinanceStatus.Waiting);
                    if (businessNoList != null)
                    {
                        // A null list applies no filter. A non-null but empty list makes Contains
                        // match nothing, so no orders are returned.
                        data = data.Where(m => businessNoList.Contains(m.DealNumber));
                    }
                    // Orders are returned grouped by website and oldest first within each website,
                    // and AutoDealOnlineOrderStatus processes them in this order.
                    list = data.OrderBy(o => o.WebsiteId).ThenBy(o => o.CreatedOn).ToList();
                }
            }
            catch (Exception e)
            {
                Mellatec.Trace.ServerSide.Instance.Error("OnlinePayService.GetNeedPayOrderList方法异常【" + e.Message + "】", e);
            }
            return list;
        }

        /// <summary>
        /// 获取第三方充值记录
        /// </summary>
        /// <param name="sourceData"></param>
        /// <returns></returns>
        public static IEnumerable<ThirdPartyPaymentRecord> GetThirdPaymentRecordList(IEnumerable<string> sourceData)
        {
            // An error, including a null sourceData failing inside the query, is logged and yields
            // an empty list.
            List<ThirdPartyPaymentRecord> list = new List<ThirdPartyPaymentRecord>();
            try
            {
                using (var db2 = new PelbeRex_FinanceEntities())
                {
                    // This returns every record whose BalanceAduitNo is in the list, so a deal can
                    // have several. AutoDealOnlineOrderStatus then picks the first one that also
                    // matches on WebsiteId.
                    list = db2.ThirdPartyPaymentRecords.Where(m => sourceData.Contains(m.BalanceAduitNo)).ToList();
                }
            }
            catch (Exception e)
            {
                Mellatec.Trace.ServerSide.Instance.Error("OnlinePayService.GetThirdPaymentRecordList方法异常【" + e.Message + "】", e);
            }
            return list;
        }

        /// <summary>
        /// 获取在线返款记录
        /// </summary>
        /// <param name="businessNO"></param>
        /// <returns></returns>
        public static BalanceAudit2Business GetOnlineOrder(string businessNO)
        {
            // Any exception, such as a connection failure, returns null just as a missing row
            // does.
            try
            {
                using (var db = new ErpEntities())
                {
                    return db.BalanceAudit2Business.FirstOrDefault(m => m.BalanceAuditNo == businessNO);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取在线返款记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="businessNO"></param>
        /// <returns></returns>
        public static BalanceAudit2Business GetOnlineOrder(ErpEntities db, string businessNO)
        {
            // The entity stays tracked by the caller's context, so status changes made to it are
            // saved by the caller's SaveChanges. IncomeAndPay relies on this.
            return db.BalanceAudit2Business.FirstOrDefault(m => m.BalanceAuditNo == businessNO);
        }

        /// <summary>
        /// 自动处理订单的状态
        /// </summary>
        /// <param name="businessNoList">交易号集合；为空的时间，不做过滤处理</param>
        public static void AutoDealOnlineOrderStatus(IEnumerable<string> businessNoList = null)
        {
            // A single timestamp is used both for the age checks and as the audit and modification
            // time of every update made in this run.
            try
            {
                var tempDate = DateTime.Now;
                var balanceAdutList = GetNeedPayOrderList(businessNoList);
                // This is a deferred projection over the already loaded list. It is enumerated
                // once, inside GetThirdPaymentRecordList's Contains query.
                var balanceAdutList_BalanceAduitNo = balanceAdutList.Select(m => m.DealNumber);
                var third_balanceAdut_StatusList = GetThirdPaymentRecordList(balanceAdutList_BalanceAduitNo);

                // Each order has its own try block. An exception from one order is swallowed
                // without logging, and the loop moves on to the next.
                foreach (var item in balanceAdutList)
                {
                    try
                    {

                        //超时T3不处理
                        if (item.AduitOn.HasValue ||
                            item.BalanceDetailAuditStatusId == (int) BalanceDetailAuditStatus.Success ||
                            item.StatusId == (int) FinanceStatus.Success)
                        {
                            continue;
                        }
                        else
                        {
                            // Orders younger than _timeoutMinMinutes are left for a later run.
                            // With the value 3, an order created at 10:00 is skipped at 10:02 and
                            // checked at 10:04.
                            if ((tempDate - item.CreatedOn).TotalMinutes < _timeoutMinMinutes) { continue; }

                        }

                        //获取第三方记录
                        var transance_Status = third_balanceAdut_StatusList.FirstOrDefault(p => p.BalanceAduitNo == item.DealNumber && p.WebsiteId == item.WebsiteId);
                        // When there is no third-party record for the deal on the same website,
                        // the order is rejected as 差异 straight away.
                        if (transance_Status == null)
                        {
                            UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "系统未能找到第三方记录");
                            continue;
                        }

                        // A short-lived context repeats the two duplicate checks used by
                        // RechargeElectronicWallets. An order that is already posted, or has a
                        // matching audit with StatusId 2, is skipped without any change.
                        using (ErpEntities ef = new ErpEntities())
                        {
                            //判断有没有该订单存在流水【记录有流水说明该订单审核过】
                            if (ef.BalanceAudit2Details.Any(p => p.SerialId == item.SerialId) || ef.BalanceAduits.Any(
                                    b => b.WebsiteId == item.WebsiteId && b.FinanceBankId == item.FinanceBankId &&
                                         b.CustomerId == item.CustomerId && b.OperationTime == item.OperationTime &&
                                         b.Income == item.Income && b.SerialId != item.SerialId && b.StatusId == 2))
                            {
                                continue;

                            }
                        }

                        // Only a true result posts the recharge. A false result may already have
                        // rejected the order inside DealOrderTransanceStatus, or left it waiting
                        // for the next run.
                        if (DealOrderTransanceStatus(transance_Status, item, tempDate))
                        {
                            IncomeAndPay(item, tempDate);

                        }

                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch (Exception e)
            {
                // This outer catch only covers the loading steps, because per-order errors never
                // leave the loop.
                Mellatec.Trace.ServerSide.Instance.Error("OnlinePayService.AutoDealOnlineOrderStatus 方法异常【" + e.Message + "】", e);
            }
        }

        /// <summary>
        /// 处理第三方交易状态
        /// </summary>
        /// <param name="thirdRecord">三方交易信息</param>
        /// <param name="item">本地交易信息</param>
        /// <param name="tempDate"></param>
        /// <returns></returns>
        public static bool DealOrderTransanceStatus(ThirdPartyPaymentRecord thirdRecord, BalanceAduit item, DateTime tempDate)
        {

            // These are filled only by the WING branch, and only from a stored callback.
            decimal amount = 0;
            string wing_account = string.Empty;
            // The local deal number is sent as OutOrderNo and the provider's number, stored in the
            // record's OutOrderNo, is sent as InOrderNo.
            var param = new ConfirmPaymentRequest()
            {
                OutOrderNo = thirdRecord.BalanceAduitNo,
                InOrderNo = thirdRecord.OutOrderNo,
                PaymentType = thirdRecord.PaymentType
            };

            // The type is trimmed and upper-cased before being compared with enum names, so "mpay"
            // matches MPAY. A null PaymentType throws on Trim, and AutoDealOnlineOrderStatus
            // swallows that for the order.
            if (thirdRecord.PaymentType.Trim().ToUpper() == PaymentTypeEnum.MPAY.ToString())
            {
                ConfirmPaymentResponse v3Response = null;
                // There are up to three attempts; an exception or an IsError response moves on to
                // the next attempt, and the first response without an error ends the loop. After
                // three error responses, v3Response holds the last one; after three exceptions, it
                // is null.
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        v3Response = Mellatec.Portal.Utils.ApiHelper.PostResult<ConfirmPaymentResponse, ConfirmPaymentRequest>(param, "api/ConfirmPayment", Mellatec.Portal.Model.Enums.AccessType.Server, _url);
                        if (v3Response.IsError)
                        {
                            continue;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    break;
                }
                if (v3Response == null)
                {
                    return false;
                }

                // A provider report that the payment is in the account is accepted without
                // comparing amounts.
                if (v3Response.IsInAccount)
                {
                    return true;
                }
                else if (v3Response.PayStatus == "W" || v3Response.PayStatus == "P" || v3Response.PayStatus == "W1")
                {
                    if ((tempDate - item.CreatedOn).TotalMinutes > _timeoutMaxMinutes)
                    {
                        UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, $"订单超时{_timeoutMaxMinutes}分钟未处理驳回");
                    }
                    return false;
                }
                else if (v3Response.PayStatus == "F" || v3Response.PayStatus == "E" || v3Response.PayStatus == "C" || v3Response.PayStatus == "O" || (string.IsNullOrEmpty(v3Response.PayStatus) && !v3Response.IsError))
                {
                    UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "订单失败驳回,订单状态：" + v3Response.PayStatus);
                }
            }
            else if (thirdRecord.PaymentType.Trim().ToUpper() == PaymentTypeEnum.WING.ToString())
            {

                // A stored callback is checked first, with the same parsing, amount comparison and
                // blacklist test as RechargeElectronicWallets. When all of them pass and
                // OutOrderNo is set, the order is accepted without calling the provider.
                if (!string.IsNullOrEmpty(thirdRecord.CallbackJson))
                {
                    try
                    {
                        var notifyBody = JsonConvert.DeserializeObject<WingNotifyBody>(thirdRecord.CallbackJson);
                        string amo = notifyBody.amount;
                        if (amo.Contains("="))
                        {
                            amo = amo.Split('=')[0].Trim();
                        }
                        amount = DataTypeHelper.GetDecimal(amo.Replace("USD", "").Trim());
                        wing_account = notifyBody.wing_account;
                    }
                    catch (Exception)
                    {
                        var json = JsonConvert.DeserializeObject<newJson>(thirdRecord.CallbackJson);
                        string amo2 = json.result.amount;
                        if (amo2.Contains("="))
                        {
                            amo2 = amo2.Split('=')[0].Trim();
                        }
                        amount = DataTypeHelper.GetDecimal(amo2.Replace("USD", "").Trim());
                        wing_account = json.result.wing_account;
                    }
                    //金额不一致，驳回订单
                    if (item.OriginalAmount != amount)
                    {
                        UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "金额异常驳回");
                        return false;
                    }

                    //3.验证wing黑名单
                    if (!string.IsNullOrEmpty(wing_account) && IsBlackList(wing_account))
                    {
                        UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, $"wing账号【{wing_account}】黑名单");
                        return false;
                    }
                    if (!string.IsNullOrEmpty(thirdRecord.OutOrderNo))
                    {
                        return true;

                    }
                }
                //是否第三方已经入账
                var v3Response = Mellatec.Portal.Utils.ApiHelper.PostResult<ConfirmPaymentResponse, ConfirmPaymentRequest>(param, "api/ConfirmPayment", Mellatec.Portal.Model.Enums.AccessType.Server, _url);
                // The provider is only asked when there is no stored callback or OutOrderNo is
                // empty. This single call has no retry loop.
                if (v3Response.IsInAccount)
                {
                    ThirdPartyPaymentRecord third_record = new ThirdPartyPaymentRecord();
                    using (PelbeRex_FinanceEntities db2 = new PelbeRex_FinanceEntities())
                    {
                        // The record is re-read from the finance database so that a callback
                        // stored after the batch was loaded is seen.
                        third_record = db2.ThirdPartyPaymentRecords.FirstOrDefault(p => p.BalanceAduitNo == item.DealNumber && p.WebsiteId == item.WebsiteId);
                    }
                    // Like the block above, this parse strips an "=..." suffix from the
                    // amount. The lookup also matches on WebsiteId, so third_record can be null
                    // here when no row matches.
                    if (!string.IsNullOrEmpty(third_record.CallbackJson))
                    {
                        try
                        {
                            var notifyBody = JsonConvert.DeserializeObject<WingNotifyBody>(third_record.CallbackJson);
                            amount = DataTypeHelper.GetDecimal(notifyBody.amount.Split('=')[0].Replace("USD", "").Trim());
                            wing_account = notifyBody.wing_account;
                        }
                        catch (Exception)
                        {
                            var json = JsonConvert.DeserializeObject<newJson>(third_record.CallbackJson);
                            amount = DataTypeHelper.GetDecimal(json.result.amount.Split('=')[0].Replace("USD", "").Trim());
                            wing_account = json.result.wing_account;
                        }

                        //金额不一致，驳回订单
                        if (item.OriginalAmount != amount)
                        {
                            UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "金额异常驳回");
                            return false;;

                        }

                        //3.验证wing黑名单
                        if (!string.IsNullOrEmpty(wing_account) && IsBlackList(wing_account))
                        {
                            UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, $"wing账号【{wing_account}】黑名单");
                            return false;
                        }
                        if (!string.IsNullOrEmpty(third_record.OutOrderNo))
                        {
                            return true;
                        }

                    }
                    // An in-account payment with no usable callback or no OutOrderNo returns false
                    // without any timeout check on this path, so the order stays waiting.
                    return false;
                }
                else if ((tempDate - item.CreatedOn).TotalMinutes > _timeoutMaxMinutes)
                {
                    UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, $"订单超时{_timeoutMaxMinutes}分钟未处理驳回");
                }

                return false;
            }
            else if (thirdRecord.PaymentType.Trim().ToUpper() == PaymentTypeEnum.ABA.ToString())
            {
                // For ABA, the provider is always called first. The expected amount is the order
                // amount plus any fee stored in BalanceAudit2Fees under this audit's UniqueId.
                var v3Response = Mellatec.Portal.Utils.ApiHelper.PostResult<ConfirmPaymentResponse, ConfirmPaymentRequest>(param, "api/ConfirmPayment", Mellatec.Portal.Model.Enums.AccessType.Server, _url);

                ThirdPartyPaymentRecord third_record = new ThirdPartyPaymentRecord();
                using (PelbeRex_FinanceEntities db2 = new PelbeRex_FinanceEntities())
                {
                    third_record = db2.ThirdPartyPaymentRecords.FirstOrDefault(p => p.BalanceAduitNo == item.DealNumber && p.WebsiteId == item.WebsiteId);
                }
                decimal fee = 0;
                BalanceAudit2Fees fees = null;
                using (ErpEntities db3 = new ErpEntities())
                {
                    fees = db3.BalanceAudit2Fees.FirstOrDefault(p => p.AuditUniqueId == item.UniqueId);
                }
                if (fees != null)
                {
                    fee = fees.FeeAmount;
                }

                // Both branches accept a stored callback whose amount matches, whatever the
                // provider reports. They differ only when no callback is stored: the in-account
                // branch ends in false with no timeout, while the other branch rejects the order
                // after _timeoutMaxMinutes.
                if (v3Response.IsInAccount)
                {
                    if (!string.IsNullOrEmpty(third_record.CallbackJson))
                    {

                        // The amount is cut out of the raw callback text. For
                        // {"original_amount":10.5,"x":1}, the text after '|' is ":10.5,"x":1}, the
                        // part after the first ':' is 10.5,"x", and the part before ',' is 10.5.
                        // An order amount of 10 plus a fee of 0.5 then matches.
                        amount = DataTypeHelper.GetDecimal(third_record.CallbackJson.Replace("original_amount", "|").Split('|')[1].Split(':')[1].Split(',')[0]);
                        if ((item.OriginalAmount + fee) != amount)
                        {
                            UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "金额异常驳回");
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(third_record.CallbackJson))
                    {

                        amount = DataTypeHelper.GetDecimal(third_record.CallbackJson.Replace("original_amount", "|").Split('|')[1].Split(':')[1].Split(',')[0]);
                        if ((item.OriginalAmount + fee) != amount)
                        {
                            UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, "金额异常驳回");
                            return false;
                        }
                        return true;
                    }
                    else if ((tempDate - item.CreatedOn).TotalMinutes > _timeoutMaxMinutes)
                    {
                        UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异, tempDate, $"订单超时{_timeoutMaxMinutes}分钟未处理驳回");
                    }
                }

            }else if (thirdRecord.PaymentType.Trim().ToUpper() == PaymentTypeEnum.OPAYBCEL.ToString())
            {
                // For OPAYBCEL the provider is not called. The order is accepted when OutOrderNo
                // is set and the callback's Uuid equals our deal number. A callback that fails to
                // deserialize leaves an empty OnePayCallback, so the match uses its default Uuid.
                if (!string.IsNullOrEmpty(thirdRecord.CallbackJson))
                {
                    OnePayCallback callback = new OnePayCallback();

                    //防止非标准的JSON数据导致程序异常
                    try
                    {
                        callback = JsonConvert.DeserializeObject<OnePayCallback>(thirdRecord.CallbackJson);
                    }catch(Exception)
                    {
                    }
                    if (!string.IsNullOrEmpty(thirdRecord.OutOrderNo) && thirdRecord.BalanceAduitNo == callback.Uuid)
                    {
                        return true;
                    }
                }
                // This type has its own longer timeout. After rejecting the audit, the linked
                // business row is set to 下游处理失败, and that call throws MellatecException when no
                // business row exists.
                if ((tempDate - item.CreatedOn).TotalMinutes > _timeoutMaxMinutesOfOnePay)
                {
                    string msg = $"【订单超时{_timeoutMaxMinutesOfOnePay}分钟未处理驳回】";
                    UpdateOrderStatusOfBalanceAduit(item.DealNumber, IncomeStatus.差异 , tempDate, msg);
                    UpdateOrderStatusOfBalanceAudit2Business(item.DealNumber, BalanceAudit2BusinessOfStatus.下游处理失败, tempDate, msg);
                    return false;
                }

            }
            // Payment types that match no branch always end here, so such orders are never
            // accepted or rejected by this method.
            return false;
        }


        /// <summary>
        /// Thresholds in minutes: an order must be at least _timeoutMinMinutes old before it is
        /// checked, is rejected after _timeoutMaxMinutes while unconfirmed, and for OPAYBCEL after
        /// _timeoutMaxMinutesOfOnePay.
        /// </summary>
        static int _timeoutMaxMinutesOfOnePay=16;
        static int _timeoutMaxMinutes = 8;
        static int _timeoutMinMinutes = 3;
        /// <summary>
        /// 入账并支付
        /// </summary>
        /// <param name="tempBalanceAduit"></param>
        /// <param name="tempDate"></param>
        private static void IncomeAndPay(BalanceAduit tempBalanceAduit, DateTime tempDate = default)
        {
            // The posting matches RechargeElectronicWallets but without the Wing and
            // already-audited checks, which AutoDealOnlineOrderStatus runs beforehand. The audit
            // fields are always overwritten, and the name stamped is the static operatorName
            // property.
            BalanceAduit balanceAduit = null;
            Mellatec.Data.SqlClient.BalanceAudit2Business balanceAudit2Business = null;
            try
            {
                using var db = new ErpEntities();
                // The business row is loaded through this method's context so that its status
                // change is saved in the same SaveChanges as the recharge.
                balanceAudit2Business = GetOnlineOrder(db, tempBalanceAduit.DealNumber);
                // A missing audit throws straight away. That exception reaches the catch block
                // while balanceAudit2Business may already be set, so a linked row is still marked
                // 处理错误.
                balanceAduit = db.BalanceAduits.FirstOrDefault(m => m.DealNumber == tempBalanceAduit.DealNumber)?? throw new MellatecException($"系统未能找到BalanceAduits记录【{tempBalanceAduit.DealNumber}】");
                //更改状态
                balanceAduit.StatusId = (byte)TransanceStatus.Success;
                balanceAduit.AduitById = MellatecContext.Current.User.UserId;
                balanceAduit.AduitbyName = operatorName;
                balanceAduit.AduitOn = tempDate;
                balanceAduit.OperationTime = tempDate;
                if (balanceAduit.FinanceBankId != null)
                {
                    var financeAccount = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == balanceAduit.FinanceBankId);
                    if (financeAccount != null && financeAccount.AccountNo != balanceAduit.AccountNo)
                    {
                        balanceAduit.Remark = string.Format("原先账号：{0}，入账账号：{1}", balanceAduit.AccountNo, financeAccount.AccountNo);
                        balanceAduit.AccountNo = financeAccount.AccountNo;
                        balanceAduit.AccountName = financeAccount.AccountName;
                    }
                }
                // This is the only duplicate check here. It stops a second recharge for a SerialId
                // that already has a BalanceDetail.
                if (db.BalanceDetails.Any(o => o.SerialId == balanceAduit.SerialId))
                {
                    throw new MellatecException("该审核已经处理，请勿重复审核");
                }

                // This is the same call as the manual path, so IncomeModeId must have a value here
                // too.
                BalanceDetail balanceDetail = customerBalanceService.CreateRecharge(db, balanceAduit.WebsiteId, balanceAduit.CustomerId, balanceAduit.CustomerName, (IncomeModes)balanceAduit.IncomeModeId.Value, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, balanceAduit.OrderNo, null, balanceAduit.SerialId, balanceAduit.Remark);
                balanceDetail.TargetAmount = balanceAduit.OriginalAmount * balanceAduit.ExchangeRate;
                BalanceAudit2Details entity = new BalanceAudit2Details()
                {
                    UniqueId = Guid.NewGuid(),
                    SerialId = balanceAduit.SerialId,
                    BalanceId = balanceDetail.ChargeId
                };
                db.BalanceAudit2Details.AddObject(entity);
                Guid feeId = financeAmountService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, null, balanceAduit.OriginalAmount, (byte)FeeItems.充值金额, balanceAduit.OriginalCurrencyCode, null, balanceDetail.CreatedOn);
                var finance = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == balanceAduit.FinanceBankId && p.DeletionStateCode == 0);
                if (finance != null)
                {
                    var amount = financeAmountService.CreateFinaceAmount(db, finance.FinanceAccountId, null, null, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, null, balanceDetail.CreatedOn, null, balanceAduit.WebsiteId, null);
                    financeAmountService.CreateFinanceAmountDetail(db, amount.AmountId, null, balanceAduit.OriginalAmount, balanceAduit.OriginalCurrencyCode, feeId, (byte)FeeItems.充值金额, (byte)StockItems.充值, null, null);
                    amount.TypeId = (byte?)FinanceTypeEnum.收入;
                }
                // The transitions are the same as in RechargeElectronicWallets. Only the move to
                // 下游处理中 leads to the OrderPay call after the method commits.
                if (balanceAudit2Business != null)
                {
                    if (balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.待处理 || balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理失败 || balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理成功)
                    {
                        balanceAudit2Business.Status = (byte)(balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.待处理 || balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理失败 ? BalanceAudit2BusinessOfStatus.下游处理中 : BalanceAudit2BusinessOfStatus.下游处理成功_处理异常);
                        balanceAudit2Business.ModifiedOn = tempDate;
                        balanceAudit2Business.ModifiedById = MellatecContext.Current.User.UserId;
                        balanceAudit2Business.ModifiedByName = operatorName;
                    }
                }



                // The audit, recharge, link, item, finance rows and business status are committed
                // in one save.
                if (db.SaveChanges() > 0)
                {
                    //更新关联信息
                    try
                    {


                        //查询得出新的Balance纪录，然后插入
                        var newbalanceDetail=db.BalanceDetails.FirstOrDefault(p => p.SerialNo == balanceDetail.SerialNo);
                        // Here the new detail is re-read by SerialNo instead of UniqueId, and its
                        // ChargeId is copied onto the link and the recharge item. A failure is
                        // logged, and the committed recharge stands.
                        if (newbalanceDetail != null)
                        {
                            entity.BalanceId = newbalanceDetail.ChargeId;
                            var itemDetail=db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == feeId);
                            if (itemDetail != null)
                            {
                                itemDetail.BalanceId = newbalanceDetail.ChargeId;
                            }
                            db.SaveChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        Mellatec.Trace.ServerSide.Instance.Error($"OnlinePayService.IncomeAndPay 方法异常:【{balanceAduit.DealNumber}】入账成功，但是纳入新版财务详情失败--{ex.Message}】", ex);

                    }
                    
                }
            }
            catch (Exception exception)
            {
                // The row is marked 处理错误 through a separate context before the exception is
                // rethrown to AutoDealOnlineOrderStatus, which swallows it.
                if (balanceAudit2Business != null)
                {
                    UpdateOrderStatusOfBalanceAudit2Business(balanceAudit2Business.BalanceAuditNo, BalanceAudit2BusinessOfStatus.处理错误, tempDate, exception.Message);
                }
                throw;
            }

            // This runs after the recharge is committed and the context is disposed, using the
            // in-memory status set before the save. If OrderPay throws, the recharge stays
            // committed, and OrderPay has already marked the row 扣款失败.
            if (balanceAudit2Business != null && balanceAudit2Business.Status == (byte)BalanceAudit2BusinessOfStatus.下游处理中)
            {
                OrderPay(balanceAudit2Business, balanceAduit, tempDate, operatorName);
            }

        }
        /// <summary>
        /// 扣提箱费操作
        /// </summary>
        public static void BoxPay(ErpEntities db, Mellatec.Data.SqlClient.Customer customer, string[] boxIdList, BalanceAduit balanceAduit, Mellatec.Data.SqlClient.BalanceAudit2Business balanceAudit2Business)
        {
            // One timestamp stamps the invoice, every box payment and every fee row of this call.
            DateTime now = DateTime.Now;
            string warnTeach = $"【{balanceAudit2Business.BalanceAuditNo}-{balanceAudit2Business.BusinessNo}-{balanceAudit2Business.BusinessType}】";

            // Each call creates one invoice with WarehouseId fixed to Warehouses.WuHan and a
            // number drawn from the Invoices sequence. It is only persisted if the deduction below
            // saves.
            Invoice invoice = new Invoice()
            {
                InvoiceId = Guid.NewGuid(),
                InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo"),
                WarehouseId = (int)Warehouses.WuHan,
                CustomerCode = customer.CustomerCode,
                CurrencyCode = customer.DefaultCurrencyCode,
                CreatedOn = now,
                CreatedByName = customer.CustomerName,
                CreatedById = customer.CustomerId,
                ModifiedOn = now,
                ModifiedByName = customer.CustomerName,
                ModifiedById = customer.CustomerId,
                DeletionStateCode = (byte)Mellatec.Api.DeletionStates.未删除,
                UniqueId = System.Guid.NewGuid(),
            };
            db.Invoices.AddObject(invoice);
            decimal cn2th = 0; decimal th2th = 0; decimal boxCustoms = 0;
            // This rate converts from the customer's default currency to RMB, or is the customer's
            // positive SettlementRate when there is one. Box cost, freight, goods payment and CN
            // forklift fee are divided by it, while KHForkliftFee is added as it stands.
            decimal exchangeRate = basicService.GetExchangeRate(ExchangeRateLevels.默认, ExchangeDirections.正向, customer.DefaultCurrencyCode, Currency.Code.RMB.ToString(), customer.Language).Rate;
            if (customer.SettlementRate != null && customer.SettlementRate.Value > 0)
            {
                exchangeRate = customer.SettlementRate.Value;
            }
            List<string> boxList = new List<string>();
            // Each id is parsed with Convert.ToInt64, so non-numeric text throws FormatException.
            // The box must exist because its PayFreightOn is read directly. Boxes that already
            // have PayFreightOn add nothing, so repeated ids are only charged once.
            foreach (string item in boxIdList)
            {
                long tempBoxId = Convert.ToInt64(item);

                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == tempBoxId);
                if (!box.PayFreightOn.HasValue)
                {
                    // boxList keeps the distinct serial numbers of boxes paid in this call for the
                    // finance-item pass after the save.
                    if (!boxList.Contains(box.BoxSerialNo))
                    {
                        boxList.Add(box.BoxSerialNo);

                    }
                    string customerOrderNo = string.Empty;
                    // Another active row with the same serial and a TargetWarehouseId supplies the
                    // CustomerOrderNo of its stock-in order for the fee rows. When none is found,
                    // the value stays an empty string.
                    StockOutBox chinaBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == (byte)DeletionStates.未删除);
                    if (chinaBox != null)
                    {
                        var inOrder = db.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && !string.IsNullOrEmpty(p.CustomerOrderNo));
                        if (inOrder != null)
                        {
                            customerOrderNo = inOrder.CustomerOrderNo;
                        }
                    }
                    box.PayFreightOn = now;
                    box.PayFreightById = customer.CustomerId;
                    box.PayFreightByName = customer.CustomerName;
                    // ShouldIncomeCN2THFreightAmount is read with .Value and must be set, while
                    // the TH2TH amount falls back to 0 when missing.
                    box.CN2THFreightAmount = Api.AmountCurrencyConvert.UnitPrice(box.ShouldIncomeCN2THFreightAmount.Value, customer.DefaultCurrencyCode);
                    if (box.CN2THFreightAmount != null && box.CN2THFreightAmount > 0)
                    {
                        
                        // For each fee item, the BoxFreightItem2FinanceDetails row for this serial
                        // is created if missing, or has its Credit overwritten if present, so
                        // paying again does not duplicate fee rows.
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.国内段_海运费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.国内段_海运费, box.CN2THFreightAmount, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = box.CN2THFreightAmount;
                        }
                    }
                    box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount.HasValue ? Api.AmountCurrencyConvert.UnitPrice(box.ShouldIncomeTH2THFreightAmount.Value, customer.DefaultCurrencyCode) : 0;
                    if (box.TH2THFreightAmount != null && box.TH2THFreightAmount > 0)
                    {
                        
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.国外段_海运费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.国外段_海运费, box.TH2THFreightAmount, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = box.TH2THFreightAmount;
                        }
                    }

                    // The box's own total is UnitPrice((cost + freight + goods payment + CN
                    // forklift) / rate) plus the KH forklift fee. With 70, 140, 0 and 0 at rate 7
                    // and a KH fee of 5, that is UnitPrice(30) + 5.
                    decimal boxFreightAmount = Api.AmountCurrencyConvert.UnitPrice(((box.BoxCost ?? 0) + (box.BoxFreight ?? 0) + (box.BoxGoodPayment ?? 0) + (box.CNForkliftFee ?? 0)) / exchangeRate, customer.DefaultCurrencyCode) + (box.KHForkliftFee ?? 0);
                    if (box.KHForkliftFee != null && box.KHForkliftFee > 0)
                    {
                        
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.境外段_操作费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.境外段_操作费, box.KHForkliftFee, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = box.KHForkliftFee;
                        }
                    }
                    // 清关费 is only the box cost divided by the rate. 海运费, 退货款 and 进仓费 below are
                    // likewise converted one field at a time, and each is passed through UnitPrice
                    // separately.
                    decimal customsFee = Api.AmountCurrencyConvert.UnitPrice((box.BoxCost ?? 0) / exchangeRate, customer.DefaultCurrencyCode);
                    if (customsFee > 0)
                    {
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.清关费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.清关费, customsFee, null
                               , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = customsFee;
                        }
                    }
                    decimal boxFreight = Api.AmountCurrencyConvert.UnitPrice((box.BoxFreight?? 0) / exchangeRate, customer.DefaultCurrencyCode);
                    if (boxFreight > 0)
                    {
                        
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.海运费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.海运费, boxFreight, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = boxFreight;
                        }
                    }
                    decimal boxGoodPayment = Api.AmountCurrencyConvert.UnitPrice((box.BoxGoodPayment ?? 0) / exchangeRate, customer.DefaultCurrencyCode);
                    if (boxGoodPayment > 0)
                    {
                       
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.退货款);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.退货款, boxGoodPayment, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = boxGoodPayment;
                        }
                    }
                    decimal cNForkliftFee = Api.AmountCurrencyConvert.UnitPrice((box.CNForkliftFee ?? 0) / exchangeRate, customer.DefaultCurrencyCode);
                    if (cNForkliftFee > 0)
                    {
                        
                        BoxFreightItem2FinanceDetails fee = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)FeeItems.进仓费);
                        if (fee == null)
                        {
                            financeAmountService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)FeeItems.进仓费, cNForkliftFee, null
                                , customer.DefaultCurrencyCode, now, customerOrderNo);
                        }
                        else
                        {
                            fee.Credit = cNForkliftFee;
                        }
                    }
                    // Each paid box adds its CN2TH and TH2TH amounts and its own fee total to the
                    // running sums passed to PayInterFreight.
                    cn2th += box.CN2THFreightAmount.Value;
                    th2th += box.TH2THFreightAmount.Value;
                    boxCustoms += boxFreightAmount;
                    // Only boxes paid in this call are linked to the invoice.
                    db.Invoices2Boxes.AddObject(new Invoices2Boxes()
                    {
                        UniqueId = System.Guid.NewGuid(),
                        InvoiceId = invoice.InvoiceId,
                        BoxId = box.BoxId,
                    });
                }
            }
            // When the CN2TH sum is zero, for example because every box was already paid, a
            // notice-level MellatecException is thrown before anything is saved, and OrderPay
            // marks the row 扣款失败.
            if (cn2th == 0)
            {
                //没有需要待支付的提箱记录可支付
                throw new MellatecException(CommonLanguageKey.Sys2, AccountLanguageKey.CommonException, (int)ExceptionLevels.Notice, customer.Language);
            }
            // For example, 20 + 5 + 35 gives an invoice total of 60, which is then passed through
            // UnitPrice in the customer's currency.
            decimal ori_freightAmount = cn2th + th2th +boxCustoms;
            invoice.TotalFreightAmount = Api.AmountCurrencyConvert.UnitPrice(ori_freightAmount, customer.DefaultCurrencyCode);
            // The three sums are deducted in the customer's default currency at the same rate that
            // was used to convert the box fees.
            BalanceDetail detail = payService.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, cn2th, th2th, 0,boxCustoms, customer.DefaultCurrencyCode, exchangeRate, null, null, customer.Language, customer.CustomerId, customer.CustomerName);
            // This save commits the box payments, invoice, invoice links, fee rows, deduction and
            // the 已入账 status that OrderPay set on this context.
            if (db.SaveChanges()<=0)
            {
                throw new MellatecException(warnTeach+"扣款操作失败");
            }
            Trace.ServerSide.Instance.Info(warnTeach + "扣款成功");
            try
            {
                // After the deduction is committed, every credited fee row for the paid serials,
                // including rows from earlier calls, gets a balance item unless an active item
                // already references its ID as FeeId. Errors are logged as Fatal and not rethrown.
                if (!string.IsNullOrEmpty(detail.SerialNo) && boxList.Count() > 0)
                {
                    var balanceDetail=db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                    if (balanceDetail != null)
                    {
                        List<BoxFreightItem2FinanceDetails> list= db.BoxFreightItem2FinanceDetails.Where(p=> boxList.Contains(p.BoxSerialNo) && p.Credit.HasValue).ToList();

                        if (list.Count() > 0)
                        {
                            foreach (var ite in list)
                            {
  
                                if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == ite.ID && p.DeletionStateCode == 0) == null)
                                {
                                    // The item uses the audit's CurrencyCode, although the fee
                                    // rows were written in the customer's default currency.
                                    financeAmountService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, ite.Credit, null, ite.FeeItem, balanceAduit.CurrencyCode, ite.ID, balanceDetail.CreatedOn);
                                }
                            }
                            db.SaveChanges();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Fatal($"【{balanceAduit.DealNumber}】扣费成功，但是纳入新版财务详情失败", ex);

            }
        }

        /// <summary>
        /// 检查本地充值状态（用户端是否有存在充值成功）
        /// </summary>
        /// <param name="balanceorderno"></param>
        /// <returns></returns>
        public static bool IsPaySuccessOfClient(string balanceorderno)
        {
            return true;
        }

        /// <summary>
        /// 判断帐户是否属于WING黑名单
        /// </summary>
        /// <param name="account">WING账户</param>
        /// <returns></returns>
        public static bool IsBlackList(string account)
        {
            // This runs the Finance database procedure dbo.CheckThirdWingPaymentIsLimit with the
            // account name as @AccountName.
            var data = DB.GetData(DB.DataBase.Finance, "dbo.CheckThirdWingPaymentIsLimit",
                new System.Data.SqlClient.SqlParameter("@AccountName", account));
            // The account counts as blacklisted only when the first row's IsLimit text is "1". No
            // rows means it is not blacklisted.
            return data.Rows.Count > 0 && data.Rows[0]["IsLimit"].ToString() == "1";
        }

        /// <summary>
        /// 更改交易后台余额状态
        /// </summary>
        /// <param name="businessNO"></param>
        /// <param name="status"></param>
        /// <param name="dateTime"></param>
        /// <param name="remark"></param>
        public static void UpdateOrderStatusOfBalanceAduit(string businessNO, IncomeStatus status = IncomeStatus.差异, DateTime? dateTime = default, string remark = "金额异常驳回")
        {

            // A default argument is null here, so the current local time is used instead.
            dateTime ??= DateTime.Now;

            using (var db = new ErpEntities())
            {
                // An unknown deal number changes nothing; SaveChanges still runs and no error is
                // raised.
                var order = db.BalanceAduits.FirstOrDefault(m => m.DealNumber == businessNO);
                if (order != null)
                {
                    // Setting AduitOn makes AutoDealOnlineOrderStatus skip this order on later
                    // runs. Remark is replaced rather than appended, and the name comes from the
                    // static operatorName property.
                    order.StatusId = (byte)status;
                    order.AduitById = MellatecContext.Current.User.UserId;
                    order.AduitbyName = operatorName;
                    order.AduitOn = dateTime;
                    order.OperationTime = dateTime;
                    order.Remark = remark;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 更改Balance2Order订单状态
        /// </summary>
        /// <param name="businessNO"></param>
        /// <param name="status"></param>
        /// <param name="dateTime"></param>
        /// <param name="exceptionMessage"></param>
        public static void UpdateOrderStatusOfBalanceAudit2Business(string businessNO, BalanceAudit2BusinessOfStatus status, DateTime dateTime, string exceptionMessage)
        {
            using (var db = new ErpEntities())
            {
                // Unlike the audit update, a missing row throws MellatecException. Callers that
                // run inside a catch block therefore replace their original exception with this
                // one.
                var order = db.BalanceAudit2Business.FirstOrDefault(p=>p.BalanceAuditNo== businessNO)?? throw new MellatecException($"BalanceAudit2Business未能找到的值【{ businessNO}】的记录");
                order.Status =(byte)status;
                order.ModifiedOn = dateTime;
                order.ModifiedById = MellatecContext.Current.User.UserId;
                order.ModifiedByName = operatorName;
                // The message is appended with no separator, and a null ExceptionResult is treated
                // as empty by string concatenation.
                order.ExceptionResult = order.ExceptionResult + exceptionMessage;
                // Text longer than 500 characters is cut back to its first 499, so the oldest
                // messages are kept and the newest are dropped.
                if (order.ExceptionResult.Length > 500)
                {
                    order.ExceptionResult = order.ExceptionResult.Substring(0, 499);
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 通过正则表达式匹配总金额
        /// </summary>
        /// <returns></returns>
        public static decimal GetTotalAmount(string input, string filedName = "total_amount")
        {
            // The field name is inserted into the pattern without escaping. For "total_amount" it
            // matches "total_amount": 12.30 but not a quoted or negative number.
            var regex = new System.Text.RegularExpressions.Regex(@"""" + filedName + @""":\s*(\d+(?:\.\d+)?)");


            var match = regex.Match(input);


            // Only the first match is used; with no match, -1 is returned.
            if (match.Success)
            {
                return decimal.Parse(match.Groups[1].Value);
            }
            return -1;

        }
        /// <summary>
        /// This is evaluated on every use, so each call records the current user's operator name.
        /// </summary>
        static string operatorName => $"{MellatecContext.Current.User.NativeName}-2";

        /// <summary>
        /// This is the shared monitor that makes OrderPay calls run one at a time within the
        /// process.
        /// </summary>
        static object locker = new object();
        /// <summary>
        /// Each service is resolved once, when the static fields are initialized, and that instance
        /// is shared by all calls.
        /// </summary>
        private static IPayService payService = Mellatec.Kernel.GetService<IPayService>();
        private static ICustomerBalanceService customerBalanceService = Mellatec.Kernel.GetService<ICustomerBalanceService>();
        private static IFinanceAmountsServices financeAmountService = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
        private static ICenterCacheService centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();

        private static IBasicService basicService = Mellatec.Kernel.GetService<IBasicService>();

    }
}
