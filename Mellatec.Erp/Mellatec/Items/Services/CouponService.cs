/*
 * Reads, issues and redeems coupons stored through the Entity Framework contexts Db and
 * ErpEntities, mapping each Mellatec.Data.SqlClient.Coupon row onto the API Coupon shape. Listing
 * filters one customer's non-deleted coupons in the database, then sorts and pages them in memory.
 * Issuing draws serial numbers from a database sequence and random digit security codes, saving
 * one coupon at a time. Redeeming runs a fixed chain of checks before marking the coupon used. One
 * redeem overload also credits and then debits the customer balance through
 * ICustomerBalanceService and saves, while the other leaves saving to its caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Security.Cryptography;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Configuration.Xb2b;
using Mellatec.Utilities.Helpers;
using System.Data;
using Mellatec.Api.Domain.Coupons;
using Mellatec.Coupons.Core;
using Mellatec.Coupons.Services;
using Coupon = Mellatec.Api.Domain.Coupon;

namespace Mellatec.Items.Services
{
    public class CouponService : ICouponService
    {
        /// <summary>
        /// Creates its own Db for this single query and disposes it afterwards; use the overload
        /// taking a Db to share a caller's context.
        /// </summary>
        public List<Coupon> GetCoupons(long customer_id, Byte? coupon_status_id, Byte? coupon_types_id, String language, int page_size, int page_index, out Int64 total_records_count, byte? coupon_consume_range_id)
        {
            using (var db = new Db(true))
            {
                return this.GetCouponList(db, customer_id, coupon_status_id, coupon_types_id, language, page_size, page_index, out total_records_count, coupon_consume_range_id);
            }
        }

        /// <summary>
        /// Same query against a Db that the caller owns and disposes.
        /// </summary>
        public List<Coupon> GetCoupons(Db db, long customer_id, Byte? coupon_status_id, Byte? coupon_types_id, String language, int page_size, int page_index, out Int64 total_records_count, byte? coupon_consume_range_id)
        {
            return this.GetCouponList(db, customer_id, coupon_status_id, coupon_types_id, language, page_size, page_index, out total_records_count, coupon_consume_range_id);
        }

        /// <summary>
        /// Each nullable filter is skipped when null, and a consume range of CouponConsumeRanges.全部
        /// also turns off the range filter; otherwise only coupons whose CouponConsumeRangeId
        /// equals it pass. Only rows owned by customer_id with DeletionStateCode 0 qualify, and
        /// ToList loads all of them, so the sorting and paging below run in memory over the
        /// customer's full set.
        /// </summary>
        public List<Coupon> GetCouponList(Db db, long customer_id, byte? coupon_status_id, byte? coupon_types_id, string language, int page_size, int page_index, out long total_records_count, byte? coupon_consume_range_id)
        {
            List<Mellatec.Data.SqlClient.Coupon> couponLst = db.Coupons.Where(o => o.OwnerCustomerId == customer_id && o.DeletionStateCode == 0 &&
                (coupon_types_id.HasValue ? o.CouponTypesId == coupon_types_id.Value : true) && (coupon_status_id.HasValue ? o.CouponStatusId == coupon_status_id.Value : true)
                && (coupon_consume_range_id.HasValue ? (coupon_consume_range_id.Value == (byte)CouponConsumeRanges.全部 || o.CouponConsumeRangeId == coupon_consume_range_id) : true)).ToList();

            if (couponLst == null)
            {
                throw new Exception("找不到该用户的优惠券。id：" + customer_id.ToString());
            }

            List<Mellatec.Api.Domain.Coupon> list = new List<Mellatec.Api.Domain.Coupon>();

            foreach (var coupon in couponLst)
            {
                // Status and type names are resolved for the requested language from their Name
                // properties through ReflectHelper; a null modifier id becomes 0 and a null
                // modification date becomes DateTime.MinValue.
                Mellatec.Api.Domain.Coupon c = new Mellatec.Api.Domain.Coupon()
                {
                    CreatedById = coupon.CreatedById,
                    CreatedByName = coupon.CreatedByName,
                    CreatedOn = coupon.CreatedOn,
                    SerialNumber = coupon.SerialNumber,
                    SecurityCode = coupon.SecurityCode,
                    DiscountAmount = coupon.DiscountAmount,
                    SalesName = coupon.SalesName,
                    ExpiredOn = coupon.ExpiredOn,
                    EffeectiveDate = coupon.EffeectiveDate,
                    GiveOutOn = coupon.GiveOutOn,
                    GiveOutByName = coupon.GiveOutByName,
                    UsedOn = coupon.UsedOn,
                    UsedByCustomerCode = coupon.UsedByCustomerCode,
                    CouponStatus = ReflectHelper.GetCertainLanguageValue(coupon.CouponStatu, language, string.Empty, "Name"),
                    CouponType = ReflectHelper.GetCertainLanguageValue(coupon.CouponType, language, string.Empty, "Name"),
                    UniqueId = coupon.UniqueId,
                    ModifiedById = coupon.ModifiedById.HasValue ? coupon.ModifiedById.Value : 0,
                    ModifiedByName = coupon.ModifiedByName,
                    ModifiedOn = coupon.ModifiedOn.HasValue ? coupon.ModifiedOn.Value : DateTime.MinValue,
                    DiscountCurrencyCode = coupon.DiscountCurrencyCode,
                    CouponConsumeRange = coupon.CouponConsumeRangeId .ToString(),//优惠券使用范围
                };

                list.Add(c);
            }
            // Counted before paging, so callers get the total across all pages rather than the
            // page size.
            total_records_count = list.Count;
            list = list.OrderByDescending(o=>o.DiscountAmount).ToList(); //优惠券排序（按照优惠券金额从大到小排序）
            // page_index is zero-based: page_index 2 with page_size 10 skips 20 and returns items
            // 21 to 30 of the amount-descending list, or fewer on the last page.
            return list.Skip(page_index * page_size).Take(page_size).ToList();
        }

        /// <summary>
        /// Finds one coupon by serial number plus security code, with its type and status rows
        /// eagerly included; unlike the list query, status and type are filled from CnName whatever
        /// the language.
        /// </summary>
        public Mellatec.Api.Domain.Coupon GetCoupon(string serial_number, string security_code)
        {
            using (var db = new ErpEntities())
            {
                var o = db.Coupons.Include("CouponTypes").Include("CouponStatus").Where(a => a.SerialNumber == serial_number && a.SecurityCode == security_code).FirstOrDefault();
                Mellatec.Api.Domain.Coupon c = new Mellatec.Api.Domain.Coupon()
                {
                    CreatedById = o.CreatedById,
                    CreatedByName = o.CreatedByName,
                    CreatedOn = o.CreatedOn,
                    SerialNumber = o.SerialNumber,
                    SecurityCode = o.SecurityCode,
                    DiscountAmount = o.DiscountAmount,
                    DiscountCurrencyCode = o.DiscountCurrencyCode,
                    SalesName = o.SalesName,
                    ExpiredOn = o.ExpiredOn,
                    EffeectiveDate = o.EffeectiveDate,
                    GiveOutOn = o.GiveOutOn,
                    GiveOutByName = o.GiveOutByName,
                    UsedOn = o.UsedOn,
                    UsedByCustomerCode = o.UsedByCustomerCode,
                    CouponStatus = o.CouponStatu.CnName,
                    CouponType = o.CouponType.CnName,
                    UniqueId = o.UniqueId,
                    ModifiedById = o.ModifiedById.HasValue ? o.ModifiedById.Value : 0,
                    ModifiedByName = o.ModifiedByName,
                    ModifiedOn = o.ModifiedOn.HasValue ? o.ModifiedOn.Value : DateTime.MinValue,
                    CouponConsumeRange=o.CouponConsumeRangeId.ToString()//优惠券使用范围
                };
                return c;
            }
        }

        /// <summary>
        /// Redeems a coupon inside the caller's context and saves it. The checks run in this order:
        /// customer rank, status id 5, effective date, expiry, security code, ownership, not
        /// already used, minimum order amount. The first failing check throws, and this method then
        /// saves nothing.
        /// </summary>
        public Mellatec.Api.Domain.Coupon ConsumeCoupon(ErpEntities db, string serial_number, string security_code, long customer_id, string customer_code, long login_account_id, string login_account_name, string customer_order_no, Decimal? max_exchange_amount)
        {
            // Candidates are the row for this serial owned by customer_id or the row left unowned;
            // descending order on OwnerCustomerId puts the owned row first on SQL Server, where
            // NULL sorts lowest.
            Mellatec.Data.SqlClient.Coupon coup = db.Coupons.Where(a => a.SerialNumber == serial_number && ((a.OwnerCustomerId.HasValue && a.OwnerCustomerId.Value == customer_id) || !a.OwnerCustomerId.HasValue)).OrderByDescending(a => a.OwnerCustomerId).FirstOrDefault();
            if (coup == null)
            {
                throw new MellatecException(string.Format("找不到对应的优惠券。代码：{0}", serial_number));
            }
            //权限判断
            Mellatec.Data.SqlClient.Customer customer = db.Customers.Where(o => o.CustomerId == customer_id).FirstOrDefault();
            int MyRankID = customer.RankId;//当前客户等级
            // A customer whose RankId is below the coupon's MinRankId cannot use it; for example,
            // rank 2 against MinRankId 3 throws a MellatecException built with the customer's
            // language.
            if (MyRankID < coup.MinRankId)
            {
                throw new MellatecException(300, 26, 15, customer.Language);
            }
            // 是否可用？
            if (coup.CouponStatusId != 5)  //待使用
            {
                throw new Exception(String.Format("{0} 的状态不是“待使用”。", serial_number));
            }
            // Both bounds compare against local DateTime.Now, so the coupon is usable from
            // EffeectiveDate through ExpiredOn inclusive.
            if (coup.EffeectiveDate > DateTime.Now)
            {
                throw new Exception(String.Format("该优惠券的生效日期是 {0}，请到时再来使用", coup.EffeectiveDate.ToShortDateString()));
            }
            if (coup.ExpiredOn < DateTime.Now)
            {
                throw new Exception(String.Format("改优惠券已于 {0} 过期。", coup.ExpiredOn.ToShortDateString()));
            }
            // The security code is checked after the status and date checks, so a wrong code on an
            // expired coupon reports the expiry first.
            if (coup.SecurityCode != security_code)
            {
                throw new Exception(String.Format("安全码错误。优惠券编号：{0}，提供的安全码：{1}", serial_number, security_code));
            }
            
            //检查优惠券是否指定要给哪个客户使用
            if (coup.OwnerCustomerId.HasValue)
            {
                if (coup.OwnerCustomerId.Value != customer_id)
                {
                    throw new Exception("此优惠券已分配给客户，不能给当前的客户使用。");
                }
            }
            // Binds a previously unowned coupon to the consuming customer on the tracked entity.
            coup.OwnerCustomerId = customer_id;

            if (coup.UsedOn.HasValue)
            {
                throw new Exception(String.Format("此优惠券已在 {0} 被 {1} 使用。", coup.UsedOn.Value, coup.UsedByCustomerCode));
            }

            // OrderAmount is the minimum order total, and it applies only when an order with
            // customer_order_no exists: OrderAmount 100 against a total of 80 throws, while a
            // missing order skips the check.
            if (coup.OrderAmount != null)
            {
                var v = db.CustomerOrders.FirstOrDefault(c=>c.OrderNo==customer_order_no);
                if(v!=null)
                {
                    if (coup.OrderAmount > v.TotalAmount.Value)
                    {
                        throw new Exception(string.Format("只有总金额大于等于{0}的订单才可以使用此优惠劵!",coup.OrderAmount.ToString()));
                    }
                }
            }


            // These lines record the redemption on the tracked entity; UsedByCustomerId ends up
            // holding customer_id because that assignment comes last.
            coup.UsedByCustomerId = login_account_id;
            coup.UsedByLoginAccountName = login_account_name;
            coup.UsedOn = DateTime.Now;
            coup.UsedByCustomerId = customer_id;
            coup.UsedByCustomerCode = customer_code;
            coup.OrderNo = customer_order_no;
            coup.CouponStatusId = (byte)CouponStatus.已使用;

            Mellatec.Api.Domain.Coupon c = new Mellatec.Api.Domain.Coupon() { UsedByCustomerCode = coup.UsedByCustomerCode, UsedOn = coup.UsedOn };

            // The returned amount is max_exchange_amount whenever one is supplied, otherwise the
            // coupon's face value.
            c.DiscountAmount = max_exchange_amount == null ? coup.DiscountAmount : max_exchange_amount.Value;
            c.DiscountCurrencyCode = coup.DiscountCurrencyCode;
            //优惠券扣款，若超过订单总额，则按照订单总额扣除
            decimal iDiscountAmount = 0;
            // The amount credited and debited is the smaller of the two: a face value of 50 with a
            // max of 30 gives 30, a max of 80 gives 50, and no max gives 50.
            if (max_exchange_amount != null && max_exchange_amount.Value < coup.DiscountAmount)
            {
                iDiscountAmount = max_exchange_amount.Value;
            }
            else
            {
                iDiscountAmount = coup.DiscountAmount; 
            } 
            // Credits the coupon amount to the customer balance as coupon income; the same amount
            // is consumed below as a coupon payment, so the balance nets to zero while both
            // movements are recorded against the order.
            Kernel.GetService<ICustomerBalanceService>().Recharge(db,coup.FrontWebsiteId, customer_id, login_account_name, IncomeModes.充值优惠券, iDiscountAmount, coup.DiscountCurrencyCode, customer_order_no);

            // This save also persists the coupon's used state; the debit runs only when the save
            // reports written rows, and a second save then persists the debit.
            if (db.SaveChanges() > 0)
            {
                Kernel.GetService<ICustomerBalanceService>().Consume(db,coup.FrontWebsiteId, customer_id, login_account_name, PaymentModes.优惠券抵扣, iDiscountAmount, 0, coup.DiscountCurrencyCode, customer_order_no);
                db.SaveChanges();
            }

            return c;
        }

        /// <summary>
        /// Creates coupons_Quantity coupons and saves each with its own SaveChanges, so coupons
        /// made before a failure stay stored. The dates are validated first, and the GiveOut fields
        /// are filled only when the status is CouponStatus.已开放.
        /// </summary>
        public List<Coupon> CreatedCoupon(int front_website_id, int coupons_discount_amount, string coupons_discount_currency_code, DateTime conpon_EffeectiveDate, DateTime coupon_ExpiredOn, int coupons_Quantity, int security_length, int? end_ignore_num,
            int created_id, String created_name, Int32? sales_employee_id, String sales_name, Int64? owner_customer_id, CouponTypes coupon_type, CouponStatus coupon_status, CouponConsumeRanges coupon_consume_range)
        {
            if (conpon_EffeectiveDate > coupon_ExpiredOn)
            {
                throw new Exception("生效时间不能大于失效时间!");
            }
            List<Coupon> list = new List<Coupon>();
            using (ErpEntities db = new ErpEntities())
            {
                // Iterations that end in i-- don't count, so the loop goes on until
                // coupons_Quantity coupons are created. An exception is logged and still counts as
                // an iteration, so the returned list can be shorter than requested.
                for (int i = 0; i < coupons_Quantity; i++)
                {
                    try
                    {
                        // Each call takes the next value of the Coupons SerialNumber sequence from
                        // the Hk2 database.
                        string SerialNumber = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("Coupons", "SerialNumber", Mellatec.Data.SqlClient.DB.DataBase.Hk2);
                        var coupon = db.Coupons.FirstOrDefault(o => o.SerialNumber == SerialNumber);
                        if (coupon == null)
                        {
                            // A serial that ends in end_ignore_num's digits is discarded, and so
                            // is a serial that is already stored; for example, end_ignore_num 4
                            // discards serials ending in 4 or 14, and 13 discards only those
                            // ending in 13.
                            if ((!end_ignore_num.HasValue) || (!SerialNumber.EndsWith(end_ignore_num.ToString())))
                            {
                                coupon = new Mellatec.Data.SqlClient.Coupon();
                                coupon.SerialNumber = SerialNumber;

                                string SecurityCode = CreateSecurityCode(security_length);
                                coupon.SecurityCode = SecurityCode;
                                coupon.DiscountAmount = coupons_discount_amount;
                                coupon.DiscountCurrencyCode = coupons_discount_currency_code;
                                coupon.FrontWebsiteId = front_website_id;
                                coupon.CouponTypesId = (byte)coupon_type;
                                coupon.CouponStatusId = (byte)coupon_status;
                                if (coupon_status == CouponStatus.已开放)
                                {
                                    coupon.GiveOutById = created_id;
                                    coupon.GiveOutByName = created_name;
                                    coupon.GiveOutOn = DateTime.Now;
                                }
                                coupon.SalesId = sales_employee_id;
                                coupon.SalesName = sales_name;
                                coupon.OwnerCustomerId = owner_customer_id;
                                coupon.CreatedOn = DateTime.Now;
                                coupon.CreatedById = created_id;
                                coupon.CreatedByName = created_name;
                                coupon.EffeectiveDate = conpon_EffeectiveDate;
                                coupon.ExpiredOn = coupon_ExpiredOn;
                                coupon.UniqueId = Guid.NewGuid();
                                coupon.SortOrder = 0;
                                coupon.DeletionStateCode = 0;
                                coupon.CouponConsumeRangeId = (byte)coupon_consume_range;
                                db.Coupons.AddObject(coupon);

                                // Saving each coupon here writes it before the next serial is
                                // drawn and checked for existence.
                                db.SaveChanges();

                                // Type and status names come from CnName on the saved entity.
                                Coupon c = new Coupon()
                                {
                                    CreatedById = coupon.CreatedById,
                                    CreatedByName = coupon.CreatedByName,
                                    CreatedOn = coupon.CreatedOn,
                                    SerialNumber = coupon.SerialNumber,
                                    SecurityCode = coupon.SecurityCode,
                                    DiscountAmount = coupon.DiscountAmount,
                                    DiscountCurrencyCode = coupon.DiscountCurrencyCode,
                                    SalesName = coupon.SalesName,
                                    ExpiredOn = coupon.ExpiredOn,
                                    EffeectiveDate = coupon.EffeectiveDate,
                                    GiveOutOn = coupon.GiveOutOn,
                                    GiveOutByName = coupon.GiveOutByName,
                                    UsedOn = coupon.UsedOn,
                                    UsedByCustomerCode = coupon.UsedByCustomerCode,
                                    CouponStatus = coupon.CouponStatu.CnName,
                                    CouponType = coupon.CouponType.CnName,
                                    UniqueId = coupon.UniqueId,
                                    ModifiedById = coupon.ModifiedById.HasValue ? coupon.ModifiedById.Value : 0,
                                    ModifiedByName = coupon.ModifiedByName,
                                    ModifiedOn = coupon.ModifiedOn.HasValue ? coupon.ModifiedOn.Value : DateTime.MinValue,
                                    CouponConsumeRange = coupon.CouponConsumeRangeId.ToString()//优惠券使用范围
                                };

                                list.Add(c);
                            }
                            else
                            {
                                i--;
                            }
                        }
                        else
                        {
                            i--;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged with the owner customer id, message and stack trace,
                        // and the loop moves on without retrying that slot.
                        Mellatec.Trace.ServerSide.Instance.Info(string.Format("批量创建优惠卷异常,客户ID:{0}", owner_customer_id), ex.Message + "," + ex.StackTrace);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a string of length decimal digits, each one taken as a random 32-bit unsigned
        /// value from the cryptographic generator modulo 10; for example, length 6 takes six draws.
        /// A length of 0 or less returns an empty string.
        /// </summary>
        private static string CreateSecurityCode(int length)
        {
            StringBuilder digits = new StringBuilder();
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                while (digits.Length < length)
                {
                    rng.GetBytes(buffer);
                    digits.Append(BitConverter.ToUInt32(buffer, 0) % 10);
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// Read from Xb2bConfig on every access.
        /// </summary>
        public string RootPath
        {
            get { return Xb2bConfig.GetConfig().CouponsManagementRootPath; }
        }

        public string Xb2bConfigFileManager
        {
            get;
            set;
        }

        /// <summary>
        /// Delegates entirely to CouponPointsConfigsBLL, and RowCount comes from that call.
        /// CouponRangesId must have a value, since .Value on a null nullable throws
        /// InvalidOperationException.
        /// </summary>
        public List<PointCoupons> GetPointCouponList(int PageIndex, int PageSize, int? CouponRangesId, out int RowCount)
        {
            RowCount = 0;
            List<PointCoupons> list = new List<PointCoupons>();

            return CouponPointsConfigsBLL.GetPointCouponListByDataSet(PageIndex, PageSize, CouponRangesId.Value, out RowCount);
        }


        /// <summary>
        /// Runs the same lookup and the same chain of checks as the other overload, but throws
        /// plain Exceptions for a missing coupon or too low a rank, and also records BoxSerialNo.
        /// It neither touches the customer balance nor saves, so its changes stay in db until the
        /// caller calls SaveChanges.
        /// </summary>
        public Mellatec.Api.Domain.Coupon ConsumeCoupon(ErpEntities db, string serial_number, string security_code, long customer_id, string customer_code, long login_account_id, string login_account_name, string customer_order_no, Decimal? max_exchange_amount,string BoxSerialNo ,string Remark)
        {
            Mellatec.Data.SqlClient.Coupon coup = db.Coupons.Where(a => a.SerialNumber == serial_number && ((a.OwnerCustomerId.HasValue && a.OwnerCustomerId.Value == customer_id) || !a.OwnerCustomerId.HasValue)).OrderByDescending(a => a.OwnerCustomerId).FirstOrDefault();
            if (coup == null)
            {
                throw new Exception(string.Format("找不到对应的优惠券。代码：{0}", serial_number));
            }
            //权限判断
            int MyRankID = db.Customers.Where(o => o.CustomerId == customer_id).FirstOrDefault().RankId;//当前客户等级
            // The rank must be at least MinRankId; for example, rank 2 against MinRankId 3 throws.
            if (MyRankID < coup.MinRankId)
            {
                throw new Exception("您当前等级不够,不能使用此优惠劵!");
            }
            // 是否可用？
            if (coup.CouponStatusId != 5)  //待使用
            {
                throw new Exception(String.Format("{0} 的状态不是“待使用”。", serial_number));
            }
            if (coup.EffeectiveDate > DateTime.Now)
            {
                throw new Exception(String.Format("该优惠券的生效日期是 {0}，请到时再来使用", coup.EffeectiveDate.ToShortDateString()));
            }
            if (coup.ExpiredOn < DateTime.Now)
            {
                throw new Exception(String.Format("改优惠券已于 {0} 过期。", coup.ExpiredOn.ToShortDateString()));
            }
            if (coup.SecurityCode != security_code)
            {
                throw new Exception(String.Format("安全码错误。优惠券编号：{0}，提供的安全码：{1}", serial_number, security_code));
            }

            //检查优惠券是否指定要给哪个客户使用
            if (coup.OwnerCustomerId.HasValue)
            {
                if (coup.OwnerCustomerId.Value != customer_id)
                {
                    throw new Exception("此优惠券已分配给客户，不能给当前的客户使用。");
                }
            }
            coup.OwnerCustomerId = customer_id; 

            if (coup.UsedOn.HasValue)
            {
                throw new Exception(String.Format("此优惠券已在 {0} 被 {1} 使用。", coup.UsedOn.Value, coup.UsedByCustomerCode));
            }

            // The minimum order total is enforced only when an order with customer_order_no
            // exists.
            if (coup.OrderAmount != null)
            {
                var v = db.CustomerOrders.FirstOrDefault(c => c.OrderNo == customer_order_no);
                if (v != null)
                {
                    if (coup.OrderAmount > v.TotalAmount.Value)
                    {
                        throw new Exception(string.Format("只有总金额大于等于{0}的订单才可以使用此优惠劵!", coup.OrderAmount.ToString()));
                    }
                }
            }

            // Records the same redemption fields as the other overload; UsedByCustomerId again
            // ends up as customer_id.
            coup.UsedByCustomerId = login_account_id;
            coup.UsedByLoginAccountName = login_account_name;
            coup.UsedOn = DateTime.Now;
            coup.UsedByCustomerId = customer_id;
            coup.UsedByCustomerCode = customer_code;
            coup.OrderNo = customer_order_no;
            coup.CouponStatusId = (byte)CouponStatus.已使用;
            coup.BoxSerialNo = BoxSerialNo;
            // DiscountAmount here is the coupon's face value, whatever max_exchange_amount is.
            return new Mellatec.Api.Domain.Coupon() { UsedByCustomerCode = coup.UsedByCustomerCode, UsedOn = coup.UsedOn, DiscountAmount = coup.DiscountAmount, DiscountCurrencyCode = coup.DiscountCurrencyCode };
        }
    }
}
