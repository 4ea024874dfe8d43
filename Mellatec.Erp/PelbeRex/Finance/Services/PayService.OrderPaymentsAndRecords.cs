/*
 * Settles customer orders from account balance, credits rebates when a shop order is paid, reads
 * balance entries and payment requests, pages accounting records, and files withdrawal requests.
 * The multi-order payment checks every order before it writes anything. It then debits the orders
 * one after another against a running total, so each later order sees the balance left by the
 * earlier ones in the same unsaved context. The payment and rebate methods work in the caller's
 * ErpEntities context, so the caller decides when those changes are saved. Most readers open their
 * own context, while the accounting record overloads call a stored procedure that returns a count
 * table followed by a row table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Passport.Client;
using Mellatec.Configuration.Xb2b;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerOrderTraceMessageFormats = Mellatec.Api.MessageFormats;
using CustomerOrderStatuses = Mellatec.Data.SqlClient.CustomerOrderStatus;

namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
    {
        /// <summary>
        /// 付款审核(订单)
        /// </summary>
        /// <returns></returns>
        public CustomerOrderPaymentsListGetResponse PayForManyCustomerOrder(ErpEntities db, CustomerLoginAccount user, string customer_order_no, long audited_by_id, string audited_by_name, bool save_changes, string pay_password)
        {
            var requestId = Guid.NewGuid();

            #region 验证
            // The customer is found by the id on the login account. If user or user.Customer is
            // null, this line throws a NullReferenceException before any check runs.
            var customer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
            if (customer == null)
            {
                throw new Exception("客户不存在。customer_id:" + user.Customer.CustomerId);
            }
            // A locked customer is refused with a localized error built from the customer's
            // language and code, before any order is read.
            if (customer.IsLock)
            {
                throw new MellatecException((int)GlobalErrorCode.ClientError, (int)GlobalEnumDefine.I18NTypes.Owner_Finance,
                                       (int)I18NOwner_FinanceCardInfo.Owner_Finance_Esg_ErrorInfo_CustomerIsLocked,
                                       customer.Language, customer.CustomerCode);
            }
            // Order numbers arrive as one pipe-separated string. For example "A1|A2|" splits into
            // "A1", "A2" and "", and the loop skips the empty piece. A null customer_order_no
            // throws at Split.
            var items = customer_order_no.Split('|');
            if (items.Count() <= 0)
            {
                throw new Exception("需要支付的会员订单号为空，支付失败。");
            }
            var list = new List<CustomerOrder>();
            // needPay and currencyCode are filled in by the loop. currencyCode ends up as the
            // currency of the last non-blank order, and keeps "THB" only when no order number was
            // given.
            decimal needPay = 0;
            var currencyCode = "THB";
            foreach (var orderNo in items)
            {
                // Only the blank test trims the piece. The lookup below uses the untrimmed text,
                // so surrounding spaces must match the stored order number.
                if (!string.IsNullOrEmpty(orderNo.Trim()))
                {
                    var customerId = customer.CustomerId;
                    // The order must belong to this customer. An order number held by another
                    // customer is reported as not existing.
                    var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CustomerId == customerId);
                    if (order == null)
                    {
                        throw new Exception("会员订单不存在。传入的会员订单号：" + orderNo);
                    }
                    // Only statuses strictly between 企业审核通过 and 已挂账 can be paid. At or below the
                    // first, the order counts as not yet approved; at or above the second, it
                    // counts as already paid.
                    if (order.Status <= (int)CustomerOrderStatuses.企业审核通过)
                    {
                        throw new Exception(string.Format("订单{0}还未通过审核，不能付费。", orderNo));
                    }
                    if (order.Status >= (int)CustomerOrderStatuses.已挂账)
                    {
                        throw new Exception(string.Format("订单{0}已经付费。", orderNo));
                    }
                    currencyCode = order.TotalAmountCurrencyCode;
                    // needPay adds each order's PaidAmount and counts a null as zero.
                    needPay += (order.PaidAmount.HasValue) ? order.PaidAmount.Value : 0;
                    list.Add(order);
                }
            }
            // A single balance check covers the whole batch, in the currency of the last order.
            // Nothing has been added to the context yet, so one failing order aborts the batch
            // without side effects.
            if (Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(user.Customer.CustomerId, currencyCode) < needPay)
            {
                throw new Exception("客户余额不足，不能付费。");
            }
            #endregion

            #region 插入

            // The response stays empty unless changes are saved here and the save reports rows.
            var response = new CustomerOrderPaymentsListGetResponse();
            // _amount holds the total already debited in this call. Subtracting it from each fresh
            // balance read gives the balance left after the earlier orders. Example: balance 1000
            // and a first order needing 300 leave _amount at 300, so the second order works with
            // 700.
            decimal _amount = default(decimal);
            foreach (CustomerOrder order in list)
            {
                var totalAmount = DataTypeHelper.GetDecimal(order.TotalAmount);//订单级别总金额
                var paidAmount = DataTypeHelper.GetDecimal(order.PaidAmount);//订单已付金额
                // The outstanding amount is the total minus what is already paid, for example 500
                // - 200 = 300. An order with nothing outstanding skips the debit, but it can still
                // be marked as paid below.
                var needPayAmount = totalAmount - paidAmount;//需收金额
                decimal payment = default(decimal);
                if (needPayAmount > 0)//构建支出记录，并返回余额
                {
                    var balance = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(user.Customer.CustomerId, order.TotalAmountCurrencyCode, false);

                    balance = balance - _amount;

                    // The first check refuses when the balance plus CreaditAmount is negative, or
                    // exactly zero while money is owed. The second refuses when it cannot cover
                    // the whole outstanding sum. Example: balance 700, CreaditAmount 100 and need
                    // 900 give 800 - 900 < 0, which throws. Orders are never part-paid.
                    if ((balance + customer.CreaditAmount < 0) || (balance + customer.CreaditAmount == 0 && needPayAmount > 0))
                    {
                        throw new Exception(string.Format("付款审核失败:客户的{0}余额小于等于零，不能付款。", order.TotalAmountCurrencyCode));
                    }
                    if (balance + customer.CreaditAmount - needPayAmount < 0)
                    {
                        throw new Exception("余额不足以支付本订单!");
                    }
                    // payment always equals the full outstanding amount, so PaidAmount reaches
                    // TotalAmount and the status check below passes.
                    payment = needPayAmount;
                    order.PaidAmount = paidAmount + payment;

                    // Inside this branch payment equals needPayAmount, which is above zero, so
                    // this condition always holds here.
                    if (payment > 0 || (payment == 0 && needPayAmount == 0))
                    {
                        // The spending entry is created in the caller's context and uses the order
                        // number as its reference. The read-back after saving matches on that
                        // reference.
                        var detail = Kernel.GetService<ICustomerBalanceService>().CreateConsume(db, order.WebsiteId, order.CustomerId,
                                                                  order.CustomerName, PaymentModes.订单支出, payment, 0,
                                                                  order.TotalAmountCurrencyCode,
                                                                  order.OrderNo, null, null, null);
                        // The entry's Balance is lowered by the payments made earlier in this
                        // batch, before _amount grows to include this one. Example: with 300
                        // already paid, the second entry is reduced by 300.
                        detail.Balance -= _amount;
                        _amount += payment;
                    }
                }
                // An order is marked 已挂账 only when both amounts are present and the paid amount
                // covers the total. It then gets audit and modification stamps.
                if (order.PaidAmount.HasValue)
                {
                    if (order.TotalAmount.HasValue)
                        if (order.PaidAmount.Value >= order.TotalAmount.Value)//已付款 = 总金额
                        {
                            order.Status = (byte)CustomerOrderStatuses.已挂账;
                            order.PayAuditById = audited_by_id;
                            order.PayAuditByName = audited_by_name;
                            order.PayAuditOn = DateTime.Now;
                            order.ModifiedOn = DateTime.Now;
                            order.ModifiedById = audited_by_id;
                            order.ModifiedByName = audited_by_name;
                            // Only items with a positive quantity whose status is still inside the
                            // payable window follow the order to 已挂账. All other items are left
                            // unchanged.
                            order.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status < (int)CustomerOrderStatuses.已挂账 && o.Status > (int)CustomerOrderStatuses.企业审核通过).ToList().ForEach(p =>
                            {
                                p.Status = (byte)CustomerOrderStatuses.已挂账;
                                p.ModifiedOn = DateTime.Now;
                                p.ModifiedById = audited_by_id;
                                p.ModifiedByName = audited_by_name;
                            });
                        }
                }
                // The paid currency is set to the total's currency for every order, including
                // orders with nothing outstanding.
                order.PaidAmountCurrencyCode = order.TotalAmountCurrencyCode;
                // One trace entry is added per order, whether or not money moved, and it records
                // the auditor as operator and parameter.
                var trace = new CustomerOrderTrace()
                {
                    OrderId = order.OrderId,
                    OperatorId = audited_by_id,
                    OperatorName = audited_by_name,
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid(),
                    OrderTraceMessageFormatId = (long)CustomerOrderTraceMessageFormats.客户多张订单合并付款,
                    Param1 = audited_by_name,
                    Remark = "客户多张订单合并付款!",
                };
                db.CustomerOrderTraces.AddObject(trace);
            }
            #endregion

            // When save_changes is false, SaveChanges is not called here and the response comes
            // back empty, so the caller must save. A save that reports no rows also returns the
            // empty response.
            if (save_changes && db.SaveChanges() > 0)
            {
                var paymentDetails = new List<PaymentDetail>();
                // For each order number, this reads back every balance entry carrying that number,
                // newest first, including entries from earlier calls, not only those written now.
                foreach (var orderNo in items)
                {
                    db.BalanceDetails.Where(o => o.OrderNo == orderNo).OrderByDescending(o => o.CreatedOn).ToList().ForEach(o =>
                    {

                        paymentDetails.Add(new PaymentDetail
                        {
                            CreatedById = o.CreatedById,
                            CreatedByName = o.CreatedByName,
                            CreatedOn = o.CreatedOn,
                            CurrencyCode = o.CurrencyCode,
                            Income = o.Income,
                            OrderNo = o.OrderNo,
                            Pay = o.Pay,
                            Rate = o.Rate.ToString(),
                            Remark = o.Remark,
                            SerialNo = o.SerialNo,
                            UniqueId = o.UniqueId
                        });
                    });
                }
                response.Details = paymentDetails;
                return response;
            }
            return response;
        }
        /// <summary>
        /// 付款审核(订单)
        /// </summary>
        /// <returns></returns>
        public CustomerOrderPaymentsListGetResponse PayForCustomerOrder(long customer_id, string customer_order_no, long audited_by_id, string audited_by_name)
        {
            // Opens its own context and builds a login account that holds only the customer id. It
            // delegates with saving switched on and empty strings for the last three arguments.
            // The context is disposed once the call returns.
            using (var db = new ErpEntities())
            {
                var user = new CustomerLoginAccount()
                               {
                                   Customer = new Mellatec.Api.Domain.Customer()
                                                  {
                                                      CustomerId = customer_id
                                                  }
                               };
                return PayForCustomerOrder(db, user, customer_order_no, audited_by_id, audited_by_name, true, string.Empty, string.Empty, string.Empty);
            }
        }
        /// <summary>
        /// 为合作模式店铺订单付款
        /// </summary>
        /// <returns></returns>
        public void PayForSellerOrder(ErpEntities db, CustomerLoginAccount user, string CustomerOrderNo, long PayAccountId, string OutTradeSN, string OutPaySN, string PurchaseOrderNo)
        {
            // The whole body sits in a try block. Any failure, including the empty order number
            // error, is logged and swallowed, so the caller never receives an exception from this
            // method.
            try
            {
                if (string.IsNullOrEmpty(CustomerOrderNo))
                    throw new MellatecException((int)GlobalErrorCode.ClientError, (int)GlobalEnumDefine.I18NTypes.Owner_Commodity,
                                          (int)I18NOwner_CommodityCardInfo.Owner_Commodity_Esg_CommodityIllegal, "EN");
                // Money moves only for an order whose source is 商铺, whose shop has
                // CooperationModelId 卖家专营 and whose RebatePercentage is above zero. Any other
                // order leaves without changes.
                var customerOrder = db.CustomerOrders.FirstOrDefault(o => o.OrderNo == CustomerOrderNo);
                if (customerOrder != null && customerOrder.CustomerOrderSourceId == (int)CustomerOrderSources.商铺)
                {
                    // The shop is taken from the order's first item.
                    var customerOrderItme = db.CustomerOrderItems.First(o => o.OrderId == customerOrder.OrderId);
                    if (customerOrderItme != null)
                    {
                        var shop = db.Shops.FirstOrDefault(s => s.ShopId == customerOrderItme.ShopId);
                        if (shop.CooperationModelId != null && shop.CooperationModelId == (int)CooperationModels.卖家专营)
                        {
                            decimal rebateAmount = 0;
                            decimal rebateRMB = 0;
                            decimal feedbackAmount = 0;
                            if (shop.RebatePercentage != null && shop.RebatePercentage > 0)
                            {
                                // Worked example: TotalAmount 1000 and RebatePercentage 0.1 give a
                                // rebateAmount of 100. With ExchangeRate 5, rebateRMB is (1000 -
                                // 100) / 5 = 180, credited in "RMB". FeedbackCustomerPercentage
                                // 0.2 then credits 20 in the order's currency, and the remaining
                                // 80 goes to the mall balance.
                                rebateAmount = (decimal)(customerOrder.TotalAmount * shop.RebatePercentage);
                                // A null ExchangeRate throws here, and the outer catch only logs
                                // it.
                                rebateRMB = (customerOrder.TotalAmount.Value - rebateAmount) / customerOrder.ExchangeRate.Value;
                                var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();
                                customerBalanceService.Recharge(db, customerOrder.WebsiteId, customerOrder.CustomerId,
                                    customerOrder.CustomerName, IncomeModes.销售返利, rebateRMB, "RMB",
                                    customerOrder.OrderNo,
                                    null, null, string.Format("订单:{0}的收入", customerOrder.OrderNo));

                                if (shop.FeedbackCustomerPercentage != null)
                                {
                                    feedbackAmount = (decimal)(rebateAmount * shop.FeedbackCustomerPercentage);
                                    customerBalanceService.Recharge(db, customerOrder.WebsiteId, customerOrder.CustomerId,
                                        customerOrder.CustomerName, IncomeModes.经理返利, feedbackAmount, customerOrder.TotalAmountCurrencyCode, customerOrder.OrderNo,
                                        null, null, string.Format("店铺:{0}的返利", shop.ShopName));
                                }
                                // feedbackAmount stays 0 when FeedbackCustomerPercentage is null,
                                // so the mall then receives the full rebateAmount.
                                rebateAmount = rebateAmount - feedbackAmount;
                                var mallbalanceService = Kernel.GetService<IMallBalanceService>();
                                // WarehouseId is cast to int. The outside trade, payment and
                                // purchase numbers are passed through to the mall recharge
                                // unchanged.
                                mallbalanceService.Recharge(db, customerOrder.WebsiteId, (int)customerOrder.WarehouseId, long.Parse("1180101"), rebateAmount,
                                    BuyIncomeTypes.店铺销售返利, customerOrder.TotalAmountCurrencyCode, customerOrder.ExchangeRate.Value, OutTradeSN, OutPaySN, PurchaseOrderNo, "", string.Format("店铺:{0},订单:{1}所得回扣", shop.ShopName, CustomerOrderNo));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace at info level, and nothing is rethrown.
                ServerSide.Instance.Info(string.Format("中国财务为合作店铺订单付款失败,异常：{0},{1}", ex.Message, ex.StackTrace));
            }
        }
        /// <summary>
        /// 获取客户订单的支付流水
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="customer_order_no">订单号</param>
        /// <param name="language">语言</param>
        /// <returns></returns>
        public List<PaymentDetail> GetCustomerOrderPayments(long customer_id, string customer_order_no, string language)
        {
            using (var db = new ErpEntities())
            {
                var list = new List<PaymentDetail>();
                // Entries are matched by order number alone and returned newest first, with Rate
                // turned into a string. If there are no entries, the result is an empty list.
                db.BalanceDetails.Where(o => o.OrderNo == customer_order_no).OrderByDescending(o => o.CreatedOn).ToList().ForEach(o =>
                {
                    list.Add(new PaymentDetail
                    {
                        CreatedById = o.CreatedById,
                        CreatedByName = o.CreatedByName,
                        CreatedOn = o.CreatedOn,
                        CurrencyCode = o.CurrencyCode,
                        Income = o.Income,
                        OrderNo = o.OrderNo,
                        Pay = o.Pay,
                        Rate = o.Rate.ToString(),
                        Remark = o.Remark,
                        SerialNo = o.SerialNo,
                        UniqueId = o.UniqueId
                    });
                });
                return list;
            }
        }

        public List<PaymentRequest> GetCustomerPaymentRequests(long customer_id,
                                                              int? status_id,
                                                              DateTime? created_on_from,
                                                              DateTime? created_on_to,
                                                              string order_no,
                                                              int page_size, int page_index, string order_by,
                                                              string sort_order, string language,
                                                              out int total_records_count)
        {

            using (var db = new ErpEntities())
            {
                var requests = new List<PaymentRequest>();

                // Each missing optional filter reduces to true. The date bounds are inclusive, and
                // a null or empty order_no means any order.
                var query = db.BalanceAduits.Where(a => a.CustomerId == customer_id &&
                                                       (created_on_from.HasValue ? a.CreatedOn >= created_on_from : true) &&
                                                       (created_on_to.HasValue ? a.CreatedOn <= created_on_to : true) &&
                                                       (status_id.HasValue ? a.StatusId == status_id.Value : true) &&
                                                       (string.IsNullOrEmpty(order_no) ? true : a.OrderNo == order_no)
                                                       );
                // The total is counted before sorting and paging, so it covers every filtered row,
                // not just one page.
                total_records_count = query.Count();
                // Any sort_order other than "desc" (ignoring case), null included, sorts
                // ascending. order_by must be "created" or "modified" in either direction, or the
                // method throws.
                if (string.Equals(sort_order, "desc", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (string.Equals(order_by, "created", StringComparison.InvariantCultureIgnoreCase))
                        query = query.OrderByDescending(o => o.CreatedOn);
                    else if (string.Equals(order_by, "modified", StringComparison.InvariantCultureIgnoreCase))
                        query = query.OrderByDescending(o => o.CreatedOn);
                    else
                        throw new MellatecException("order_by:" + order_by + "暂不支持");
                }
                else
                {
                    if (string.Equals(order_by, "created", StringComparison.InvariantCultureIgnoreCase))
                        query = query.OrderBy(o => o.CreatedOn);
                    else if (string.Equals(order_by, "modified", StringComparison.InvariantCultureIgnoreCase))
                        query = query.OrderBy(o => o.CreatedOn);
                    else
                        throw new MellatecException("order_by:" + order_by + "暂不支持");

                }

                // page_index starts at zero. With page_size 20 and page_index 2, the query skips
                // 40 rows and returns rows 41 to 60.
                query.Skip(page_size * page_index).Take(page_size).ToList().ForEach(item =>
                {
                    {
                        // IncomeModeId.Value throws when a row has a null mode, which ends the
                        // whole call.
                        var request = new PaymentRequest
                        {
                            SerialNumber = item.DealNumber,
                            Amount = item.Income,

                            ModeId = item.IncomeModeId.Value,
                            Remark = item.Remark,
                            ImageUrl = item.Link,
                            RequestId = item.SerialId,
                            CurrencyRate = item.ExchangeRate,

                            StatusId = item.StatusId,
                            TypeId = item.IncomeTypeId,
                            Currency = item.CurrencyCode,
                            OriginalAmount = item.OriginalAmount,
                            OriginalCurrency = item.OriginalCurrencyCode,
                            CreatedById = item.CreatedById,
                            CreatedByName = item.CreatedByName,
                            CreatedOn = item.CreatedOn,
                            ModifiedById = item.ModifiedById,
                            ModifiedByName = item.ModifiedByName,
                            ModifiedOn = item.ModifiedOn,
                            UniqueId = item.UniqueId
                        };

                        requests.Add(request);
                    }
                });
                return requests;
            }
        }

        public string RootPath
        {
            get
            {
                // Reads the configured root path on every access, so nothing is cached here.
                return Xb2bConfig.GetConfig().FinanceManagementRootPath;
            }
        }
        /// <summary>
        /// 获取客户对账记录
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="language">语言标记</param>
        /// <returns>客户对账记录列表</returns>
        public List<AccountingRecord> GetCustomerAccountingRecords(long customer_id, string language, int page_size, int page_index, out int total_records_count)
        {
            var list = new List<AccountingRecord>();
            var sqlParameters = new System.Data.SqlClient.SqlParameter[]{
                                                        new System.Data.SqlClient.SqlParameter("@CustomerId",customer_id),
                                                        new System.Data.SqlClient.SqlParameter("@PageSize",page_size),
                                                        new System.Data.SqlClient.SqlParameter("@PageIndex",page_index),
                                                        new System.Data.SqlClient.SqlParameter("@Language",language),

                                                    };

            // The stored procedure must return two tables: the first holds the total count in its
            // first cell, the second holds the page rows.
            var data = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.MellatecErpServer, "GetCustomerAccountingRecord", sqlParameters);
            // If the first table has no rows, this line throws.
            total_records_count = int.Parse(data.Tables[0].Rows[0][0].ToString());
            foreach (System.Data.DataRow row in data.Tables[1].Rows)
            {
                // Each value is parsed from its text form. A null in a numeric or date column
                // gives text that the Parse calls reject, which fails the whole call. HasDetail is
                // true only for the text "1".
                list.Add(new AccountingRecord()
                {
                    CreatedOn = (DateTime.Parse(row["CreatedOn"].ToString())),
                    CurrencyCode = row["CurrencyCode"].ToString(),
                    Income = decimal.Parse(row["Income"].ToString()),
                    IncomeMode = row["IncomeMode"].ToString(),
                    OrderNo = row["OrderNo"].ToString(),
                    Payment = decimal.Parse(row["Pay"].ToString()),
                    Balance = decimal.Parse(row["Balance"].ToString()),
                    PaymentMode = row["PaymentMode"].ToString(),
                    Remark = row["Remark"].ToString(),
                    SerialNumber = row["SerialNo"].ToString(),
                    ChargeId = long.Parse(row["ChargeId"].ToString()),
                    HasDetail = row["HasDetail"].ToString() == "1" ? true : false
                });

            }

            return list;
        }

        /// <summary>
        /// 获取客户对账记录
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="language">语言标记</param>
        /// <param name="order_no">订单号</param>
        /// <returns>客户对账记录列表</returns>
        public List<AccountingRecord> GetCustomerAccountingRecords(long customer_id, string language, string order_no, int page_size, int page_index, out int total_records_count)
        {
            // Runs the same stored procedure as the other overload but also passes @OrderNo, and
            // reads the same two-table result.
            var list = new List<AccountingRecord>();
            var sqlParameters = new System.Data.SqlClient.SqlParameter[]{
                                                        new System.Data.SqlClient.SqlParameter("@OrderNo",order_no),
                                                        new System.Data.SqlClient.SqlParameter("@CustomerId",customer_id),
                                                        new System.Data.SqlClient.SqlParameter("@PageSize",page_size),
                                                        new System.Data.SqlClient.SqlParameter("@PageIndex",page_index),
                                                        new System.Data.SqlClient.SqlParameter("@Language",language),

                                                    };

            var data = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.MellatecErpServer, "GetCustomerAccountingRecord", sqlParameters);
            // The count comes from the first table, as in the other overload. An empty first table
            // throws here.
            total_records_count = int.Parse(data.Tables[0].Rows[0][0].ToString());
            foreach (System.Data.DataRow row in data.Tables[1].Rows)
            {
                // Uses the same column-by-column parsing as the other overload. A null numeric
                // cell makes its Parse fail, and HasDetail is true only for "1".
                list.Add(new AccountingRecord()
                {
                    CreatedOn = (DateTime.Parse(row["CreatedOn"].ToString())),
                    CurrencyCode = row["CurrencyCode"].ToString(),
                    Income = decimal.Parse(row["Income"].ToString()),
                    IncomeMode = row["IncomeMode"].ToString(),
                    OrderNo = row["OrderNo"].ToString(),
                    Payment = decimal.Parse(row["Pay"].ToString()),
                    Balance = decimal.Parse(row["Balance"].ToString()),
                    PaymentMode = row["PaymentMode"].ToString(),
                    Remark = row["Remark"].ToString(),
                    SerialNumber = row["SerialNo"].ToString(),
                    ChargeId = long.Parse(row["ChargeId"].ToString()),
                    HasDetail = row["HasDetail"].ToString() == "1" ? true : false

                });

            }

            return list;
        }

        /// <summary>
        /// 增加客户提现审核
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="customer_code">客户代码</param>
        /// <param name="customer_name">客户名称</param>
        /// <param name="account_name">账户名称</param>
        /// <param name="account_no">账户号码</param>
        /// <param name="bank_id">账户所属银行编号</param>
        /// <param name="bank_name">账户所属银行名称</param>
        /// <param name="amount">提现金额</param>
        /// <param name="remark">备注</param>
        /// <returns>返回提现申请</returns>
        public WithdrawCashRequest AddWithdrawCashAudit(int website_id, long customer_id, string customer_code, string customer_name, string account_name, string account_no, long bank_id, string bank_name, string swift_code, decimal amount, string currency_code, string remark)
        {
            using (var db = new Db(Db.Location.Master))
            {
                // The audit serial number is drawn from a sequence before anything is saved.
                var serialNo = DB.GetSequenceNo<string>("WithdrawCashAudits", "AuditSerialNo", DB.DataBase.MellatecErpServer);
                // The request starts as 未审核. swift_code is stored in BranchName, and the creator
                // and modifier come from the current context user, which must be set.
                var audit = new WithdrawCashAudit()
                {
                    AuditSerialNo = serialNo,
                    WebsiteId = website_id,
                    CustomerId = customer_id,
                    CustomerCode = customer_code,
                    AccountName = account_name,
                    AccountNo = account_no,
                    BankId = bank_id,
                    BranchName = swift_code,
                    WithdrawCashStatuId = (byte)WithdrawCashStatuses.未审核,
                    Amount = amount,
                    CurrencyCode = currency_code,
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    Remark = remark,
                    UniqueId = Guid.NewGuid()
                };

                //更改客户财务资金各项，使提现资金冻结
                Kernel.GetService<ICustomerBalanceService>().Frozen(db, website_id, customer_id, customer_name, amount, currency_code, remark);
                //提现申请单
                db.WithdrawCashAudits.AddObject(audit);

                // The freeze and the new audit sit in the same context, so this single save writes
                // both. When the save reports no rows, the method returns null instead of a
                // request.
                if (db.SaveChanges() > 0)
                {
                    return new WithdrawCashRequest()
                    {
                        AuditSerialNo = audit.AuditSerialNo,
                        CreatedOn = audit.CreatedOn,
                        WithdrawCashStatuId = audit.WithdrawCashStatuId
                    };
                }
                return null;
            }
        }
    }

}
