/*
 * Holds the values written to one coupon row when an order uses it. The constructor takes every
 * field, and SqlOrderEntity.AddCoupon fills them from the order's number, the customer and the
 * current time.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlCouponEntity : ISqlUpdateEntity
    {
        /// <summary>
        /// CouponId is the only property in this class marked with UpdateKey.
        /// </summary>
        [UpdateKey]
        public long CouponId { get; set; }
        public byte CouponStatusId { get; set; }
        public string OrderNo { get; set; }
        public DateTime UsedOn { get; set; }
        public long UsedByCustomerId { get; set; }
        public string UsedByCustomerCode { get; set; }
        [JsonIgnore]
        public string TableName => "balance.Coupons";

        public SqlCouponEntity(long couponId, byte couponStatusId, string orderNo, DateTime usedOn, long usedByCustomerId, string usedByCustomerCode)
        {
            CouponId = couponId;
            CouponStatusId = couponStatusId;
            OrderNo = orderNo;
            UsedOn = usedOn;
            UsedByCustomerId = usedByCustomerId;
            UsedByCustomerCode = usedByCustomerCode;
        }
    }
}
