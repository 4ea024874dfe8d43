using System;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// 优惠券
    /// </summary>
    public class MarketingCoupons
    {
        /// <summary>
        /// Primary key of the coupon; MarketingCouponsProducts.MarketingCouponsID holds this value
        /// to link products to it.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 商铺Id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 优惠券类型
        /// </summary>
        public int CouponsTypeID { get; set; }

        /// <summary>
        /// 优惠券名称
        /// </summary>
        public string CouponsName { get; set; }

        /// <summary>
        /// 优惠券编号
        /// </summary>
        public string CouponsCode { get; set; }

        /// <summary>
        /// 优惠券领取起始时间
        /// </summary>
        public DateTime? CollectionPeriodStartTime { get; set; }

        /// <summary>
        /// 优惠券领取终止时间
        /// </summary>
        public DateTime? CollectionPeriodendTime { get; set; }

        /// <summary>
        /// 发放奖励
        /// </summary>
        public int RewardType { get; set; }

        /// <summary>
        /// 优惠类型
        /// </summary>
        public int DiscountType { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 最大优惠金额
        /// </summary>
        public decimal MaxDiscountAmount { get; set; }

        /// <summary>
        /// 最小优惠金额
        /// </summary>
        public decimal MinDiscountAmount { get; set; }

        /// <summary>
        /// 发放数量
        /// </summary>
        public int CouponsNum { get; set; }

        /// <summary>
        /// 优惠券展示设置
        /// </summary>
        public int CouponsShowSet { get; set; }
        /// <summary>
        /// 创建者的用户标识
        /// </summary>
        public long CreatorUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public long? LastModifierUserId { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }
    }

    /// <summary>
    /// 优惠券使用商品列表
    /// </summary>
    public class MarketingCouponsProducts
    {
        /// <summary>
        /// Lower-case name kept as is; it is the key of one coupon-product row, separate from the
        /// coupon's own Id.
        /// </summary>
        public Guid id { get; set; }
        /// <summary>
        /// 优惠券ID
        /// </summary>
        public Guid MarketingCouponsID { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProID { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price { get; set; }


        /// <summary>
        /// 创建者的用户标识
        /// </summary>
        public long CreatorUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public long? LastModifierUserId { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }
    }
}
