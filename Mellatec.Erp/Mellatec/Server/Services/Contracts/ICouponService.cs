using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Coupon = Mellatec.Api.Domain.Coupon;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Coupons: a customer's coupons page by page, coupons created in a batch, and a coupon
    /// consumed against an order (booked on the caller's context). Callers leave out the consume
    /// range when listing, and some leave out the remark when consuming for a box.
    /// </summary>
    public interface ICouponService
    {
        string RootPath { get; }

        List<Coupon> GetCoupons(Db db, long customer_id, byte? coupon_status_id, byte? coupon_types_id, string language, int page_size, int page_index, out long total_records_count, byte? coupon_consume_range_id = null);

        List<Coupon> CreatedCoupon(int front_website_id, int coupons_discount_amount, string coupons_discount_currency_code, DateTime conpon_EffeectiveDate, DateTime coupon_ExpiredOn, int coupons_Quantity, int security_length, int? end_ignore_num,
            int created_id, string created_name, int? sales_employee_id, string sales_name, long? owner_customer_id, CouponTypes coupon_type, CouponStatus coupon_status, CouponConsumeRanges coupon_consume_range);

        Coupon ConsumeCoupon(ErpEntities db, string serial_number, string security_code, long customer_id, string customer_code, long login_account_id, string login_account_name, string customer_order_no, decimal? max_exchange_amount);

        Coupon ConsumeCoupon(ErpEntities db, string serial_number, string security_code, long customer_id, string customer_code, long login_account_id, string login_account_name, string customer_order_no, decimal? max_exchange_amount, string BoxSerialNo, string Remark = null);
    }
}
