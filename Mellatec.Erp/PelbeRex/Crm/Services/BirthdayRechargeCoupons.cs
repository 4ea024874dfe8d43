/*
 * A birthday coupon job: each run finds login accounts whose birthday month is the current month
 * and whose customer has had no birthday coupon in the last 364 days, then gives each one a coupon
 * through ICouponService. Run must store the BackgroundWorker first, because
 * MyBirthdayRechargeCoupons reports progress through _bw. BirthdayCouponRechargeOn on the customer
 * is the state that keeps a customer from being picked again within the year. Each customer is
 * saved inside the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Mellatec.Server;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Enums;

namespace PelbeRex.Crm.Services
{
    /// <summary>
    /// 生日赠送优惠劵
    /// </summary>
    public class BirthdayRechargeCoupons : IAsyncWorker
    {
        private BackgroundWorker _bw;
        public void MyBirthdayRechargeCoupons()
        {
            var service = Kernel.GetService<ICouponService>();

            using (Db db = new Db())
            {
                // DiffDays above 364 means at least 365 whole days since the last grant, and a
                // null date means no grant was ever recorded. Only the month of Birthday is
                // compared, so every member born in this month qualifies on any day of it.
                List<MemberLoginAccount> customerList = db.MemberLoginAccounts
                    .Where(m => m.Birthday != null &&
                     (
                     m.Customer.BirthdayCouponRechargeOn == null ||
                        System.Data.Entity.Core.Objects.EntityFunctions.DiffDays(m.Customer.BirthdayCouponRechargeOn.Value, DateTime.Now).Value > 364
                     ) &&
                     m.Birthday.Value.Month == DateTime.Today.Month).ToList();

                // When nobody qualifies, the job reports progress 2 with a message that the
                // month's coupons are done, and ends.
                if (customerList.Count == 0)
                {
                    _bw.ReportProgress(2, string.Format("{0}月的生日优惠劵已经送完!", DateTime.Now.Month.ToString(), DateTime.Now));
                    return;
                }

                //赠送活动开始
                for (int i = 0; i < customerList.Count; i++)
                {
                    var customer = customerList[i];
                    // This is a second guard. A customer who already owns a coupon of type 2
                    // created this calendar year is skipped, and their BirthdayCouponRechargeOn is
                    // left unchanged.
                    if (db.Coupons.Where(c => c.CouponTypesId == 2 && c.OwnerCustomerId == customer.CustomerId
                    && c.CreatedOn.Year == DateTime.Now.Year).Count() <= 0)
                    {
                        // Progress is the share of customers done before this one. For example,
                        // with 10 customers, i = 3 reports 30.
                        _bw.ReportProgress(i * 100 / customerList.Count, string.Format("正在赠送会员：{0}优惠劵：", customer.CustomerName));
                        // Stamping the grant time removes this customer from the query above on
                        // later runs for the next 364 days.
                        customer.Customer.BirthdayCouponRechargeOn = DateTime.Now;

                        // Grants one 300 THB coupon, valid from today until three months from
                        // today. The coupon is owned by this customer and created under the system
                        // user.
                        service.CreatedCoupon(front_website_id: customer.Customer.FrontWebsiteId,
                                   coupons_discount_amount: 300,
                                   coupons_discount_currency_code: "THB",
                                   conpon_EffeectiveDate: DateTime.Today,
                                   coupon_ExpiredOn: DateTime.Today.AddMonths(3),
                                   coupons_Quantity: 1, security_length: 4, end_ignore_num: 4,
                                   created_id: Constants.SystemUserId,
                                   created_name: Constants.SystemUsername, sales_employee_id: null, sales_name: string.Empty, owner_customer_id: customer.CustomerId,
                                   coupon_type: CouponTypes.Multiple, coupon_status: CouponStatus.未读取, coupon_consume_range: CouponConsumeRanges.全部);
                        // Saving once per customer writes the new BirthdayCouponRechargeOn as the
                        // loop goes. If a later customer throws, the stamps already saved stay in
                        // place.
                        db.SaveChanges();
                    }
                }
            }
        }

        public System.ComponentModel.BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan EndTime
        {
            // EndTime is 05:00 (4 + 1) and FromTime is 03:00. The interval of 86400 seconds is one
            // day.
            get { return new TimeSpan(4 + 1, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(3, 0, 0); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public int IntevalSecondes
        {
            get { return 86400; }
        }

        public string Name
        {
            get { return "会员生日赠送优惠劵"; }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                MyBirthdayRechargeCoupons();
            }
            catch (Exception ex)
            {
                // Any exception from the job goes back to the host that called Run.
                throw ex;
            }
        }
    }
}
