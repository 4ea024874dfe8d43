/*
 * Pays one customer order from the customer's balance plus credit limit, optionally with a coupon.
 * When an item is out of stock it adds pending goods and CN2TH top-up records to the amount due
 * and forbids a coupon. Otherwise it checks the order status and guards against paying twice. A
 * coupon's discount is capped both by the fee its range covers and by the coupon amount, and the
 * rest is debited from the balance. When PaidAmount reaches TotalAmount, it completes the top-ups
 * or advances item statuses, sets the order status to the lowest item status and marks
 * NoSourceGoods purchase orders. After a successful save it splits the amount paid across fee
 * records between the coupon charge and the balance charge, and returns the payment details,
 * seller push entries and any phone recharge; otherwise it returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Api.Response;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Domain;
using Mellatec.Api.Redis;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Coupon = Mellatec.Data.SqlClient.Coupon;
using Customer = Mellatec.Data.SqlClient.Customer;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using MakePaymentStatu = Mellatec.Api.Enums.MakePaymentStatuId;
using PurchaseGoodsStatu = Mellatec.Api.Enums.PurchaseGoodsStatus;
using PurchaseOrderType = Mellatec.Api.Enums.PurchaseOrderTypes;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerOrderTraceMessageFormat = Mellatec.Api.MessageFormats;
using PurchaseFinancial = Mellatec.Api.Enums.PurchaseFinancialStatus;
using CouponRange = Mellatec.Api.Enums.CouponConsumeRanges;
namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
    {
        #region 订单支付
        /// <summary>
        ///订单支付
        /// </summary>
        public Mellatec.Api.Response.CustomerOrderPaymentsListGetResponse PayForCustomerOrder(ErpEntities db, Mellatec.Api.Domain.CustomerLoginAccount user, string customer_order_no, long audited_by_id, string audited_by_name, Boolean save_changes, string coupon_code, string coupon_security_code, string pay_password)
        {
            Mellatec.Api.Response.CustomerOrderPaymentsListGetResponse response = new Mellatec.Api.Response.CustomerOrderPaymentsListGetResponse();
            List<PaymentComplete> sellerpaymentorder = new List<PaymentComplete>();
            var chargeCode = Guid.NewGuid();
            //客户
            Customer customer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
            if (customer == null)
            {
                throw new MellatecException(300, (Int16)MellatecErrorCode.ObjectNotExist, 1, default(Languages));
            }
            if (customer.IsLock)
            {
                throw new MellatecException(100, (Int16)MellatecErrorCode.ObjectLocked, 11, (Languages)customer.Language, customer.CustomerCode);
            }
            //订单
            CustomerOrder customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == customer_order_no && p.CustomerId == customer.CustomerId);
            if (customerOrder == null)
            {
                throw new MellatecException(300, (Int16)MellatecErrorCode.AmountNotEnough, 6, (Languages)customer.Language, customer_order_no);
            }

            //计算已付金额
            decimal customerOrderTotalAmount = DataTypeHelper.GetDecimal(customerOrder.TotalAmount);
            decimal fillGoodAmount = 0m;
            decimal fillFreigth = 0m;
            List<MakePayment2Order> makepayeement_goodAmount = null;
            List<MakePayment2Order> makepayeement_agentFee = null;
            //修改价格/补差价

            if (customerOrder.CustomerOrderItems.Any(o => o.Status == (Byte)CustomerOrderItemStatus.OutOfStock))//订单已缺货的才判断
            {
                makepayeement_goodAmount = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId && o.MakePaymentStatuId == 1 && o.MakePaymentTypeId == (byte)MakePaymentTypes.商品补差).ToList();
                if (makepayeement_goodAmount.Count > 0)
                {
                    makepayeement_goodAmount.ForEach(p =>
                    {
                        fillGoodAmount += p.LocalDifference;
                    });
                }
                makepayeement_agentFee = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId && o.MakePaymentStatuId == 1 && o.MakePaymentTypeId == (byte)MakePaymentTypes.CN2TH补差).ToList();
                if (makepayeement_agentFee.Count > 0)
                {
                    fillFreigth = makepayeement_agentFee.Sum(p => p.LocalDifference);
                }
                //不能同时使用优惠券和补差价
                if (!string.IsNullOrEmpty(coupon_code) && !string.IsNullOrEmpty(coupon_security_code))
                {
                    throw new MellatecException(300, (Int16)MellatecErrorCode.CanNotUseShopCoupon, 187, (Languages)customer.Language);
                }
            }
            else
            {
                //验证已付款
                if (customerOrder.Status <= (Byte)CustomerOrderStatus.Payment)
                {
                    throw new MellatecException(300, (Int16)MellatecErrorCode.Orders_Not_Paymented, 54, (Languages)customer.Language);
                }
                if (customerOrder.Status >= (Byte)CustomerOrderStatus.Finish)
                {
                    throw new MellatecException(300, (Int16)MellatecErrorCode.Orders_Not_Paymented, 55, (Languages)customer.Language);
                }
                //增加唯一支付订单号
                Order2Distincts m_order2Distinct = new Order2Distincts { UniqueId = Guid.NewGuid(), OrderNo = customerOrder.OrderNo, CreatedOn = DateTime.Now, CreatedByName = audited_by_name };
                db.Order2Distincts.AddObject(m_order2Distinct);
            }

            //减去已支付金额
            decimal customerOrderPaidAmount = DataTypeHelper.GetDecimal(customerOrder.PaidAmount);
            // Reused as the remaining amount due: for example total 200, no top-ups and 150 paid
            // give 50.
            customerOrderTotalAmount = customerOrderTotalAmount + fillGoodAmount + fillFreigth - customerOrderPaidAmount;

            //优惠券  剩余付款额大于零
            decimal takOffAmount = 0m;
            decimal expressPaymentAmount = 0m;
            Nullable<Byte> coupon_range = null;

            // When nothing is due, coupon handling and the debit are skipped, but the status block
            // below still runs.
            if (customerOrderTotalAmount > decimal.Zero)
            {
                // The repeat-payment check applies only without top-ups. It rejects when earlier
                // Payment_Balance records for this order already sum to at least the amount due
                // before any coupon is applied; lookup failures other than that rejection are only
                // logged.
                if (fillGoodAmount == 0 && fillFreigth == 0)
                {
                    try
                    {
                        var balanceDetail = db.BalanceDetails.Where(b => b.OrderNo == customer_order_no && b.Pay > 0 && b.PaymentModeId == (int)PaymentModes.Payment_Balance);
                        if (balanceDetail != null && balanceDetail.Count() > 0)
                        {
                            if (balanceDetail.Sum(f => f.Pay) >= customerOrderTotalAmount)//只针对支付分支
                            {
                                throw new MellatecException(300, (int)MellatecErrorCode.Orders_Not_Paymented, 55, (Languages)customer.Language);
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
                //优惠券有效性验证
                if (!string.IsNullOrEmpty(coupon_code) && !string.IsNullOrEmpty(coupon_security_code))
                {
                    // A coupon is refused if any coupon row already carries this order number, so
                    // an order takes at most one coupon.
                    if (db.Coupons.FirstOrDefault(p => p.OrderNo == customerOrder.OrderNo) != null)
                    {
                        throw new MellatecException(300, (Int16)MellatecErrorCode.CouponUsed, 1, (Languages)customer.Language);
                    }
                    // The serial number and security code must both match an Actived coupon.
                    Coupon coupon = db.Coupons.FirstOrDefault(p => p.SerialNumber == coupon_code && p.SecurityCode == coupon_security_code && p.CouponStatusId == (int)CouponStatus.Actived);
                    if (coupon == null)//券无效
                    {
                        throw new MellatecException(300, (Int16)MellatecErrorCode.CouponUsed, 4, (Languages)customer.Language);
                    }
                    //品牌运费
                    decimal transportMoney = customerOrder.CustomerOrderItems.Sum(o => o.CN2THFreight);
                    //国内运费
                    decimal domesticTransportCharge = DataTypeHelper.GetDecimal(customerOrder.NativeLogisticsAmout);
                    //其他品牌运费
                    decimal cn2cnAmount = customerOrder.CustomerOrder2Shops.ToList().Sum(p => p.Cn2CnFreight);
                    //订单总金额
                    decimal memberAmount = DataTypeHelper.GetDecimal(customerOrder.TotalPayment);
                    //代购费
                    decimal purchaseServiceFees = customerOrder.CustomerOrderItems.ToList().Where(p => (p.Status != (byte)CustomerOrderItemStatus.Closed)).Sum(p => p.PurchaseServiceFees ?? decimal.Zero);

                    //优惠券消费范围
                    if (coupon.CouponConsumeRangeId == (int)CouponRange.Amount)
                    {
                        takOffAmount = cn2cnAmount;
                        coupon_range = 2;
                    }
                    else if (coupon.CouponConsumeRangeId == (int)CouponRange.WholesaleAmount)
                    {
                        takOffAmount = transportMoney;
                        coupon_range = 9;
                    }
                    else if (coupon.CouponConsumeRangeId == (int)CouponRange.Freight)
                    {
                        takOffAmount = domesticTransportCharge;
                        coupon_range = 12;
                    }
                    else if (coupon.CouponConsumeRangeId == (int)CouponRange.Work)
                    {
                        takOffAmount = memberAmount;
                        coupon_range = 1;
                    }
                    else if (coupon.CouponConsumeRangeId == (int)CouponRange.Service)
                    {
                        takOffAmount = purchaseServiceFees;
                        coupon_range = 3;
                    }
                    else if (coupon.CouponConsumeRangeId == (int)CouponRange.All)
                    {
                        takOffAmount = customerOrderTotalAmount;
                    }
                    // A base of zero, including a range not listed above, rejects the coupon.
                    if (takOffAmount == decimal.Zero)
                    {
                        throw new MellatecException(300, (int)MellatecErrorCode.CouponUsed, 2, (Languages)customer.Language);
                    }
                    // The discount is the smaller of base and coupon amount: with All, 50 due and
                    // a coupon of 20 it is 20, leaving 30; with Freight, a domestic charge of 8
                    // and a coupon of 20 it is 8.
                    takOffAmount = takOffAmount > coupon.DiscountAmount ? coupon.DiscountAmount : takOffAmount;
                    customerOrderTotalAmount = customerOrderTotalAmount - takOffAmount;
                }


                //获取用户余额
                var balance = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(user.Customer.CustomerId, customerOrder.TotalAmountCurrencyCode, false);
                // The first check rejects when balance plus credit is zero or below while
                // something is due. The second rejects a shortfall: balance 10, credit 15 and 30
                // due gives minus 5.
                if (balance + customer.CreaditAmount <= decimal.Zero && customerOrderTotalAmount > decimal.Zero)
                {
                    throw new MellatecException(300, (int)MellatecErrorCode.AmountNotEnough, 12, (Languages)customer.Language, customerOrder.TotalAmountCurrencyCode);
                }
                //判定余额是否可以支付订单货款
                if (balance + customer.CreaditAmount - customerOrderTotalAmount < decimal.Zero)
                {
                    throw new MellatecException(300, (int)MellatecErrorCode.AmountNotEnough, 13, (Languages)customer.Language);
                }
                // What remains after the coupon is taken from the balance.
                expressPaymentAmount = customerOrderTotalAmount;//赋值支付金额

                try
                {
                    //优惠券支付
                    if (takOffAmount > decimal.Zero)
                    {
                        customerOrder.PaidAmount = Convert.ToDecimal(customerOrder.PaidAmount) + takOffAmount;//计算付款总和
                        Kernel.GetService<ICouponService>()
                                .ConsumeCoupon(db, coupon_code, coupon_security_code, user.Customer.CustomerId, user.Customer.CustomerCode,
                                       user.UserId, user.Username, customerOrder.OrderNo, takOffAmount);
                    }
                }
                catch (MellatecException ex)
                {
                    Mellatec.Trace.ServerSide.Instance.Info("使用优惠卷支付订单", ex.Message + "," + ex.StackTrace);
                    //非自定义错误
                    if (!string.IsNullOrEmpty(ex.ErrorCode))
                    {
                        var eArray = ex.ErrorCode.Split('.');
                        throw new MellatecException(Convert.ToInt32(eArray[0].ToString()), Convert.ToInt32(eArray[1].ToString()), Convert.ToInt32(eArray[2].ToString()), (Languages)customer.Language);
                    }
                    else
                    {
                        throw new MellatecException(300, (Int16)MellatecErrorCode.UseCouponError, 21, (Languages)customer.Language);
                    }
                }

                //余额支付
                if (expressPaymentAmount > decimal.Zero)
                {
                    // The debit is added to PaidAmount, with null read as 0, and recorded as a
                    // Payment_Balance consume in the order's currency.
                    customerOrder.PaidAmount = Convert.ToDecimal(customerOrder.PaidAmount ?? decimal.Zero) + expressPaymentAmount;
                    //账户流水
                    Kernel.GetService<ICustomerBalanceService>().Consume(db, customerOrder.WebsiteId, customerOrder.CustomerId, customerOrder.CustomerName, PaymentModes.Payment_Balance, expressPaymentAmount, decimal.Zero, customerOrder.TotalAmountCurrencyCode, customerOrder.OrderNo);
                }

                // For the listed source ids a push entry is added whose total is the debit plus
                // the discount, for example 30 plus 20 gives 50.
                if (new byte[] { 10, 50, 55, 65 }.Contains(customerOrder.CustomerOrderSourceId))
                {
                    PaymentComplete paymentComplete = new PaymentComplete { OrderNo = customerOrder.OrderNo, PaidAmount = expressPaymentAmount, DiscountAmount = takOffAmount, TotalAmount = expressPaymentAmount + takOffAmount };
                    sellerpaymentorder.Add(paymentComplete);
                }
            }


            //订单状态
            Int64 parameter = 12;
            // If PaidAmount or TotalAmount is null the comparison is false and no completion
            // happens.
            if (customerOrder.PaidAmount >= customerOrder.TotalAmount)
            {
                customerOrder.PayAuditById = audited_by_id;
                customerOrder.PayAuditByName = audited_by_name;
                // The first pay audit time is kept on a repeat completion; the auditor and
                // modified fields are always overwritten.
                customerOrder.PayAuditOn = customerOrder.PayAuditOn ?? DateTime.Now;
                customerOrder.ModifiedOn = DateTime.Now;
                customerOrder.ModifiedById = audited_by_id;
                customerOrder.ModifiedByName = audited_by_name;
                //缺货
                List<CustomerOrderItem> items = new List<CustomerOrderItem>();
                List<CustomerOrder2Shops> shops = new List<CustomerOrder2Shops>();

                // Both top-up lists are non-null here, because fill amounts can be nonzero only in
                // the OutOfStock path that loads them. Only items with status up to Putaway are
                // updated.
                if (fillGoodAmount > 0 || fillFreigth > 0)
                {
                    //非买手单
                    items = customerOrder.CustomerOrderItems.OfType<CustomerOrderItem>().Where(p => p.Status <= (int)CustomerOrderItemStatus.Putaway).ToList();

                    makepayeement_goodAmount.ForEach(item =>
                    {
                        // Each goods record is completed. Its item is raised to the record's
                        // OperationStatus, never lowered, and gets the price difference and new
                        // price; OperationStatus must have a value.
                        item.MakePaymentStatuId = (byte)MakePaymentStatu.Complete;
                        var orderitem = items.FirstOrDefault(p => p.ItemId == item.ItemID);
                        if (orderitem != null)
                        {
                            if (orderitem.Status < item.OperationStatus.Value)
                            {
                                orderitem.Status = item.OperationStatus.Value;
                            }
                            orderitem.Price = orderitem.Price + item.LocalDifference;
                            orderitem.CnPrice = item.NewPrice;
                        }
                        item.OperationTime = DateTime.Now;
                        item.OperationById = audited_by_id;
                        item.OperationByName = audited_by_name;
                    });
                    // Each CN2TH record raises the shop's items to its OperationStatus, sets the
                    // shop's freight to NewPrice and adds the difference to actual freight; a
                    // missing shop skips only the freight update.
                    makepayeement_agentFee.ForEach(item =>
                    {
                        var shop = customerOrder.CustomerOrder2Shops.FirstOrDefault(p => p.ShopId == item.ShopID);
                        item.MakePaymentStatuId = (Byte)MakePaymentStatu.Complete;
                        items.Where(p => p.ShopId == item.ShopID).ToList().ForEach(o =>
                        {
                            if (o.Status < item.OperationStatus.Value)
                            {
                                o.Status = item.OperationStatus.Value;
                            }
                        });

                        if (shop != null)
                        {
                            shop.Cn2CnFreight = (decimal)item.NewPrice;
                            shop.Cn2CnActualFreight = shop.Cn2CnActualFreight + item.LocalDifference;
                        }
                        item.OperationTime = DateTime.Now;
                        item.OperationById = audited_by_id;
                        item.OperationByName = audited_by_name;
                    });

                    if (fillGoodAmount > 0)
                    {
                        customerOrder.TotalPayment = customerOrder.TotalPayment + fillGoodAmount; //订单总货款调整
                    }

                    // TotalAmount grows by both top-ups so it matches the PaidAmount that already
                    // includes them, for example 200 plus 25 gives 225.
                    if (fillGoodAmount + fillFreigth > 0)
                    {
                        customerOrder.TotalAmount = customerOrder.TotalAmount + fillGoodAmount + fillFreigth;//订单总金额调整
                    }

                    parameter = (Int64)CustomerOrderTraceMessageFormat.CustomerOrderFillUpStatus;
                }
                else
                {
                    //非买手单
                    foreach (CustomerOrderItem item in customerOrder.CustomerOrderItems.ToList())
                    {
                        //已发货不能改状态
                        if (item.Quantity > 0 && item.Status < (int)CustomerOrderItemStatus.WaitingSent && item.Status > (int)CustomerOrderItemStatus.Payment)
                        {
                            if (item.CustomerOrder.CustomerOrderSourceId == (byte)CustomerOrderSources.MFL)
                            {
                                item.Status = (Byte)CustomerOrderItemStatus.WaitingAudited;
                            }
                            else
                            {
                                item.Status = (Byte)CustomerOrderItemStatus.WaitingSent;
                            }
                            item.ModifiedOn = DateTime.Now;
                            item.ModifiedById = audited_by_id;
                            item.ModifiedByName = audited_by_name;
                        }
                    }
                }
                // The order takes the lowest item status; Min throws if the order has no items.
                customerOrder.Status = customerOrder.CustomerOrderItems.Min(o => o.Status);

                //修改采购单
                var purchaseOrder = db.PurchaseOrders.Where(p => p.CustomerOrderNo == customerOrder.OrderNo && p.PurchaseOrderTypeId == (int)PurchaseOrderType.NoSourceGoods && p.DeletionStateCode == 0);

                //根据采购单类型生成财务单
                if (purchaseOrder != null)
                {
                    foreach (var purchaseorder in purchaseOrder)
                    {
                        purchaseorder.PurchaseFinancialStatuId = (int)PurchaseFinancial.CompleteCollect;
                        purchaseorder.PurchaseGoodsStatuId = (int)PurchaseGoodsStatu.Ordered;
                        purchaseorder.PayById = purchaseorder.ModifiedById = audited_by_id;
                        purchaseorder.PayByName = purchaseorder.ModifiedByName = audited_by_name;
                        purchaseorder.PayOn = purchaseorder.ModifiedOn = DateTime.Now;

                        var purchaseItems = db.PurchaseItems.Where(p => p.PurchaseOrderId == purchaseorder.PurchaseOrderId && p.DeletionStateCode == 0);
                        if (purchaseItems != null)
                        {
                            foreach (var item in purchaseItems)
                            {
                                item.PurchaseItemFinancialStatuId = (int)PurchaseFinancial.CompleteCollect;
                                item.PurchaseItemGoodsStatuId = (int)PurchaseGoodsStatu.Ordered;
                                item.ModifiedById = audited_by_id;
                                item.ModifiedByName = audited_by_name;
                                item.ModifiedOn = DateTime.Now;
                            }
                        }
                    }
                }
            }

            // The paid currency always follows the order currency, whether or not the order
            // completed.
            customerOrder.PaidAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode;

            //创建订单日志
            CustomerOrderTrace customerOrderTrace = new CustomerOrderTrace()
            {
                OrderId = customerOrder.OrderId,
                OperatorId = audited_by_id,
                OperatorName = audited_by_name,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid(),
                OrderTraceMessageFormatId = parameter,
                Param1 = audited_by_name
            };
            // The trace is staged in every case, with the format id chosen above.
            db.CustomerOrderTraces.AddObject(customerOrderTrace);
            // With save_changes false nothing is saved here, the staged edits stay in the context,
            // and null is returned.
            if (save_changes)
            {
                #region 订单付款处理
                // The finance split and the response are produced only when the save wrote at
                // least one row.
                if (db.SaveChanges() > 0)
                {
                    #region 写入新版财务
                    List<PaymentDetail> details = new List<PaymentDetail>();
                    // Every balance record of the order, newest first, including payments from
                    // earlier calls; all of them are returned as details.
                    List<BalanceDetail> surpassBalanceDetails = db.BalanceDetails.Where(o => o.OrderNo == customer_order_no).OrderByDescending(o => o.CreatedOn).ToList();
                    try
                    {
                        //优惠卷支付
                        long? chargeId = null;
                        decimal chargeAmount = 0;
                        DateTime? creditCreatedOn = null;
                        // With a coupon, the newest record with payment mode id 8 supplies the
                        // charge id, amount and date that coupon-covered fees are booked against.
                        if (takOffAmount > decimal.Zero)
                        {
                            var m_balanceDetail = surpassBalanceDetails.Where(p => p.PaymentModeId == 8).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                            if (m_balanceDetail != null)
                            {
                                chargeId = m_balanceDetail.ChargeId;
                                chargeAmount = m_balanceDetail.Pay;
                                creditCreatedOn = m_balanceDetail.CreatedOn;
                            }
                        }

                        var orderitemdetails = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId && p.Credit > 0).ToList();

                        decimal miniBalance = 0;
                        decimal balancePaidAmount = 0;

                        // The split runs only when the order has fee rows with positive Credit and
                        // a Payment_Balance record with positive Pay exists; the newest such
                        // record is the balance charge.
                        if (orderitemdetails.Count() > 0)
                        {
                            var sur_balanceDetail = surpassBalanceDetails.Where(p => p.Pay > decimal.Zero && p.PaymentModeId == (int)PaymentModes.Payment_Balance).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                            if (sur_balanceDetail != null)
                            {
                                IFinanceAmountsServices service = Kernel.GetService<IFinanceAmountsServices>();
                                foreach (OrderItem2FinanceDetails item in orderitemdetails)
                                {
                                    BalanceItemDetail balanceitem = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID);
                                    // Fees that already have a BalanceItemDetail are skipped, so a
                                    // repeat run does not book a fee twice.
                                    if (balanceitem == null)
                                    {
                                        // Coupon attribution needs a range, a coupon charge and
                                        // some of that charge still unused, where miniBalance is
                                        // the coupon amount used so far; only fees whose FeeItem
                                        // equals coupon_range take part.
                                        if (coupon_range != null && chargeId != null && chargeAmount > decimal.Zero && (chargeAmount - miniBalance > decimal.Zero))
                                        {
                                            if (item.FeeItem == coupon_range)
                                            {
                                                decimal miniFee = (item.Credit ?? decimal.Zero);
                                                // A fee strictly smaller than the unused coupon
                                                // amount is booked wholly to the coupon charge; an
                                                // equal fee falls through to the split below.
                                                if ((chargeAmount - miniBalance) > miniFee)
                                                {
                                                    service.CreateBalanceItemDetail(db, chargeId.Value, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, creditCreatedOn);
                                                    miniBalance = miniBalance + miniFee;
                                                    continue;
                                                }
                                                // Otherwise the unused coupon amount covers part of
                                                // the fee and the balance charge takes the rest. A
                                                // coupon charge of 20 with nothing used and a fee of
                                                // 30 gives 20 to the coupon and 10 to the balance; a
                                                // fee of exactly 20 gives 20 to the coupon and
                                                // nothing to the balance.
                                                decimal objAmount = chargeAmount - miniBalance;
                                                if (objAmount > decimal.Zero)
                                                {
                                                    //存账户
                                                    service.CreateBalanceItemDetail(db, chargeId.Value, objAmount, null, item.FeeItem, item.CurrencyCode, item.ID, creditCreatedOn);
                                                    miniBalance = chargeAmount;
                                                    //支付余额
                                                    if (miniFee - objAmount > decimal.Zero)
                                                    {
                                                        balancePaidAmount = balancePaidAmount + miniFee - objAmount;
                                                        service.CreateBalanceItemDetail(db, sur_balanceDetail.ChargeId, miniFee - objAmount, null, item.FeeItem, item.CurrencyCode, item.ID, sur_balanceDetail.CreatedOn);
                                                    }
                                                    continue;
                                                }
                                                balancePaidAmount = balancePaidAmount + (item.Credit ?? decimal.Zero);
                                                //存账户
                                                service.CreateBalanceItemDetail(db, sur_balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, sur_balanceDetail.CreatedOn);
                                                continue;
                                            }
                                        }
                                        //存账户
                                        service.CreateBalanceItemDetail(db, sur_balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, sur_balanceDetail.CreatedOn);
                                        balancePaidAmount = balancePaidAmount + (item.Credit ?? decimal.Zero);
                                    }

                                }
                                // Any debit not covered by fees becomes an AccountPaymentFee. For
                                // example a debit of 50 with 35 booked to fees gives 15; the order
                                // item uses the balance record's Pay while the balance item uses
                                // this call's debit.
                                if (expressPaymentAmount > balancePaidAmount)
                                {
                                    Guid feeId = service.CreateOrderItemDetail(db, customerOrder.OrderId, null, null, (byte)OrderItem2FinanceDetailsFeeItem.AccountPaymentFee, sur_balanceDetail.Pay - balancePaidAmount, null, null, null, null, sur_balanceDetail.CurrencyCode, customerOrder.OrderAuditOn);
                                    service.CreateBalanceItemDetail(db, sur_balanceDetail.ChargeId, expressPaymentAmount - balancePaidAmount, null, (byte)OrderItem2FinanceDetailsFeeItem.AccountPaymentFee, customerOrder.CustomerCurrencyCode, feeId, sur_balanceDetail.CreatedOn);
                                }
                                db.SaveChanges();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Mellatec.Trace.ServerSide.Instance.Fatal("支付订单成功，纳入新版财务失败", e);
                    }
                    #endregion
                    //添加2.0业务支付流水

                    surpassBalanceDetails.ForEach(o =>
                    {
                        details.Add(new PaymentDetail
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

                    // Orders from source id 40 return one phone recharge in hundredths, for
                    // example a total of 12.34 gives 1234.
                    if (customerOrder.CustomerOrderSourceId == 40)//话费充值
                    {
                        List<PhoneRecharge> phoneRechargeList = new List<PhoneRecharge>();
                        PhoneRecharge phoneRecharge = new PhoneRecharge();
                        phoneRecharge.Amount = (int)(customerOrder.TotalAmount.Value * 100);
                        phoneRecharge.Phone = customerOrder.Mobile;
                        phoneRecharge.TradeOrderNo = customerOrder.OrderNo;
                        phoneRecharge.WebsiteId = customerOrder.WebsiteId;
                        phoneRechargeList.Add(phoneRecharge);
                        response.PhoneList = phoneRechargeList;
                    }

                    //返回订单支付货款liast
                    response.SellerPaymentOrderList = sellerpaymentorder;
                    //返回流水
                    response.Details = details;

                    return response;
                }
                #endregion
                // Reached when the save wrote no rows.
                return null;//保存失败直接返回
            }

            else
            {
                // Without save_changes the caller gets null, and any saving is left to whoever
                // owns the context.
                response = null;
                return response;
            }
        }
        #endregion
    }
}
