/*
 * Charges a customer's balance for a box's international shipping fees, optionally applying one
 * coupon first. Both overloads follow the same path. They stop for a locked customer, validate the
 * coupon and cut one fee by at most its discount. They then record the coupon as a matching
 * recharge and consume, and sum the customer's balance rows in the requested currency. If the
 * remaining fees exceed that balance they throw; otherwise they add one pay row to the context and
 * return it. The longer overload uses a different set of coupon ranges and also stamps remarks and
 * creator fields.
 */
using System;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using SECS = Mellatec.Server.Services.Contracts;
using System.Linq;
using System.Data;
using Mellatec.Api.Enums;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Finance;
using Mellatec;
using System.Linq.Expressions;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.ServicesBLL;

namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService
    {
        //支付国际运费
        public BalanceDetail PayInterFreight(ErpEntities db, int WebsiteId, long CustomerId, string CustomerCode, string CustomerName, decimal GJFreight, decimal GWFreight, decimal BXFee, decimal BZFee, string CurrencyCode, decimal Rate, string CouponCode,string BoxNo, string MsgLanguage)
        {
           // A missing customer is not an error here; only an existing customer with IsLock set
           // stops the payment, and this happens before any coupon is touched.
           var customer = db.Customers.FirstOrDefault(p => p.CustomerId == CustomerId);
            if (customer != null && customer.IsLock)
            {
                throw new MellatecException(100, 152, 11, MsgLanguage, customer.CustomerCode);
            }
            if (!string.IsNullOrEmpty(CouponCode))
            {
                // The coupon must match the serial, be undeleted and belong to this customer, so
                // another customer's serial finds nothing and ends in the else branch below.
                var coupon = db.Coupons.FirstOrDefault(c => c.DeletionStateCode == 0 && c.SerialNumber == CouponCode && c.OwnerCustomerId == CustomerId);
                if (coupon != null)
                {
                    // Expiry is compared with the local clock and checked before the status, so an
                    // expired coupon gets error 5 even if it was also used.
                    if (coupon.ExpiredOn < DateTime.Now)
                    {
                        throw new MellatecException(100, 33, 5, MsgLanguage);
                    }
                    // Both conditions must hold: status 20 and no UsedOn stamp. Failing either
                    // refuses the coupon.
                    if (coupon.CouponStatusId != 20 || coupon.UsedOn != null)
                    {
                        throw new MellatecException(100, 33, 6, MsgLanguage);
                    }
                    // Holds the amount actually taken off, which is never more than the fee it is
                    // applied to.
                    decimal discountAmount = 0;
                    // The coupon's consume range picks which single fee it reduces. A range not
                    // listed here is refused instead of being consumed for nothing.
                    switch (coupon.CouponConsumeRangeId)
                    {
                        default:
                            throw new MellatecException(300, 33, 2, MsgLanguage);
                        case 3:
                            // A fee of zero or less cannot absorb the coupon, so the call throws
                            // instead of consuming the coupon for nothing.
                            if (GJFreight > 0)
                            {
                                // Example: a 30 coupon on a GJFreight of 100 gives discountAmount
                                // 30 and GJFreight 70. A 150 coupon on 100 gives discountAmount
                                // 100 and GJFreight 0.
                                discountAmount = coupon.DiscountAmount >= GJFreight ? GJFreight : coupon.DiscountAmount;
                                GJFreight = coupon.DiscountAmount >= GJFreight ? 0 : GJFreight - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                        case 4:
                            if (GWFreight > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= GWFreight ? GWFreight : coupon.DiscountAmount;
                                GWFreight = coupon.DiscountAmount >= GWFreight ? 0 : GWFreight - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);

                            }
                            break;
                        case 7:
                            if (BXFee > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= BXFee ? BXFee : coupon.DiscountAmount;
                                BXFee = coupon.DiscountAmount >= BXFee ? 0 : BXFee - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                        case 8:
                            if (BZFee > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= BZFee ? BZFee : coupon.DiscountAmount;
                                BZFee = coupon.DiscountAmount >= BZFee ? 0 : BZFee - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                    }
                    // The coupon is consumed only after a range and fee have been accepted, so
                    // every refusal above leaves it unused.
                    Kernel.GetService<ICouponService>().ConsumeCoupon(db, CouponCode, coupon.SecurityCode, CustomerId, CustomerCode, 0, "系统", "", null, BoxNo, "使用优惠券,箱子号：" + BoxNo);
                    // The discount is booked twice under the coupon's website and currency: as a
                    // recharge, then as an equal consume. Both rows carry the coupon serial in
                    // BoxSerialNo so they can be traced back to the coupon.
                    var rechargeDetail = Kernel.GetService<SECS.ICustomerBalanceService>().CreateRecharge(db, coupon.FrontWebsiteId, CustomerId, CustomerName, IncomeModes.使用优惠券充值, discountAmount, coupon.DiscountCurrencyCode, "", null, null, "使用优惠券充值" + BoxNo);
                    rechargeDetail.BoxSerialNo = CouponCode;
                    var bill1 = Kernel.GetService<SECS.ICustomerBalanceService>().CreateConsume(db, coupon.FrontWebsiteId, CustomerId, CustomerName, PaymentModes.优惠券抵扣, discountAmount, discountAmount, coupon.DiscountCurrencyCode, "", null, null, "使用优惠券消费" + BoxNo);
                    bill1.BoxSerialNo = CouponCode;
                }
                else
                {
                    throw new MellatecException(300, 33, 4, MsgLanguage);
                }
            }
            // This sums the fees after any discount. Example: GJFreight 70, GWFreight 20, BXFee 5,
            // BZFee 0 gives 95.
            decimal totalFreight = GJFreight + GWFreight + BXFee + BZFee;
            // When the coupon has covered every fee the total is 0, no pay row is created and null
            // is returned.
            if (totalFreight > 0)
            {
                decimal balance = 0;
                var service = new CustomerBalanceService();
                //统计   计算   这个币种的 余额
                var tmp = (from b in db.BalanceDetails
                           where b.CustomerId == CustomerId
                           group b by b.CurrencyCode into g
                           select new CustomerBalanceItem
                           {
                               CurrencyCode = g.Key,
                               Balance = g.Sum(o => (o.Income - o.Pay))
                           }).ToList().Where(p => p.CurrencyCode == CurrencyCode).FirstOrDefault();
                // With no rows in this currency the balance stays 0, so any positive total fails
                // the check below.
                if (tmp != null)
                {
                    balance = tmp.Balance;
                }
                if (balance<(GJFreight+GWFreight + BXFee+BZFee))
                {
                    throw new MellatecException(300, 26, 3, MsgLanguage); //余额不足支付
                }
                //直接支付
                BalanceDetail detail = BalanceDetailsBLL.SetBalanceDetail(WebsiteId, CustomerId, CustomerName, 0, 0, 10, totalFreight, balance - totalFreight, CurrencyCode, "", "", "", null, DB.GetSequenceNo<string>("BalanceDetails", "SerialNo"), Rate, totalFreight * Rate);
                // The row is only added to db; this method does not save, so it stays pending
                // until the context is saved.
                db.BalanceDetails.AddObject(detail);
                return detail;
            }
            return null;
        }
        //支付国际运费
        public BalanceDetail PayInterFreight(ErpEntities db, int WebsiteId, long CustomerId, string CustomerCode, string CustomerName, decimal GJFreight, decimal GWFreight, decimal BXFee, decimal BZFee, string CurrencyCode, decimal Rate, string CouponCode, string BoxNo, string MsgLanguage,long user_id, string user_name)
        {
            // This follows the same flow as the shorter overload. The differences are that range 3
            // covers both freight fees, ranges 10 and 11 each target one freight fee, and the
            // coupon rows and pay row get extra fields.
            var customer = db.Customers.FirstOrDefault(p => p.CustomerId == CustomerId);
            if (customer != null && customer.IsLock)
            {
                throw new MellatecException(100, 152, 11, MsgLanguage, customer.CustomerCode);
            }
            if (!string.IsNullOrEmpty(CouponCode))
            {
                var coupon = db.Coupons.FirstOrDefault(c => c.DeletionStateCode == 0 && c.SerialNumber == CouponCode && c.OwnerCustomerId == CustomerId);
                if (coupon != null)
                {
                    if (coupon.ExpiredOn < DateTime.Now)
                    {
                        throw new MellatecException(100, 33, 5, MsgLanguage);
                    }
                    if (coupon.CouponStatusId != 20 || coupon.UsedOn != null)
                    {
                        throw new MellatecException(100, 33, 6, MsgLanguage);
                    }
                    decimal discountAmount = 0;
                    switch (coupon.CouponConsumeRangeId)
                    {
                        default:
                            throw new MellatecException(300, 33, 2, MsgLanguage);
                        case 3:
                            // Range 3 folds GWFreight into GJFreight before discounting. Example:
                            // 60 and 40 with a 50 coupon become GJFreight 100, then discountAmount
                            // 50, GJFreight 50 and GWFreight 0.
                            GJFreight = GJFreight + GWFreight;
                            GWFreight = 0;
                            if (GJFreight > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= GJFreight ? GJFreight : coupon.DiscountAmount;
                                GJFreight = coupon.DiscountAmount >= GJFreight ? 0 : GJFreight - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                        // Range 10 reduces GJFreight alone, with the same cap and refusal rules as
                        // above.
                        case 10:
                            if (GJFreight > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= GJFreight ? GJFreight : coupon.DiscountAmount;
                                GJFreight = coupon.DiscountAmount >= GJFreight ? 0 : GJFreight - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);

                            }
                            break;
                        // Range 11 reduces GWFreight alone, leaving GJFreight unchanged.
                        case 11:
                            if (GWFreight > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= GWFreight ? GWFreight : coupon.DiscountAmount;
                                GWFreight = coupon.DiscountAmount >= GWFreight ? 0 : GWFreight - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                        case 7:
                            if (BXFee > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= BXFee ? BXFee : coupon.DiscountAmount;
                                BXFee = coupon.DiscountAmount >= BXFee ? 0 : BXFee - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                        case 8:
                            if (BZFee > 0)
                            {
                                discountAmount = coupon.DiscountAmount >= BZFee ? BZFee : coupon.DiscountAmount;
                                BZFee = coupon.DiscountAmount >= BZFee ? 0 : BZFee - coupon.DiscountAmount;
                            }
                            else
                            {
                                throw new MellatecException(300, 33, 2, MsgLanguage);
                            }
                            break;
                    }
                    Kernel.GetService<ICouponService>().ConsumeCoupon(db, CouponCode, coupon.SecurityCode, CustomerId, CustomerCode, 0, "系统", "", null, BoxNo, "使用优惠券,箱子号：" + BoxNo);
                    var rechargeDetail = Kernel.GetService<SECS.ICustomerBalanceService>().CreateRecharge(db, coupon.FrontWebsiteId, CustomerId, CustomerName, IncomeModes.使用优惠券充值, discountAmount, coupon.DiscountCurrencyCode, "", null, null, "使用优惠券充值" + BoxNo);
                    rechargeDetail.BoxSerialNo = CouponCode;
                    // Unlike the shorter overload, the coupon serial is also written to Remark on
                    // both coupon rows.
                    rechargeDetail.Remark= CouponCode;
                    var bill1 = Kernel.GetService<SECS.ICustomerBalanceService>().CreateConsume(db, coupon.FrontWebsiteId, CustomerId, CustomerName, PaymentModes.优惠券抵扣, discountAmount, discountAmount, coupon.DiscountCurrencyCode, "", null, null, "使用优惠券消费" + BoxNo);
                    bill1.BoxSerialNo = CouponCode;
                    bill1.Remark = CouponCode;
                }
                else
                {
                    throw new MellatecException(300, 33, 4, MsgLanguage);
                }
            }
            decimal totalFreight = GJFreight + GWFreight + BXFee + BZFee;
            if (totalFreight > 0)
            {
                decimal balance = 0;
                var service = new CustomerBalanceService();
                //统计   计算   这个币种的 余额
                var tmp = (from b in db.BalanceDetails
                           where b.CustomerId == CustomerId
                           group b by b.CurrencyCode into g
                           select new CustomerBalanceItem
                           {
                               CurrencyCode = g.Key,
                               Balance = g.Sum(o => (o.Income - o.Pay))
                           }).ToList().Where(p => p.CurrencyCode == CurrencyCode).FirstOrDefault();
                if (tmp != null)
                {
                    balance = tmp.Balance;
                }
                if (balance < (GJFreight + GWFreight + BXFee + BZFee))
                {
                    throw new MellatecException(300, 26, 3, MsgLanguage); //余额不足支付
                }
                //直接支付
                BalanceDetail detail = BalanceDetailsBLL.SetBalanceDetail(WebsiteId, CustomerId, CustomerName, 0, 0, 10, totalFreight, balance - totalFreight, CurrencyCode, "", "", "", null, DB.GetSequenceNo<string>("BalanceDetails", "SerialNo"), Rate, totalFreight * Rate);
                // The caller's user id and name are stamped on the pay row only; the coupon rows
                // do not receive them.
                detail.CreatedById = user_id;
                detail.CreatedByName = user_name;
                db.BalanceDetails.AddObject(detail);
                return detail;
            }
            return null;
        }
    }
}
