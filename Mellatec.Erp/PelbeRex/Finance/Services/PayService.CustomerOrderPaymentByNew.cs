/*
 * Pays a customer order with an optional coupon and the customer's account balance plus credit
 * limit. It handles two cases: a first payment, or a top-up for items in MissingProduct status
 * that have Progressing difference records. The amount due is the order total plus any pending
 * differences, minus what is already paid. A coupon is capped and subtracted from that, the rest
 * is checked against balance plus credit, and then the coupon and balance are consumed and
 * PaidAmount is raised. Once PaidAmount reaches the total, order, item, difference-record and
 * sell-back purchase statuses move forward and a trace row is added. After one save on the
 * caller's context, the payment is spread over finance sub-account rows and the response is built.
 * Marketing-coupon changes are committed on their own context straight away.
 */
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Redis;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using Mellatec.Utilities.Helpers;
using System.Data.SqlClient;
using Mellatec.Api.Enums;
using Mellatec.Configuration;
using Mellatec.Finance.Contracts;
using Mellatec.Data.Marketing.SqlClient;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using MakePaymentStatuEnums = Mellatec.Api.Enums.MakePaymentStatuId;
using OrderFromWebsite = Mellatec.Api.Enums.CustomerOrderSources;

namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
	{
		/// <summary>
		/// Every change to db stays pending until the SaveChanges near the end, which runs only
		/// when save_changes is true; otherwise the method returns null and the caller decides
		/// whether to save. The audited_by_* values stamp every audit and modification field
		/// written here. coupon_type_id picks the coupon path: "1" is a store coupon and "3" a
		/// marketing coupon.
		/// </summary>
		public CustomerOrderPaymentsListGetResponse PayForCustomerOrderByNew(ErpEntities db, CustomerLoginAccount user, string customer_order_no, long audited_by_id, string audited_by_name, bool save_changes, string coupon_id, string coupon_type_id, string pay_password)
        {
            // Filled and returned only after a successful save; every other exit returns null or
            // throws.
            var response = new CustomerOrderPaymentsListGetResponse();
            CustomerOrder customerOrder;
            // Collects at most one push record, added only for Jetmall or MFL orders that had an
            // amount due; returned as SellerPaymentOrderList.
            var paymentCompletes = new List<PaymentComplete>();
            Guid idGuid = Guid.NewGuid();
            // The customer is read from the database, not taken from the login object, so the lock
            // flag and CreaditAmount used below are the stored values.
            var currnetCustomer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
            if (currnetCustomer == null)
            {
                // No customer record exists, so the message language comes from the login user;
                // nothing has been queued on the context yet.
                throw new MellatecException(300, 144, 1, user.Language);
            }
            if (currnetCustomer.IsLock)
            {
                // A locked customer cannot pay; the customer code is passed as a message
                // parameter.
                throw new MellatecException(100, 152, 11, currnetCustomer.Language, currnetCustomer.CustomerCode);
            }
            // The order is matched by order number alone; a missing order stops the payment before
            // any change is queued.
            customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == customer_order_no);

            if (customerOrder == null)
                throw new MellatecException(300, 26, 6, currnetCustomer.Language, customer_order_no); //无此支付单

            // Starts from the order's TotalAmount, with 0 passed as the fallback value.
            decimal shouldPaid = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.TotalAmount,0);
            decimal fillGoodAmount = 0;
            decimal fillLogisticsAmount = 0;
            // These lists stay null on the first-payment path; they are looped over only when a
            // fill amount is above zero, which can happen only after they were loaded.
            List<MakePayment2Order> fillGoodAmountData = null;
            List<MakePayment2Order> fillLogisticsAmountData = null;
            #region  错款

            // Any item in MissingProduct status switches the method to top-up mode, which skips
            // the status window and the 去重 row used on a first payment.
            if (customerOrder.CustomerOrderItems.Any(o => o.Status == (byte)OrderStatues.MissingProduct))
            {
                // Only Progressing records of the 商品补差 type count; they are set to Complete once
                // the order is fully paid, so a later payment will not sum them again.
                fillGoodAmountData = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId
                && o.MakePaymentStatuId == (byte)MakePaymentStatuEnums.Progressing
                 && o.MakePaymentTypeId == (byte)MakePaymentTypes.商品补差).ToList();
                if (fillGoodAmountData.Count > 0)
                {
                    // The LocalDifference values are added up; for example, records of 30 and 20
                    // give a fillGoodAmount of 50.
                    fillGoodAmount = fillGoodAmountData.Sum(p => p.LocalDifference);
                }

                // The same query for CN2TH补差 records, which are tied to a shop rather than to an
                // item.
                fillLogisticsAmountData = db.MakePayment2Order.Where(o => o.OrderID == customerOrder.OrderId
                && o.MakePaymentStatuId == (byte)MakePaymentStatuEnums.Progressing
                && o.MakePaymentTypeId == (byte)MakePaymentTypes.CN2TH补差).ToList();
                if (fillLogisticsAmountData.Count > 0)
                {
                    fillLogisticsAmount = fillLogisticsAmountData.Sum(p => p.LocalDifference);
                }

                // A coupon is refused on a top-up payment, before anything is queued.
                if (!string.IsNullOrEmpty(coupon_id))
                {
                    throw new MellatecException(300, 255, 187, currnetCustomer.Language);
                }

            }
            else
            {
                #region 支付限制 

                // Only statuses strictly between Reject and Accept can pay: at or below Reject the
                // order cannot be paid, and at or above Accept it counts as already paid.
                if (customerOrder.Status <= (Byte)OrderStatues.Reject)
                {
                    throw new MellatecException(300, 177, 54, currnetCustomer.Language); //"无法支付此订单";
                }
                else if (customerOrder.Status >= (Byte)OrderStatues.Accept)
                {
                    throw new MellatecException(300, 177, 55, currnetCustomer.Language); //-此订单已经支付过了";
                }
                //去重
                var distinct = new Order2Distincts()
                {
                    UniqueId = Guid.NewGuid(),
                    OrderNo = customerOrder.OrderNo,
                    CreatedOn = DateTime.Now,
                    CreatedByName = audited_by_name
                };
                // The 去重 row carries the order number and a new UniqueId; it is only queued here
                // and is written with the final SaveChanges.
                db.Order2Distincts.AddObject(distinct);

                #endregion
            }

            // PaidAmount goes through the same helper with a 0 fallback.
            decimal alreadyPaidAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.PaidAmount, 0);
            // For example, a TotalAmount of 1000, fills of 50 and 20 and a PaidAmount of 1000 give
            // a needToPay of 70; a first payment on 1000 with nothing paid gives 1000.
            shouldPaid = shouldPaid + fillGoodAmount + fillLogisticsAmount;
            decimal needToPay = shouldPaid - alreadyPaidAmount;       //现在需要付款金额
            decimal discounat = 0;
            decimal current_doscount_amount = 0;
            decimal costBalanceAmount = 0;
            byte? coupon_consume_range_id = null;
            string security_code = string.Empty;
            string serial_number = string.Empty;
           #endregion
            // When nothing is owed, the coupon, balance and push steps are all skipped, but the
            // status update below still runs if PaidAmount already covers TotalAmount.
            if (needToPay > 0)
            {
                #region 错款补单，已经成功的补单需要验证
                // The repeat-payment check runs only on the first-payment path, where both fill
                // amounts are zero.
                if (fillGoodAmount == 0 && fillLogisticsAmount == 0)
                {
                    try
                    {
                        // Sums earlier balance debits recorded under this order number; a null
                        // PaymentModeId is treated as 0, so those rows never match UsedBalance.
                        var balances = db.BalanceDetails.Where(b => b.OrderNo == customer_order_no && b.Pay > 0 && (b.PaymentModeId == null ? 0 : b.PaymentModeId) == (byte)PaymentModes.UsedBalance);
                        if (balances != null && balances.Count() > 0)
                        {
                            var havePaid = balances.Sum(f => f.Pay);
                            // For example, with 1000 due and 1000 already debited from the balance
                            // for this order, the order counts as already handled and is refused.
                            if (havePaid >= needToPay)
                            {
                                throw new MellatecException(300, 177, 55, currnetCustomer.Language); //-此订单已经成功处理过，不能重复处理";
                            }
                        }
                    }
                    catch (MellatecException)
                    {
                        // Business rejections are passed on to the caller; any other error in this
                        // check is only logged, and the payment goes on.
                        throw;
                    }
                    catch (Exception ex)
                    { //无需抛出异常 ，logging运行时异常
                        // Logs the message and stack trace of the unexpected error instead of
                        // stopping the payment.
                        Mellatec.Trace.ServerSide.Instance.Info("订单付款检查是否重复付款", ex.Message + "," + ex.StackTrace);
                    }
                }


                #endregion

                #region 优惠券
                // A coupon is applied only when both the id and the type are given; a type the
                // switch does not handle leaves the discount at zero.
                if (!string.IsNullOrEmpty(coupon_id) && !string.IsNullOrEmpty(coupon_type_id))
                {
                    
                    switch (coupon_type_id)
                    {
                        case "1"://门店优惠券
                            {
                                // An order that already has a store coupon attached cannot take
                                // another one.
                                if (db.Coupons.FirstOrDefault(p => p.OrderNo == customerOrder.OrderNo) != null)
                                {
                                    throw new MellatecException(300, 33, 1, currnetCustomer.Language);
                                }
                                // Guid.Parse throws FormatException on a malformed id, and that
                                // exception is not caught here.
                                var coupon_id_guid = Guid.Parse(coupon_id);
                                // Only a coupon with this id and CouponStatusId 5 is accepted.
                                var coupon = db.Coupons.FirstOrDefault(p => p.UniqueId == coupon_id_guid &&p.CouponStatusId==5);
                                if (coupon == null)
                                {
                                    throw new MellatecException(300, 33, 4, currnetCustomer.Language);
                                }
                                // The serial number and security code are kept for ConsumeCoupon
                                // further down.
                                security_code = coupon.SecurityCode;
                                serial_number = coupon.SerialNumber;
                                discounat = coupon.DiscountAmount;
                                decimal goodFreight = customerOrder.CustomerOrderItems.Sum(o => o.CN2THFreight);
                                decimal logisticsAmout = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.NativeLogisticsAmout, 0);
                                decimal shopFreight = customerOrder.CustomerOrder2Shops.ToList().Sum(p => p.Cn2CnFreight);
                                decimal totalProductPrice = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(customerOrder.TotalPayment);
                                // The purchase-fee base leaves out MissingProduct items and counts
                                // a null fee as 0.
                                decimal purchaseFee = customerOrder.CustomerOrderItems.ToList().Where(p=>p.Status!=(byte)OrderStatues.MissingProduct).Sum(p => p.PurchaseServiceFees ?? 0);
                                // The coupon's consume range picks which part of the order it may
                                // reduce, and sets coupon_consume_range_id, which is later matched
                                // against the FeeItem of finance rows.
                                if (coupon.CouponConsumeRangeId ==(byte) CouponConsumeRanges.TotalProduct)
                                {
                                    current_doscount_amount = totalProductPrice;
                                    coupon_consume_range_id = 1;
                                }
                                else if (coupon.CouponConsumeRangeId == (byte)CouponConsumeRanges.CN2CNFreight)
                                {
                                    current_doscount_amount = goodFreight;
                                    coupon_consume_range_id = 9;
                                }

                                else if (coupon.CouponConsumeRangeId ==(byte) CouponConsumeRanges.CN2THFreight)
                                {
                                    current_doscount_amount = shopFreight;
                                    coupon_consume_range_id = 2;
                                }
                                else if (coupon.CouponConsumeRangeId ==(byte) CouponConsumeRanges.Logistics)
                                {
                                    current_doscount_amount = logisticsAmout;
                                    coupon_consume_range_id = 12;
                                }
                                else if (coupon.CouponConsumeRangeId ==(byte) CouponConsumeRanges.Purchase)
                                {
                                    current_doscount_amount = purchaseFee;
                                    coupon_consume_range_id = 3;
                                }
                                else//不明
                                {
                                    // For a range not listed, the base is the whole amount due and
                                    // coupon_consume_range_id stays null.
                                    current_doscount_amount = needToPay;
                                }
                                // A zero base means the coupon has nothing to reduce, so it is
                                // refused.
                                if (current_doscount_amount == 0)
                                {
                                    throw new MellatecException(300, 33, 2, currnetCustomer.Language);
                                }
                                break;
                            }
                        case "3":
                            {
                                // A marketing coupon is priced by a stored procedure in the
                                // Marketing database, given the order number and the customer
                                // coupon id.
                                SqlParameter[] sqlParameters =new SqlParameter[] {
                                    new SqlParameter("@OrderNo", customerOrder.OrderNo),
                                    new SqlParameter("@CustomerCouponsId", coupon_id)};

                                foreach (System.Data.DataRow dr in Mellatec.Data.SqlClient.DB
                                        .GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Marketing, "Pelberex_Marketing.dbo.GetMarketingCouponsForOrders", sqlParameters)
                                        .Tables[1].Rows)
                                { 
                                     // Adds up FavPrice from every row of the second result table;
                                     // the cast expects a non-null decimal.
                                     current_doscount_amount+=(decimal)dr["FavPrice"]; 
                                }
                                discounat = current_doscount_amount;//营销券的优惠额即订单可减的FavPrice之和
                                coupon_consume_range_id = 1;
                                break;
                            }
                    }

                    // Caps the discount at the coupon value. For example, a base of 300 with a 50
                    // coupon gives 50, and a base of 30 gives 30. For marketing coupons both
                    // values are equal, so the cap changes nothing.
                    current_doscount_amount = current_doscount_amount > discounat ? discounat : current_doscount_amount;
                    // For example, 1000 due minus a 50 discount leaves 950 to take from the
                    // balance.
                    needToPay = needToPay - current_doscount_amount;

                }
                #endregion

                #region 余额
                // The balance is read in the order's TotalAmountCurrencyCode.
                var usebalance = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(user.Customer.CustomerId, customerOrder.TotalAmountCurrencyCode, false);
                // The credit limit counts as money the customer can spend, so a zero balance with
                // credit left can still pay.
                if (usebalance + currnetCustomer.CreaditAmount <= 0 && needToPay > 0)
                {
                    throw new MellatecException(300, 26, 12, currnetCustomer.Language, customerOrder.TotalAmountCurrencyCode); //-您的账户无可用余额";
                }

                // For example, a balance of 600 plus credit of 200 against 950 due gives -150, so
                // the payment is refused.
                if ((usebalance + currnetCustomer.CreaditAmount) - needToPay < 0)
                {
                    throw new MellatecException(300, 26, 13, currnetCustomer.Language); //-您的账户可用余额不足";
                }
                // Whatever remains after the coupon comes from the balance, and that amount is
                // used for both the Consume call and the push record.
                costBalanceAmount = needToPay;
                #endregion
                try
                {
                    //使用优惠券
                    if (current_doscount_amount > 0)
                    {
                        // The discount is added to PaidAmount first. If consuming the coupon
                        // throws, the exception reaches the caller and this method never saves db.
                        customerOrder.PaidAmount = Convert.ToDecimal(customerOrder.PaidAmount) + current_doscount_amount;
                        switch (coupon_type_id)
                        {
                            case "1":
                                // The store coupon is consumed through the same context, so it is
                                // saved together with the order.
                                Kernel.GetService<ICouponService>().ConsumeCoupon(db,
                               serial_number,
                               security_code,
                               user.Customer.CustomerId,
                               user.Customer.CustomerCode,
                               user.UserId,
                               user.Username,
                               customerOrder.OrderNo,
                               current_doscount_amount);

                                break;
                            case "3":
                            case "4":
                                // Marketing coupons are updated on their own context and committed
                                // at once, whether or not the main context is saved later.
                                using (Pelberex_MarketingEntities mkdb = new Pelberex_MarketingEntities())
                                {
                                    var couId = Guid.Parse(coupon_id);
                                    var customerCoupon = mkdb.CustomerCoupons.FirstOrDefault(p => p.Id == couId);

                                    // The customer coupon is looked up by the same id string that
                                    // was passed to the stored procedure.
                                    if (customerCoupon == null)
                                    {
                                        throw new MellatecException(300, 33, 4, currnetCustomer.Language);
                                    }
                                    // The coupon is marked with StatusId 2 and stamped with the
                                    // order number and a UTC use time.
                                    customerCoupon.StatusId = 2;
                                    customerCoupon.OrderNo = customerOrder.OrderNo;
                                    customerCoupon.UsedOn = DateTime.UtcNow;

                                    // Each use also adds a coupon log row with TypeId 1 for the
                                    // same order.
                                    var couponLog = new Mellatec.Data.Marketing.SqlClient.CustomerCouponsLog
                                    {
                                        Id = Guid.NewGuid(),
                                        CustomerCouponsId = couId,
                                        CreationTime = DateTime.UtcNow,
                                        OrderNo = customerOrder.OrderNo,
                                        TypeId = 1
                                    };
                                    mkdb.CustomerCouponsLog.AddObject(couponLog);
                                    mkdb.SaveChanges();

                                }
                                break;
                        }


                    }
                }
                catch (MellatecException ex)
                { //记录后抛出：优惠券未使用，订单不能按已付处理
                    Mellatec.Trace.ServerSide.Instance.Info("使用优惠卷支付订单", ex.Message + "," + ex.StackTrace);
                    throw;
                }
              
                #region 余额的付款方式支付订单

                if (costBalanceAmount > 0)
                {
                    // PaidAmount grows by the balance part. For example, 0 + 50 discount + 950
                    // balance reaches the 1000 total.
                    customerOrder.PaidAmount = Convert.ToDecimal(customerOrder.PaidAmount) + costBalanceAmount;
                   
                    // The debit is recorded through db in the order's currency, under the
                    // UsedBalance mode, with actualPaymentAmount 0.
                    Kernel.GetService<ICustomerBalanceService>().Consume(
                         db: db,
                         websiteId: customerOrder.WebsiteId,
                         customerId: customerOrder.CustomerId,
                         customerName: customerOrder.CustomerName,
                         paymentOptionId: PaymentModes.UsedBalance,
                         amount: costBalanceAmount,
                         actualPaymentAmount: 0,
                         currencyCode: customerOrder.TotalAmountCurrencyCode,
                         orderNo: customerOrder.OrderNo);

                }

                #endregion

                #region 生成推送数据
                // Only Jetmall and MFL orders get a push record; its TotalAmount is the balance
                // part plus the discount.
                if (customerOrder.CustomerOrderSourceId == (byte)OrderFromWebsite.Jetmall || customerOrder.CustomerOrderSourceId == (byte)OrderFromWebsite.MFL)
                {
                    var paymentComplete = new PaymentComplete
                    {
                        OrderNo = customerOrder.OrderNo,
                        PaidAmount = costBalanceAmount,
                        DiscountAmount = current_doscount_amount,
                        TotalAmount = costBalanceAmount + current_doscount_amount
                    };
                    paymentCompletes.Add(paymentComplete);
                }
                #endregion
            }

            #region 修改订单状态
            // Trace format 12 is the default and 652 is used after a top-up; the trace row is
            // added whether or not the order became fully paid.
            long traceMessageFormatId = 12;
            // In top-up mode TotalAmount still holds the old value while PaidAmount has already
            // grown. For example, 1070 paid against 1000 passes, and TotalAmount is raised to 1070
            // further down.
            if (customerOrder.PaidAmount >= customerOrder.TotalAmount)
            {
                customerOrder.PayAuditById = audited_by_id;
                customerOrder.PayAuditByName = audited_by_name;
                // The first payment-audit time is kept when later top-ups are paid.
                if (customerOrder.PayAuditOn == null)
                {
                    customerOrder.PayAuditOn = DateTime.Now;
                }
                customerOrder.ModifiedOn = DateTime.Now;
                customerOrder.ModifiedById = audited_by_id;
                customerOrder.ModifiedByName = audited_by_name;
                List<CustomerOrderItem> items = new List<CustomerOrderItem>();
                 
                if (fillGoodAmount > 0 || fillLogisticsAmount > 0)
                {
                    // Only MissingProduct items can be settled by difference records.
                    items = customerOrder.CustomerOrderItems.Where(p => p.Status == (byte)OrderStatues.MissingProduct).ToList();
                    foreach (var mr in fillGoodAmountData)
                    {
                        mr.MakePaymentStatuId = (byte)MakePaymentStatuEnums.Complete;
                        // First throws InvalidOperationException when a record's ItemID is not
                        // among the MissingProduct items.
                        CustomerOrderItem orderItem = items.First(p => p.ItemId == mr.ItemID);
                       
                        // A settled item moves to BackUp, its Price rises by the difference, and
                        // its CnPrice becomes the record's NewPrice.
                        orderItem.Status = (byte)OrderStatues.BackUp;
                        orderItem.Price = orderItem.Price + mr.LocalDifference;
                        orderItem.CnPrice = mr.NewPrice;
                        mr.OperationTime = DateTime.Now;
                        mr.OperationById = audited_by_id;
                        mr.OperationByName = audited_by_name;
                    }
                    foreach (var mr in fillLogisticsAmountData)
                    {
                        // First throws when the order has no shop row for the record's ShopID.
                        CustomerOrder2Shops orderShops = customerOrder.CustomerOrder2Shops.First(p => p.ShopId == mr.ShopID);
                        mr.MakePaymentStatuId = (byte)MakePaymentStatuEnums.Complete;
                        // Every still-MissingProduct item of that shop moves to BackUp.
                        items.Where(p => p.ShopId == mr.ShopID && p.Status == (byte)OrderStatues.MissingProduct).ToList().ForEach(o =>
                        {
                            o.Status = (byte)OrderStatues.BackUp;
                        });
                        // The shop's Cn2CnFreight becomes the new price, and its actual freight
                        // rises by the difference.
                        orderShops.Cn2CnFreight = (decimal)mr.NewPrice;
                        orderShops.Cn2CnActualFreight = orderShops.Cn2CnActualFreight + mr.LocalDifference;
                        mr.OperationTime = DateTime.Now;
                        mr.OperationById = audited_by_id;
                        mr.OperationByName = audited_by_name;
                    }

                    if (fillGoodAmount > 0)
                    {
                        //原來的总支付商品金額
                        customerOrder.TotalPayment = customerOrder.TotalPayment + fillGoodAmount;
                    }
                    if (fillGoodAmount + fillLogisticsAmount > 0)
                    {
                        // The total grows by both fills, so TotalAmount matches the PaidAmount
                        // reached by this top-up.
                        customerOrder.TotalAmount = customerOrder.TotalAmount + fillGoodAmount + fillLogisticsAmount;
                    }
                    traceMessageFormatId = 652;
                }
                else
                {
                    // On a first payment, items with a positive quantity whose status lies
                    // strictly between Reject and Accept move forward: MFL orders go to
                    // AwaitPickUp and all others to Accept.
                    foreach (var item in customerOrder.CustomerOrderItems.ToList())
                    {
                        if (item.Quantity > 0 && item.Status < (byte)OrderStatues.Accept
                            && item.Status > (byte)OrderStatues.Reject)
                        {
                          
                            if(item.CustomerOrder.CustomerOrderSourceId==(byte)OrderFromWebsite.MFL)
                            {
                                item.Status = (byte)OrderStatues.AwaitPickUp;
                            }
                            else
                            {
                                item.Status = (byte)OrderStatues.Accept;
                            }
                            item.ModifiedOn = DateTime.Now;
                            item.ModifiedById = audited_by_id;
                            item.ModifiedByName = audited_by_name;
                        }
                    }
                }
                // The order takes the lowest item status, so any item left at a lower status keeps
                // the order there.
                customerOrder.Status = customerOrder.CustomerOrderItems.Min(o => o.Status);


                // Sell-back purchase orders for this order that are not deleted are marked Checked
                // and Ordered and stamped as paid, along with their items that are not deleted.
                var purchaseOrders = db.PurchaseOrders.Where(p => p.CustomerOrderNo == customerOrder.OrderNo
                   && p.PurchaseOrderTypeId == (byte)PurchaseOrderTypes.SellBack
                       && p.DeletionStateCode == 0);
                if (purchaseOrders != null)
                {
                    foreach (PurchaseOrder purchaseOrder in purchaseOrders)
                    {
                        purchaseOrder.PurchaseFinancialStatuId = (byte)PurchaseFinancialStatus.Checked;
                        purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseGoodsStatus.Ordered;
                        purchaseOrder.PayById = purchaseOrder.ModifiedById = audited_by_id;
                        purchaseOrder.PayByName = purchaseOrder.ModifiedByName = audited_by_name;
                        purchaseOrder.PayOn = purchaseOrder.ModifiedOn = DateTime.Now;
                        var purchaseitems = db.PurchaseItems.Where(p => p.PurchaseOrderId == purchaseOrder.PurchaseOrderId
                                                && p.DeletionStateCode == 0);
                        if (purchaseitems != null)
                        {
                            foreach (PurchaseItem purchaseItem in purchaseitems)
                            {
                                purchaseItem.PurchaseItemFinancialStatuId = (byte)PurchaseFinancialStatus.Checked;
                                purchaseItem.PurchaseItemGoodsStatuId = (byte)PurchaseGoodsStatus.Ordered;
                                purchaseItem.ModifiedById = audited_by_id;
                                purchaseItem.ModifiedByName = audited_by_name;
                                purchaseItem.ModifiedOn = System.DateTime.Now;
                            }
                        }
                    }
                }
            }
            #endregion
            // The paid currency is set to the total's currency on every path that reaches here,
            // even when nothing was paid.
            customerOrder.PaidAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode;
            // The trace row uses the format chosen above, with the operator name as its parameter.
            var opLog = new CustomerOrderTrace
            {
                OrderId = customerOrder.OrderId,
                OperatorId = audited_by_id,
                OperatorName = audited_by_name,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid(),
                OrderTraceMessageFormatId = traceMessageFormatId,
                Param1 = audited_by_name
            };
            db.CustomerOrderTraces.AddObject(opLog);
            {
                // Without save_changes, the queued changes stay on db for the caller and no
                // response is built.
                if (save_changes)
                {
                    // A save that writes no rows is treated as failure and returns null.
                    var isSuccess = db.SaveChanges() > 0;
                    if (isSuccess)
                    {
                        List<PaymentDetail> paymentDetailList = new  List<PaymentDetail>();
                        // All balance records of the order, newest first; they feed both the
                        // finance distribution and the response details.
                        var balance_rec = db.BalanceDetails.Where(o => o.OrderNo == customer_order_no).OrderByDescending(o => o.CreatedOn).ToList();
                        //目前支持优惠券 、帐户余额和组合付款  这次的付款记录
                        #region  创建新财务子账户
                        try { 
                            //目前支持优惠券 、帐户余额和组合付款
                            long? paymentId = null;
                            decimal paymentOriginLocalPayAmount = 0;
                            DateTime? paymentPayTime = null;
                            // When a coupon was used, the newest EWallePayment record gives the
                            // charge id, amount and time that the coupon share is booked against.
                            if (current_doscount_amount > 0)
                            {
                                var payment = balance_rec?.Where(p => p.PaymentModeId == (byte)PaymentModes.EWallePayment).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                                if (payment != null)
                                {
                                    paymentId = payment.ChargeId;
                                    paymentOriginLocalPayAmount = payment.Pay;
                                    paymentPayTime = payment.CreatedOn;
                                }
                            }
                            //之前错款使用的余额支付记录
                            var needDistribution = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId
                                                   && p.Credit > 0)
                                                   .ToList();
                            // haveDistribution1 tracks how much of that record has been assigned
                            // to rows, and selfMoney tracks how much has been assigned to the
                            // balance payment.
                            decimal haveDistribution1 = 0;
                            decimal selfMoney = 0;
                            // Distribution runs only when the order has finance rows with a
                            // positive Credit.
                            if(needDistribution.Count()>0)
                            {
                                // The newest positive UsedBalance record is taken as the balance
                                // payment to distribute.
                                var payment = balance_rec?.Where(p => {
                                    if (p.Pay > 0)
                                    {
                                        return p.PaymentModeId == (byte)PaymentModes.UsedBalance;
                                    }
                                    return false;
                                }).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                                if (payment != null)
                                {
                                    var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                
                                    foreach (var item in needDistribution)
                                    { 
                                        // Rows that already have a balance item detail are
                                        // skipped, so running this again does not assign them
                                        // twice.
                                        if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID) == null)
                                        {
                                            //纳入原先支付记录
                                            //余额没有超出优惠券之外未纳入财务的金额分配情况，现金卷是分配给已经授权并没纳入的项；余额是财务纳入后继续分配给子账户
                                            if (paymentId != null && paymentOriginLocalPayAmount > 0 && (paymentOriginLocalPayAmount - haveDistribution1) > 0
                                            && item.FeeItem == coupon_consume_range_id)
                                            {
                                                // This row is in the coupon's range and the coupon
                                                // record still has amount left to assign.
                                                var couponCounpusAmount = item.Credit ?? 0;
                                                // For example, with a coupon record of 50: a row
                                                // with a credit of 30 gets all 30 from the coupon; a
                                                // second row with a credit of 30 gets the remaining
                                                // 20 from the coupon and 10 from the balance.
                                                if (paymentOriginLocalPayAmount - haveDistribution1 > couponCounpusAmount)
                                                {
                                                    financeAmountsServices.CreateBalanceItemDetail(db, paymentId.Value, couponCounpusAmount, null, item.FeeItem, item.CurrencyCode, item.ID, paymentPayTime);
                                                 
                                                    haveDistribution1 += couponCounpusAmount;
                                                    continue;
                                                }
                                                else
                                                {
                                                    var couponCounpusAmountDistrub = paymentOriginLocalPayAmount - haveDistribution1;
                                                    if(couponCounpusAmountDistrub>0)
                                                    {
                                                        financeAmountsServices.CreateBalanceItemDetail(db, paymentId.Value, couponCounpusAmountDistrub, null, item.FeeItem, item.CurrencyCode, item.ID, paymentPayTime);
                                                        haveDistribution1 = paymentOriginLocalPayAmount;

                                                        if ((couponCounpusAmount - couponCounpusAmountDistrub) > 0)
                                                        {
                                                            selfMoney += couponCounpusAmount - couponCounpusAmountDistrub;
                                                            financeAmountsServices.CreateBalanceItemDetail(db, payment.ChargeId, couponCounpusAmount - couponCounpusAmountDistrub, null, item.FeeItem, item.CurrencyCode, item.ID, payment.CreatedOn);
                                                        }
                                                        continue;
                                                    }
                                                    selfMoney += couponCounpusAmount;
                                                    financeAmountsServices.CreateBalanceItemDetail(db, payment.ChargeId, couponCounpusAmount, null, item.FeeItem, item.CurrencyCode, item.ID, payment.CreatedOn);
                                                    continue;
                                                }

                                            }

                                            // Rows outside the coupon's range, or left over once
                                            // the coupon amount is used up, are charged in full to
                                            // the balance payment.
                                            financeAmountsServices.CreateBalanceItemDetail(db, payment.ChargeId, (item.Credit ?? 0), null,item.FeeItem, item.CurrencyCode, item.ID, payment.CreatedOn);

                                            selfMoney += (item.Credit ?? 0);
                                            continue;
                                        }
                                    }
                                    //如果没超出授权金额，将余额纳入
                                    if (costBalanceAmount > selfMoney)
                                    {
                                        // When the balance part is more than what was assigned to
                                        // rows, the remainder gets a new order-item detail under
                                        // fee item 20 and a matching balance item. For example,
                                        // 950 spent with 800 assigned leaves 150.
                                        var otherOrderItemId = financeAmountsServices.CreateOrderItemDetail(
                                            db,
                                            customerOrder.OrderId, null, null, 20, payment.Pay - selfMoney, null, null, null, null, payment.CurrencyCode, customerOrder.OrderAuditOn);

                                        financeAmountsServices.CreateBalanceItemDetail(db, payment.ChargeId, costBalanceAmount - selfMoney, null, 20, customerOrder.CustomerCurrencyCode, otherOrderItemId, payment.CreatedOn);
                                    }
                             

                                    // A second save writes the finance rows. An error in this
                                    // block is only logged, and the order payment saved earlier
                                    // stays in place.
                                    db.SaveChanges();  
                                }
                            }
                               
                        }
                        catch (Exception ex) {
                            Mellatec.Trace.ServerSide.Instance.Fatal("支付订单成功，纳入新版财务失败", ex);
                        } 
                        #endregion
                        #region  组合付款记录

                        // The details list every balance record for the order, not only the ones
                        // written by this payment.
                        balance_rec.ForEach(o =>
                                {
                                    paymentDetailList.Add(new PaymentDetail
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


                        #endregion
                        // QuavaTor orders also return a phone recharge entry; its Amount is
                        // TotalAmount times 100, cut to an int, so 12.345 becomes 1234.
                        if (customerOrder.CustomerOrderSourceId == (byte)OrderFromWebsite.QuavaTor)
                        {
                            var PhoneList = new List<PhoneRecharge>();
                            var phone = new PhoneRecharge();
                            phone.Amount = (int)((customerOrder.TotalAmount ?? 0) * 100);
                            phone.Phone = customerOrder.Mobile;
                            phone.TradeOrderNo = customerOrder.OrderNo;
                            phone.WebsiteId = customerOrder.WebsiteId;
                            PhoneList.Add(phone);
                            response.PhoneList = PhoneList;
                        }
                        // This list stays empty unless a Jetmall or MFL order had an amount due.
                        response.SellerPaymentOrderList = paymentCompletes;
                        response.Details = paymentDetailList;
                        
                        return response;
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }
        }

    }

}
