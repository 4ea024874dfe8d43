/*
 * Links a coupon to its price in points: a number of points, the coupon's amount and currency, its
 * valid days and its range id.
 */
using System;

namespace Mellatec.Api.Domain.Coupons
{
    /// <summary>
    /// 优惠券兑换点数配置
    /// </summary>
    [Serializable]
    public class PointCoupons
    {
        public int ID { get; set; }

        public byte CouponRangesId { get; set; }

        public decimal CouponAmount { get; set; }

        public string CurrencyCode { get; set; }

        public int PointsQty { get; set; }

        public int ValidDay { get; set; }

        /// <summary>
        /// Money is a separate decimal from CouponAmount and has no currency of its own.
        /// </summary>
        public decimal Money { get; set; }

        public string ImgName { get; set; }

        public string Remark { get; set; }

        public Guid UniqueId { get; set; }
    }
}
