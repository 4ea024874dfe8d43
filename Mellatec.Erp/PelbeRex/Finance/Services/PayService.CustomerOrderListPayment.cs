/*
 * Pays several customer orders in one call from the customer's balance plus credit limit. For each
 * order it adds any audited top-up amounts to the order total, guards against paying twice, debits
 * the unpaid remainder through the balance service, and, once the order is fully paid, advances
 * item, order and purchase statuses and stages a trace record. Local balance and running-total
 * variables carry across orders, so each order is checked against what earlier orders in the same
 * call left. Only when save_changes is true and SaveChanges writes rows does it post the per-fee
 * finance breakdown and return seller push entries, phone recharges and payment details; otherwise
 * it returns null.
 */
using Mellatec;
using Mellatec.Data;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Finance.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Redis;
using Mellatec.Api.Domain.Finance;
using BalanceDetails = PelbeRex.Finance.Core.BalanceDetails;
using MakePaymentStatus = Mellatec.Api.Enums.MakePaymentStatuId;
using MakePaymentsAmountOperators = Mellatec.Api.Enums.MakePaymentStatuId;
using PLATFORM_SOURCE = Mellatec.Api.Enums.CustomerOrderSources;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 支付订单
    /// </summary>
    public partial class PayService : IPayService
    {
        /// <summary>
        /// 支付订单
        /// </summary>
        public CustomerOrderPaymentsListGetResponse PayForCustomerOrderList(ErpEntities db, CustomerLoginAccount user, string customer_order_no, long audited_by_id, string audited_by_name, bool save_changes, string pay_password)
        {
            {
                CustomerOrderPaymentsListGetResponse rt = new CustomerOrderPaymentsListGetResponse();
                var sellerPaymentOrderList = new List<PaymentComplete>();
                // The customer is reloaded from the context rather than taken from the login
                // object, so the lock flag and credit amount are current.
                var customer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
                if (customer == null)
                    throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.CUST_NOT_FOUND, 1, user.Language);
                if (customer.IsLock)
                    throw new MellatecException((int)Mellatec.HttpResponseCode.WARING, (int)ApiStatusCode.PAY_CUST_LOCK, 11, customer.Language, customer.CustomerCode);
                // Order numbers are separated by '|'; empty pieces, for example from a trailing
                // separator or a null input, are skipped inside the loop.
                var orderNos = (customer_order_no ?? "").Split('|');
                if (orderNos.Count() <= 0)
                    throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.PAY_NO_ORDERS, 6, customer.Language, customer_order_no);
                List<BalanceDetails> details = new List<BalanceDetails>();
                // The balance is read once, in the customer's default currency, and then reduced
                // locally after each debit, so the second order in a batch is checked against what
                // the first left.
                decimal balance = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(customer.CustomerId, customer.DefaultCurrencyCode);
                // Holds the sum already debited earlier in this call; it corrects the Balance
                // written on each later balance record.
                decimal altogether = 0;

                // Collects recharge requests for orders from the WAP_CZ_API source; they are
                // returned to the caller only after a successful save.
                List<PhoneRecharge> phoneList = new List<PhoneRecharge>();

                foreach (var orderno in orderNos)
                {
                    if (!string.IsNullOrEmpty(orderno))
                    {
                        BalanceDetails detail = new BalanceDetails();
                        detail.OrderNo = orderno;
                        // The customer id is part of the filter, so another customer's order
                        // number fails with the same not-found error.
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderno && p.CustomerId == customer.CustomerId);
                        if (customerOrder == null)
                            throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.PAY_NO_ORDERS, 6, customer.Language, orderno);

                        decimal currentOrderAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.TotalAmount, 0);

                        //其他补款，将补款的金额添加进去
                        decimal fillGoodAmount = 0;
                        var fillGoodOrders = new List<MakePayment2Order>();
                        decimal fillGoodAmount2 = 0;
                        var fillGoodOrders2 = new List<MakePayment2Order>();

                        // Any item in AUDITED_UNPAID puts the order in the top-up path. There,
                        // audited BUCHAKUAN and FEIYONGBUZHU records are summed separately by
                        // LocalDifference, and the order-status range check and the distinct
                        // record are skipped.
                        if (customerOrder.CustomerOrderItems.Any(o => o.Status == StatusCodes.CustomerOrderItem.AUDITED_UNPAID))
                        {
                            fillGoodOrders = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId && o.MakePaymentStatuId == (byte)MakePaymentsAmountOperators.AUDIT && o.MakePaymentTypeId == (byte)MakePaymentTypes.BUCHAKUAN).ToList();

                            if (fillGoodOrders.Count > 0)
                            {
                                fillGoodAmount = fillGoodOrders.Sum(p => p.LocalDifference);
                            }

                            fillGoodOrders2 = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId && o.MakePaymentStatuId == (byte)MakePaymentsAmountOperators.AUDIT && o.MakePaymentTypeId == (byte)MakePaymentTypes.FEIYONGBUZHU).ToList();

                            if (fillGoodOrders2.Count > 0)
                            {
                                fillGoodAmount2 = fillGoodOrders2.Sum(p => p.LocalDifference);
                            }

                        }
                        else
                        {
                            //打回的订单
                            if ((StatusCodes.CustomerOrder)(customerOrder.Status) <= StatusCodes.CustomerOrder.BACK)
                                throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.ORDER_STATUS_ERROR, 54, customer.Language);
                            if ((StatusCodes.CustomerOrder)(customerOrder.Status) >= StatusCodes.CustomerOrder.PAYED)
                                throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.ORDER_STATUS_ERROR, 55, customer.Language);

                            // The recharge amount is in hundredths: a total of 12.34 gives 1234,
                            // and the int cast drops anything beyond two decimals, so 12.345 also
                            // gives 1234.
                            if ((StatusCodes.CustomerOrder2Source)(customerOrder.CustomerOrderSourceId) == StatusCodes.CustomerOrder2Source.WAP_CZ_API)
                            {
                                PhoneRecharge phoneOne = new PhoneRecharge()
                                {
                                    Amount = (int)(customerOrder.TotalAmount.Value * 100),
                                    Phone = customerOrder.Mobile,
                                    TradeOrderNo = customerOrder.OrderNo,
                                    WebsiteId = customerOrder.WebsiteId
                                };
                                phoneList.Add(phoneOne);
                            }

                            //增加订单去重记录
                            var order2Distincts = new Order2Distincts
                            {
                                UniqueId = Guid.NewGuid(),
                                OrderNo = customerOrder.OrderNo,
                                CreatedOn = DateTime.Now,
                                CreatedByName = audited_by_name
                            };
                            // A fresh Order2Distincts row is staged for every non-top-up order in
                            // the batch; it is written only by the SaveChanges below.
                            db.Order2Distincts.AddObject(order2Distincts);
                        }

                        decimal paid = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.PaidAmount, 0); //已经支付的

                        // The amount due includes both top-up kinds, for example total 100 plus
                        // top-ups 20 and 5 gives 125.
                        currentOrderAmount = currentOrderAmount + fillGoodAmount + fillGoodAmount2; //加上补款的金额

                        // The unpaid remainder, for example 125 minus a paid 100 gives pay 25;
                        // zero or less means nothing is debited for this order.
                        decimal pay = currentOrderAmount - paid;
                        decimal currentOrderRealPayAmount = 0;//初始化本次实际扣款金额
                        if (pay > 0)
                        {
                            //驿站收银 手工调用接口 重复扣款验证
                            if (fillGoodAmount == 0 && fillGoodAmount2 == 0)
                            {
                                try
                                {
                                    var list = db.BalanceDetails.Where(b => b.OrderNo == orderno && b.Pay > 0 && b.PaymentModeId == (int)PaymentModes.ChongZhiKuan);
                                    if (list != null && list.Count() > 0)
                                    {
                                        if (list.Sum(f => f.Pay) >= pay)
                                        {
                                            throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.ORDER_STATUS_ERROR, 55, customer.Language);
                                        }
                                    }
                                }
                                catch (MellatecException)
                                {
                                    throw;
                                }
                                catch (Exception e)
                                {
                                    Mellatec.Trace.ServerSide.Instance.Info("订单付款检查是否重复付款", e.Message + "," + e.StackTrace);
                                }
                            }
                            // The first check rejects when balance plus credit is already zero or
                            // below. The second rejects when that sum cannot cover pay: balance
                            // 30, credit 50 and pay 90 gives 80 minus 90, below zero, so it is
                            // rejected.
                            if (balance + customer.CreaditAmount <= 0 && pay > 0)
                                throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.PAY_BALANCE_LACK, 12, customer.Language, customerOrder.TotalAmountCurrencyCode);
                            if (balance + customer.CreaditAmount - pay < 0)
                                throw new MellatecException((int)Mellatec.HttpResponseCode.ERROR, (int)ApiStatusCode.PAY_BALANCE_NOT_ENOUGH, 13, customer.Language);

                            // Only the full remainder is ever debited; partial payment of an order
                            // is not done here.
                            currentOrderRealPayAmount = pay;

                            if (currentOrderRealPayAmount > 0)
                            {
                                // Convert.ToDecimal turns a null PaidAmount into 0 before the
                                // debit is added.
                                customerOrder.PaidAmount = Convert.ToDecimal(customerOrder.PaidAmount) + currentOrderRealPayAmount;

                                // The consume record is created in the order's currency, and its
                                // SerialNo is kept so the saved record can be found again after
                                // SaveChanges.
                                var balanceDetail = Kernel.GetService<ICustomerBalanceService>().CreateConsume(db, customerOrder.WebsiteId, customerOrder.CustomerId,
                                    customerOrder.CustomerName, PaymentModes.ChongZhiKuan, currentOrderRealPayAmount, 0,
                                    customerOrder.TotalAmountCurrencyCode, customerOrder.OrderNo, null, null, null);

                                detail.SerialNo = balanceDetail.SerialNo;
                                if (!details.Contains(detail))
                                    details.Add(detail);

                                // The new record's Balance is lowered by what earlier orders in
                                // this call debited. For orders A for 30 and B for 20, A's record
                                // is unchanged and B's Balance is reduced by 30.
                                balanceDetail.Balance = balanceDetail.Balance - altogether;
                                altogether += currentOrderRealPayAmount;
                                // The local balance shrinks so the checks for the next order see
                                // this debit.
                                balance -= currentOrderRealPayAmount;
                            }
                        }

                        //产生支付推送队列信息
                        if (customerOrder.CustomerOrderSourceId == (byte)PLATFORM_SOURCE.ONLINE_SOURCE || customerOrder.CustomerOrderSourceId == (byte)PLATFORM_SOURCE.API_SOURCE)
                        {
                            sellerPaymentOrderList.Add(new PaymentComplete() { OrderNo = customerOrder.OrderNo, PaidAmount = currentOrderRealPayAmount, DiscountAmount = 0, TotalAmount = currentOrderRealPayAmount });

                        }

                        // Stays 12 unless the order is fully paid through the top-up path, which
                        // switches it to 652; it is the message format id of the trace.
                        long traceId = 12;//已审核待付款
                        // If PaidAmount or TotalAmount is null the comparison is false, so no
                        // status change happens.
                        if (customerOrder.PaidAmount >= customerOrder.TotalAmount)
                        {
                            // The first pay audit time is kept on a repeat completion; the auditor
                            // and modified fields are always overwritten.
                            customerOrder.PayAuditById = audited_by_id;
                            customerOrder.PayAuditByName = audited_by_name;
                            if (customerOrder.PayAuditOn == null)
                                customerOrder.PayAuditOn = DateTime.Now;
                            customerOrder.ModifiedOn = DateTime.Now;
                            customerOrder.ModifiedById = audited_by_id;
                            customerOrder.ModifiedByName = audited_by_name;

                            // On completion of a top-up, each goods record is closed and its item
                            // confirmed with the price difference added, and each fee record
                            // closes and confirms all still-unpaid items of its shop and adjusts
                            // shop freight. First throws when no matching item or shop exists.
                            if (fillGoodAmount > 0 || fillGoodAmount2 > 0)
                            {
                                var aduitedUnPaidOrderItems = customerOrder.CustomerOrderItems.Where(p => p.Status == StatusCodes.CustomerOrderItem.AUDITED_UNPAID).ToList();

                                foreach (var item in fillGoodOrders)
                                {
                                    item.MakePaymentStatuId = (byte)MakePaymentStatus.COMPLATE;
                                    var itemObj = aduitedUnPaidOrderItems.First(p => p.ItemId == item.ItemID);
                                    itemObj.Status = StatusCodes.CustomerOrderItem.CONFIRMD_SUCCESS;
                                    //增加差价
                                    itemObj.Price += item.LocalDifference;
                                    itemObj.CnPrice = item.NewPrice;

                                    item.OperationTime = DateTime.Now;
                                }

                                foreach (var item in fillGoodOrders2)
                                {
                                    var shopItemObj = customerOrder.CustomerOrder2Shops.First(p => p.ShopId == item.ShopID);
                                    item.MakePaymentStatuId = (byte)MakePaymentStatus.COMPLATE;
                                    aduitedUnPaidOrderItems.Where(p => p.ShopId == item.ShopID && p.Status == StatusCodes.CustomerOrderItem.AUDITED_UNPAID).ToList().ForEach(o => { o.Status = StatusCodes.CustomerOrderItem.CONFIRMD_SUCCESS; });

                                    shopItemObj.Cn2CnFreight = (decimal)item.NewPrice;
                                    shopItemObj.Cn2CnActualFreight += item.LocalDifference;

                                    item.OperationTime = DateTime.Now;
                                }

                                // TotalAmount grows by both top-ups, so the PaidAmount that
                                // already includes them equals the total again; for example total
                                // 100 and top-ups 25 give paid 125 and total 125.
                                if (fillGoodAmount > 0)
                                    customerOrder.TotalPayment += fillGoodAmount; //订单总实际价格
                                if (fillGoodAmount + fillGoodAmount2 > 0)
                                    customerOrder.TotalAmount += fillGoodAmount + fillGoodAmount2; //订单总价格
                                traceId = 652;//已审核补款待付款
                            }
                            else
                            {
                                // On a plain completion, items with positive quantity and a status
                                // strictly between BACK and CONFIRMD_NO_INSTOCK move to PAYED for
                                // online orders and to CONFIRMD_NO_INSTOCK otherwise.
                                foreach (var orderItem in customerOrder.CustomerOrderItems.ToList())
                                {
                                    if (orderItem.Quantity > 0 && orderItem.Status < StatusCodes.CustomerOrderItem.CONFIRMD_NO_INSTOCK && orderItem.Status > StatusCodes.CustomerOrderItem.BACK)
                                    {
                                        if (orderItem.CustomerOrder.CustomerOrderSourceId == (byte)PLATFORM_SOURCE.ONLINE_SOURCE)
                                            orderItem.Status = StatusCodes.CustomerOrderItem.PAYED;
                                        else
                                            orderItem.Status = StatusCodes.CustomerOrderItem.CONFIRMD_NO_INSTOCK;
                                        orderItem.ModifiedOn = DateTime.Now;
                                        orderItem.ModifiedById = audited_by_id;
                                        orderItem.ModifiedByName = audited_by_name;
                                    }
                                }
                            }
                            // The order takes the lowest item status, so one item left behind
                            // holds the whole order back; Min throws if the order has no items.
                            customerOrder.Status = customerOrder.CustomerOrderItems.Min(o => o.Status); //订单状态

                            //采购订单变为已支付
                            var purchaseOrders = db.PurchaseOrders.Where(p => p.CustomerOrderNo == customerOrder.OrderNo && p.PurchaseOrderTypeId == (byte)StatusCodes.Purchase2type.CustomerOrder && p.DeletionStateCode == (byte)StatusCodes.DeletionStates.NotDeleted);
                            if (purchaseOrders != null)
                            {
                                foreach (var purchaseOrder in purchaseOrders)
                                {
                                    purchaseOrder.PurchaseFinancialStatuId = (byte)StatusCodes.PurchaseFinancialStatus.PAYED;
                                    purchaseOrder.PurchaseGoodsStatuId = (byte)StatusCodes.PurchaseGoodsStatus.NOT_SHIPMENT;
                                    purchaseOrder.PayById = purchaseOrder.ModifiedById = audited_by_id;
                                    purchaseOrder.PayByName = purchaseOrder.ModifiedByName = audited_by_name;
                                    purchaseOrder.PayOn = purchaseOrder.ModifiedOn = DateTime.Now;
                                    //修改采购明细的财务状态与商品状态
                                    var purchaseItems = db.PurchaseItems.Where(p => p.PurchaseOrderId == purchaseOrder.PurchaseOrderId && p.DeletionStateCode == (byte)StatusCodes.DeletionStates.NotDeleted);
                                    if (purchaseItems != null)
                                    {
                                        foreach (var purchaseItem in purchaseItems)
                                        {
                                            purchaseItem.PurchaseItemFinancialStatuId = (byte)StatusCodes.PurchaseFinancialStatus.PAYED;
                                            purchaseItem.PurchaseItemGoodsStatuId = (byte)StatusCodes.PurchaseGoodsStatus.NOT_SHIPMENT;
                                            purchaseItem.ModifiedById = audited_by_id;
                                            purchaseItem.ModifiedByName = audited_by_name;
                                            purchaseItem.ModifiedOn = DateTime.Now;
                                        }
                                    }
                                }
                            }
                        }
                        // The paid currency is set to the order currency for every order
                        // processed, whether it is fully paid or not.
                        customerOrder.PaidAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode;

                        var trace = new CustomerOrderTrace
                        {
                            OrderId = customerOrder.OrderId,
                            OperatorId = audited_by_id,
                            OperatorName = audited_by_name,
                            CreateOn = DateTime.Now,
                            UniqueId = Guid.NewGuid(),
                            OrderTraceMessageFormatId = traceId,
                            Param1 = audited_by_name
                        };
                        // A trace is staged for every processed order, with the format id chosen
                        // above.
                        db.CustomerOrderTraces.AddObject(trace);

                    }
                }

                // When save_changes is false, all edits stay staged in the context and the method
                // returns null.
                if (save_changes)
                {
                    // The finance breakdown and the response are produced only when the save wrote
                    // at least one row; otherwise null is returned.
                    if (db.SaveChanges() > 0)
                    {

                        var detailsPays = new List<PaymentDetail>();

                        #region 支付明细记录
                        if (details.Count() > 0)
                        {
                            // Serial numbers of this call's debits; the saved ChongZhiKuan records
                            // are reloaded by them.
                            var list = details.Select(p => p.SerialNo).Distinct().ToList();

                            var datelis = db.BalanceDetails.Where(o => list.Contains(o.SerialNo) && o.PaymentModeId == (int)PaymentModes.ChongZhiKuan).ToList();

                            //所有订单支付成功后，将支付信息录入新版财务
                            try
                            {
                                IFinanceAmountsServices _IFinanceAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                foreach (var detai in datelis)
                                {
                                    //形成财务收费项目
                                    var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == detai.OrderNo);
                                    if (order != null)
                                    {
                                        var financeDetails = db.OrderItem2FinanceDetails.Where(p => p.OrderId == order.OrderId && p.Credit > 0).ToList();
                                        decimal addedCredit = 0;
                                        if (financeDetails.Count() > 0)
                                        {
                                            foreach (var financeDetail in financeDetails)
                                            {
                                                if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == financeDetail.ID) == null)
                                                {
                                                    _IFinanceAmountsServices.CreateBalanceItemDetail(db, detai.ChargeId, financeDetail.Credit,
                                                                                                   null, financeDetail.FeeItem, financeDetail.CurrencyCode, financeDetail.ID, detai.CreatedOn);
                                                    // Only newly created credits count here; fees
                                                    // already linked earlier do not reduce the
                                                    // remainder.
                                                    addedCredit += financeDetail.Credit.Value;
                                                }
                                            }
                                            //生成一条明细记录
                                            if (detai.Pay > addedCredit)
                                            {
                                                decimal a = detai.Pay - addedCredit;
                                                var amt = _IFinanceAmountsServices.CreateOrderItemDetail(db, order.OrderId, null, null, (byte)StatusCodes.TypesForOrderItemDetail.ORDERRECEIVABLES, a, null, null, null, null, detai.CurrencyCode, order.OrderAuditOn);


                                                _IFinanceAmountsServices.CreateBalanceItemDetail(db, detai.ChargeId, a, null,
                                                  (byte)StatusCodes.ChargeFeeItems.OTHER, detai.CurrencyCode, amt, detai.CreatedOn);
                                            }
                                            // Saved per debit, and only when the order has fee
                                            // rows; debits whose order has none add nothing.
                                            db.SaveChanges();
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Mellatec.Trace.ServerSide.Instance.Fatal("支付订单成功，纳入新版财务失败", ex);
                            }

                            // Each reloaded balance record is copied into the returned payment
                            // details, with the rate as text.
                            datelis.ForEach(delegate (BalanceDetail o)
                            {
                                detailsPays.Add(new PaymentDetail()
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
                        #endregion

                        rt.SellerPaymentOrderList = sellerPaymentOrderList;
                        rt.PhoneList = phoneList;
                        rt.Details = detailsPays;
                        return rt;
                    }
                }
                // Reached when save_changes is false or the save wrote no rows.
                return null;
            }
        }
    }
}
