/*
 * Records customer balance movements and settles customer orders with coupons. The two exchange
 * methods each write a pair of BalanceDetail rows in their own Db context: a Pay row in the source
 * currency and an Income row in the target currency, both stamped with one rate fetched from
 * IBasicService. AddAmountToCustomer and DeductAmountToCustomer only stage a single row on a
 * context the caller passes in, so saving is left to the caller. PayForCustomerOrderWithCouponOnly
 * checks the customer and the order state, caps the coupon discount by the part of the order its
 * consume range covers, and consumes the coupon through ICouponService. When the order is fully
 * covered it marks the order and its items paid, then saves and returns the order's balance rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Mellatec;

using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services;
using Mellatec.Finance.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Coupon = Mellatec.Data.SqlClient.Coupon;
using CouponUnbindedRange = Mellatec.Api.Enums.CouponConsumeRanges;


namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
    {

        #region Loda


        /// <summary>
        /// The amount is fixed in from_currency and the credited amount is derived from it. For
        /// example, an amount of 100 at a rate of 0.5 gives a Pay row of 100 in from_currency and
        /// an Income row of 50 in to_currency.
        /// </summary>
        public bool BuyingExchange(decimal amount, string from_currency, string to_currency, long customer_id)
        {
            // The rate is read once, before the context opens, so the debit and credit rows carry
            // the same value.
            var currentRate = Kernel.GetService<IBasicService>().GetExchangeRate(ExchangeRateLevels.TELRAREN, ExchangeDirections.PURCHASE, from_currency, to_currency, "CN").Rate;

            using (Db db = new Db(Db.Location.CouponMasterOnly))
            {
                // Only the customer name is taken from this lookup; it is copied onto both rows.
                var customer = db.Customers.FirstOrDefault(o => o.CustomerId == customer_id);

                // The debit side has only Pay set, with PaymentModes.Exchange and no income mode.
                var body = new BalanceDetail();
                // Each row asks the sequence for its own serial number, so the pair gets two
                // separate SerialNo values.
                body.SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.LodaDb);
                body.CustomerId = customer_id;
                body.CustomerName = customer.CustomerName;
                body.Income = 0;
                body.IncomeModeId = null;
                body.Pay = amount;
                body.PaymentModeId = (byte)PaymentModes.Exchange;
                body.CurrencyCode = from_currency;
                // Each row calls DateTime.Now separately, so the two timestamps can differ
                // slightly.
                body.CreatedOn = DateTime.Now;
                // Rows are attributed to the system user constants, not to
                // MellatecContext.Current.User as in the single-row helpers below.
                body.CreatedById = Constants.SystemUserId;
                body.CreatedByName = Constants.SystemUsername;
                body.Rate = currentRate;
                body.UniqueId = Guid.NewGuid();
                db.BalanceDetails.AddObject(body);

                // The credit side has only Income set, with IncomeModes.Exchange and no payment
                // mode.
                var head = new BalanceDetail();
                head.SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.LodaDb);
                head.CustomerId = customer_id;
                head.CustomerName = customer.CustomerName;
                // The credit is the debited amount multiplied by the rate.
                head.Income = amount * currentRate;
                head.IncomeModeId = (byte)IncomeModes.Exchange;
                head.Pay = 0;
                head.PaymentModeId = null;
                head.CurrencyCode = to_currency;
                head.CreatedOn = DateTime.Now;
                head.CreatedById = Constants.SystemUserId;
                head.CreatedByName = Constants.SystemUsername;
                head.Rate = currentRate;
                head.UniqueId = Guid.NewGuid();
                db.BalanceDetails.AddObject(head);

                // One SaveChanges writes both rows together; true is returned only when it reports
                // more than one affected entry.
                var result = db.SaveChanges();
                if (result > 1)
                {
                    return true;
                }
                return false;
            }
        }


        //專批換匯
        public bool SpecialBuyingExchange(decimal target_amount, string from_currency, string to_currency,long customer_id)
        {
            // Unlike BuyingExchange, target_amount is fixed in to_currency and the source amount
            // is derived by division. For example, a target of 50 at a rate of 0.5 debits 100 in
            // from_currency. A rate of zero makes the decimal division throw.
            var currentRate = Kernel.GetService<IBasicService>().GetExchangeRate(ExchangeRateLevels.TELRAREN, ExchangeDirections.PURCHASE, from_currency, to_currency, "CN").Rate;
            using (Db db = new Db(Db.Location.CouponMasterOnly))
            {
                var customer = db.Customers.FirstOrDefault(o => o.CustomerId == customer_id);

                var body = new BalanceDetail();
                body.SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.LodaDb);
                body.CustomerId = customer_id;
                body.CustomerName = customer.CustomerName;
                body.Income = 0;
                body.IncomeModeId = null;
                // The debit is the target amount divided by the rate, so rounding falls on the
                // from_currency side.
                body.Pay = target_amount / currentRate;
                body.PaymentModeId = (byte)PaymentModes.Exchange;
                body.CurrencyCode = from_currency;
                body.CreatedOn = DateTime.Now;
                body.CreatedById = Constants.SystemUserId;
                body.CreatedByName = Constants.SystemUsername;
                body.Rate = currentRate;
                body.UniqueId = Guid.NewGuid();
                db.BalanceDetails.AddObject(body);

                var head = new BalanceDetail();
                head.SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.LodaDb);
                head.CustomerId = customer_id;
                head.CustomerName = customer.CustomerName;
                // The credit equals the requested target exactly, with no conversion applied.
                head.Income = target_amount;
                head.IncomeModeId = (byte)IncomeModes.Exchange;
                head.Pay = 0;
                head.PaymentModeId = null;
                head.CurrencyCode = to_currency;
                head.CreatedOn = DateTime.Now;
                head.CreatedById = Constants.SystemUserId;
                head.CreatedByName = Constants.SystemUsername;
                head.Rate = currentRate;
                head.UniqueId = Guid.NewGuid();
                db.BalanceDetails.AddObject(head);

                // The success rule is the same as BuyingExchange: more than one saved entry means
                // true.
                var result = db.SaveChanges();
                if (result > 1)
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// 给用户账户增加金额
        /// </summary>
        public bool AddAmountToCustomer(long customer_id, string customer_name, decimal amount, IncomeModes in_come_mode, string currency_code, string return_order_no,
            string remark, ErpEntities db)
        {
            // The row is only added to the given db and nothing is saved here, so the caller must
            // call SaveChanges on that same context. The method returns true in every case and
            // needs a current MellatecContext user for the creator fields.
            var now = DateTime.Now;
            var bd = new BalanceDetail();
            // The sequence is requested under the schema-qualified name that both single-row
            // helpers use.
            bd.SerialNo = DB.GetSequenceNo<string>("Baby.BalanceDetails", "SerialNo", DB.LodaDb);
            bd.CustomerId = customer_id;
            bd.CustomerName = customer_name;
            bd.Income = amount;
            // The income mode enum is stored as its byte value; PaymentModeId is left unset on an
            // income row.
            bd.IncomeModeId = (byte)in_come_mode;
            bd.Pay = 0;
            // Among the balance rows in this class, only this helper sets ReturnOrderNo and
            // Remark.
            bd.ReturnOrderNo = return_order_no;
            bd.Remark = remark;
            bd.CurrencyCode = currency_code;
            bd.CreatedOn = now;
            bd.CreatedById = MellatecContext.Current.User.UserId;
            bd.CreatedByName = MellatecContext.Current.User.NativeName;
            bd.UniqueId = Guid.NewGuid();
            db.BalanceDetails.AddObject(bd);

            return true;
        }

        /// <summary>
        /// 扣减客户账户资金
        /// </summary>
        public bool DeductAmountToCustomer(long customer_id, string customer_name, decimal amount, PaymentModes payment_mode, string currency_code, ErpEntities db)
        {
            // This mirrors AddAmountToCustomer. The deduction is shown by putting the amount in
            // Pay with Income set to 0, not by a negative sign. The row is only staged on db and
            // true is always returned.
            var now = DateTime.Now;
            var bd = new BalanceDetail();
            bd.SerialNo = DB.GetSequenceNo<string>("Baby.BalanceDetails", "SerialNo", DB.LodaDb);
            bd.CustomerId = customer_id;
            bd.CustomerName = customer_name;
            bd.Income = 0;
            bd.Pay = amount;
            bd.PaymentModeId = (byte)payment_mode;
            bd.CurrencyCode = currency_code;
            bd.CreatedOn = now;
            bd.CreatedById = MellatecContext.Current.User.UserId;
            bd.CreatedByName = MellatecContext.Current.User.NativeName;
            bd.UniqueId = Guid.NewGuid();
            db.BalanceDetails.AddObject(bd);
            return true;
        }

        #endregion Loda

        #region Gx

        /// <summary>
        /// 支付客户订单（仅支付优惠券）
        /// </summary>
        /// <param name="user">操作人</param>
        /// <param name="customer_order_unique_id">客户订单唯一标识</param>
        /// <param name="coupon_code">优惠券卡号</param>
        /// <param name="coupon_security_code">优惠券密码</param>
        /// <param name="pay_password">支付密码，已加密</param>
        public CustomerOrderPaymentsListGetResponse PayForCustomerOrderWithCouponOnly(
            CustomerLoginAccount user, Guid customer_order_unique_id, long audited_by_id, string audited_by_name,
            string coupon_code, string coupon_security_code, string pay_password, byte coupon_consume_range)
        {
            // The same context is used for every read, is handed to ConsumeCoupon, and is used for
            // the final save.
            using (Db context = new Db(Db.Location.CouponMasterOnly))
            {
                // The customer comes from the logged-in account. A missing customer raises
                // ResourceNotFound, and a locked one raises ResourceIsLock carrying the customer
                // code.
                var customer = context.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);

                if (customer == null)
                {
                    throw new MellatecException(300, (byte)ResultTypes.ResourceNotFound, (byte)FinanceException.CustomerNotFound, user.Language);
                }
                else if (customer.IsLock)
                {
                    throw new MellatecException(100, (byte)ResultTypes.ResourceIsLock, (byte)FinanceException.CustomerIsLock, customer.Language,
                        customer.CustomerCode);
                }

                //订单
                var customerOrder = context.CustomerOrders.FirstOrDefault(o => o.UniqueId == customer_order_unique_id);
                // The order is found by its unique id, not by its order number.
                if (customerOrder == null)
                {
                    throw new MellatecException(300, (byte)ResultTypes.Purchase, (byte)PurchaseResults.CustomerOrderNotFound,
                        customer.Language, customer_order_unique_id);
                }

                // Status values are compared by order. Anything at or below WaitingPay is rejected
                // here, and anything at or above Paid is rejected next, so only statuses strictly
                // between them reach payment.
                if (customerOrder.Status <= (byte)Telraren.Enums.CustomerOrderStatus.WaitingPay)
                {
                    throw new MellatecException(300, (byte)ResultTypes.OperationDenied, (byte)FinanceException.CustomerOrderHaveNotSubmit, customer.Language);
                }

                //如果已经付款了，就不能再支付
                if (customerOrder.Status >= (byte)Telraren.Enums.CustomerOrderStatus.Paid)
                {
                    throw new MellatecException(300, (int)Mellatec.Api.ResultTypes.OperationDenied, (int)FinanceException.CustomerOrderPaid, customer.Language);
                }

                //检查订单是否已使用过优惠券
                if (context.Coupons.FirstOrDefault(p => p.OrderNo == customerOrder.OrderNo) != null)
                {
                    // Only one coupon is allowed per order: any coupon row already tied to this
                    // OrderNo rejects the call.
                    throw new MellatecException(300, (byte)ResultTypes.Coupon, (byte)CouponResults.CustomerOrderHaveUsedCoupon,
                        customer.Language);
                }

                // Null totals and paid amounts are treated as 0 through the GetDecimal default.
                decimal totalAmount = DataTypeHelper.GetDecimal(customerOrder.TotalAmount, 0);
                decimal alreadyPaidAmount = DataTypeHelper.GetDecimal(customerOrder.PaidAmount, 0);
                // This flag is one of the two conditions that allow the final save.
                bool couponConsumed = false;

                // The coupon is applied only when an amount is still outstanding and both the code
                // and the security code are given. Otherwise the flow goes straight to the paid
                // check and only saves if the order is already fully paid.
                if (totalAmount > alreadyPaidAmount && !string.IsNullOrEmpty(coupon_code) && !string.IsNullOrEmpty(coupon_security_code))
                {
                    #region 优惠劵抵扣消费
                    // The base amount the coupon may cover depends on the consume range and is
                    // picked from the amounts computed below.
                    decimal caculate_coupon_amount = 0;//根据使用范围计算可用优惠劵数值
                    decimal order_freight_amount = customerOrder.CustomerOrderItems.Sum(o => o.CN2THFreight);//国内境外订单运费
                    decimal native_freight_amount = DataTypeHelper.GetDecimal(customerOrder.NativeLogisticsAmout, 0);//国内运费
                    decimal cn2cn_freight_amount = customerOrder.CustomerOrder2Shops.ToList().Sum(p => p.Cn2CnFreight);//点对点运费
                    decimal order_total_payment = DataTypeHelper.GetDecimal(customerOrder.TotalPayment);//总付款
                    decimal purchase_fee_amount = customerOrder.CustomerOrderItems.ToList().Sum(p => p.PurchaseServiceFees ?? 0);//代采购费

                    // A range that matches none of these branches leaves the base at 0, which is
                    // rejected below. For example, with All, a total of 300 and 100 already paid
                    // gives a base of 200.
                    if (coupon_consume_range == (byte)CouponUnbindedRange.CN2CN)
                        caculate_coupon_amount = cn2cn_freight_amount;
                    else if (coupon_consume_range == (byte)CouponUnbindedRange.CN2C)
                        caculate_coupon_amount = order_freight_amount;
                    else if (coupon_consume_range == (byte)CouponUnbindedRange.CNInner)
                        caculate_coupon_amount = native_freight_amount;
                    else if (coupon_consume_range == (byte)CouponUnbindedRange.OrderPayment)
                        caculate_coupon_amount = order_total_payment;
                    else if (coupon_consume_range == (byte)CouponUnbindedRange.PurchaseFee)
                        caculate_coupon_amount = purchase_fee_amount;
                    else if (coupon_consume_range == (byte)CouponUnbindedRange.All)
                        caculate_coupon_amount = totalAmount - alreadyPaidAmount;

                    // A zero base, such as an order with no freight of the chosen kind, makes the
                    // coupon unusable for this order.
                    if (caculate_coupon_amount == 0)
                    {
                        throw new MellatecException(300, (byte)ResultTypes.Coupon, (byte)CouponResults.CouponUnusable,
                            customer.Language);
                    }
                    decimal discount_amount = 0;
                    //获取当前优惠劵信息

                    Coupon coupon = context.Coupons.FirstOrDefault(c => c.SerialNumber == coupon_code);
                    // The discount is the smaller of the base and the coupon's face value. A base
                    // of 200 with a 50 coupon gives 50, and a base of 30 gives 30. If no coupon
                    // matches the serial, the discount stays 0 and the codes are still passed to
                    // ConsumeCoupon.
                    if (coupon != null)
                    {
                        if (caculate_coupon_amount > coupon.DiscountAmount)
                            discount_amount = coupon.DiscountAmount;
                        else
                            discount_amount = caculate_coupon_amount;
                    }


                    // A non-null result from ConsumeCoupon counts as success. A null result leaves
                    // PaidAmount unchanged and couponConsumed false.
                    if (Kernel.GetService<ICouponService>().ConsumeCoupon(context, coupon_code, coupon_security_code, user.Customer.CustomerId,
                        user.Customer.CustomerCode, user.UserId, user.Username,
                       customerOrder.OrderNo, discount_amount) != null)
                    {
                        customerOrder.PaidAmount = alreadyPaidAmount + discount_amount;
                        couponConsumed = true;

                        // PaidAmount is clamped so it never exceeds the total. For example, a
                        // total of 300, 280 already paid and a 50 discount gives 330, which is
                        // clamped to 300.
                        if (customerOrder.PaidAmount > totalAmount)
                        {
                            customerOrder.PaidAmount = totalAmount;
                        }
                        try
                        {
                            //非代采
                            if (customerOrder.SupplierId == null)
                            {
                                // GetPointsOn is stamped only for orders with no SupplierId.
                                customerOrder.GetPointsOn = DateTime.Now;

                            }
                        }
                        catch (Exception ex)
                        {
                            string msg = string.Format("订单：{0}");
                            // The exception message and stack trace are logged under the
                            // coupon-deduction label.
                            Mellatec.Trace.ServerSide.Instance.Info("使用优惠劵抵扣消费", ex.Message + "," + ex.StackTrace);
                        }
                    }

                    #endregion
                }

                // The order becomes Paid once PaidAmount reaches TotalAmount, whether the coupon
                // or earlier payments covered it.
                if (customerOrder.PaidAmount.Value >= customerOrder.TotalAmount.Value)
                {

                    //修改订单状态为“已付款”状态
                    customerOrder.Status = (byte)Telraren.Enums.CustomerOrderStatus.Paid;
                    // The audit and modification fields come from the audited_by parameters, not
                    // from the paying user.
                    customerOrder.PayAuditById = audited_by_id;
                    customerOrder.PayAuditByName = audited_by_name;
                    customerOrder.PayAuditOn = DateTime.Now;


                    customerOrder.ModifiedOn = DateTime.Now;
                    customerOrder.ModifiedById = audited_by_id;
                    customerOrder.ModifiedByName = audited_by_name;

                    // Only items with a positive quantity and a status strictly between Reviewed
                    // and Paid are moved to Paid; all other items keep their status.
                    customerOrder.CustomerOrderItems.Where(o => o.Quantity > 0
                        && o.Status < (byte)Telraren.Enums.CustomerOrderItemStatus.Paid && o.Status > (byte)Telraren.Enums.CustomerOrderItemStatus.Reviewed).ToList().ForEach(p =>
                        {
                            p.Status = (byte)Telraren.Enums.CustomerOrderItemStatus.Paid;
                            p.ModifiedOn = DateTime.Now;
                            p.ModifiedById = audited_by_id;
                            p.ModifiedByName = audited_by_name;
                        });

                }

                // The paid currency is set to the total's currency on every call, whether or not
                // the order became paid.
                customerOrder.PaidAmountCurrencyCode = customerOrder.TotalAmountCurrencyCode;

                // A trace entry is built on every call, but it is stored only if the save below
                // runs.
                var customerOrderTrace = new CustomerOrderTrace
                {
                    OrderId = customerOrder.OrderId,

                    OperatorId = audited_by_id,
                    OperatorName = audited_by_name,
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid(),
                    OrderTraceMessageFormatId = (long)Mellatec.Api.MessageFormats.CustomerOrderPaid,
                    Param1 = audited_by_name
                };

                context.CustomerOrderTraces.AddObject(customerOrderTrace);
                // The save runs only if the coupon was consumed or the order is now Paid.
                // Otherwise the result is 0 and CouponPayFail is thrown, so the staged trace and
                // other changes are never saved.
                var result = (couponConsumed || customerOrder.Status == (byte)Telraren.Enums.CustomerOrderStatus.Paid) ? context.SaveChanges() : 0;
                if (result > 0)
                {

                    var paymentDetails = new List<PaymentDetail>();

                    // The response lists every balance row for this order number, newest first,
                    // with each Rate converted to a string.
                    context.BalanceDetails.Where(o => o.OrderNo == customerOrder.OrderNo).OrderByDescending(o => o.CreatedOn).ToList().ForEach(o =>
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

                    return new CustomerOrderPaymentsListGetResponse
                    {
                        Details = paymentDetails
                    };

                }
                else
                {
                    //优惠劵支付失败
                    throw new MellatecException(300, (byte)ResultTypes.Coupon, (byte)CouponResults.CouponPayFail,
                       customer.Language, user.Customer.CustomerCode, customerOrder.OrderNo, coupon_code);
                }

            }
        }

        #endregion

    }
}
