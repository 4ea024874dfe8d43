using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#region 入参
namespace PelbeRex.OrdersApi.Core.SellerOrderDto
{
    /// <summary>
    /// 取消订单入参
    /// </summary>
    public class CancelShopOrderInput
    {
        /// <summary>
        /// 取消订单
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public long CustomerId { get; set; }

        /// <summary>
        /// 取消的原因类型 1用户取消 5尽快发货时间未达成 6超时未退货
        /// </summary>
        public byte CancelReasonTypeID { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
    }

    /// <summary>
    /// 创建订单入参
    /// </summary>
    public class CreateOrderInput
    {
        /// <summary>
        /// 主订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public long CustomerId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 地址编号
        /// </summary>
        public string CityId { get; set; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        public string ReceiverAddress { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 买家备注
        /// </summary>
        public string CustomerRemark { get; set; }

        /// <summary>
        /// 子站Id
        /// </summary>
        public long WebsiteId { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 顾客位置维度
        /// </summary>
        public decimal? CustomerLat { get; set; }

        /// <summary>
        /// 顾客位置经度
        /// </summary>
        public decimal? CustomerLng { get; set; }

        /// <summary>
        /// 配送距离
        /// </summary>
        public decimal ActualDistance { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string DefaultCurrencyCode { get; set; }

        /// <summary>
        /// 商家自取
        /// </summary>
        public bool IsSelf { get; set; }

        /// <summary>
        /// 指定取货时间
        /// </summary>
        public DateTime? TakeDeliveryOn { get; set; }

        /// <summary>
        /// 付款方式 1 货到付款
        /// </summary>
        public byte PaymentTypeId { get; set; }

        /// <summary>
        /// 缺货处理方式 1 取消缺货订单 2 询问顾客是否退款
        /// </summary>
        public byte ShortageOperationTypeId { get; set; }

        /// <summary>
        /// 配送方式 1 送货上门
        /// </summary>
        public byte DeliveryType { get; set; }

        /// <summary>
        /// 商品ID列表
        /// </summary>
        public List<CreateOrderItem> Items { get; set; }

        /// <summary>
        /// 优惠券ID
        /// </summary>
        public List<long> CouponIds { get; set; }
        /// <summary>
        /// 专属优惠券 Id(模板优惠券单绑定的优惠券才需要传 Id)
        /// </summary>
        public List<Guid> MarketingCouponTemplatesIdList { get; set; }
    }
    /// <summary>
    /// 创建订单产品项
    /// </summary>
    public class CreateOrderItem
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品图片
        /// </summary>
        public string ProductImgUrl { get; set; }

        /// <summary>
        /// 用于区分商品(IsStandard)中没有细分的商品
        /// </summary>
        public long? ProductSkuId { get; set; }

        /// <summary>
        /// 订单标题
        /// </summary>
        public string SkuTitle { get; set; }

        /// <summary>
        /// 生成的子订单对订单商品明细进行关联
        /// </summary>
        public Guid OutItemId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 商品口味选择
        /// </summary>
        public List<CreateOrderItemsForProductlibraryNotesItems> CreateProductlibraryNotesItems { get; set; }

        /// <summary>
        /// 创建订单产品与专属优惠券信息
        /// </summary>
        public List<OrderItem2MarketingCouponTemplate> CreateOrderItemsFromMarketingCouponTemplates { get; set; }
    }
    /// <summary>
    /// 口味选择
    /// </summary>
    public class CreateOrderItemsForProductlibraryNotesItems
    {
        /// <summary>
        /// 口味的ID
        /// </summary>
        public Guid ProductlibraryNotesItemsBindProductId { get; set; }

        /// <summary>
        /// 口味的名称
        /// </summary>
        public string OptionName { get; set; }

        /// <summary>
        /// 口味费用
        /// </summary>
        public decimal Price { get; set; }
    }
    /// <summary>
    /// 创建订单产品与专属优惠券
    /// </summary>
    public class OrderItem2MarketingCouponTemplate
    {
        /// <summary>
        /// The id here is a string, while MarketingCouponTemplatesIdList uses Guid.
        /// </summary>
        public string MarketingCouponTemplatesId { get; set; }
    }
}
#endregion

#region  出参
namespace PelbeRex.OrdersApi.Core.SellerOrderDto
{
    /// <summary>
    /// The JSON response keeps its payload under Result, so the wrapper matches that shape.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ShopOrderDto
    {
        /// <summary>
        /// Null when the response has no Result field.
        /// </summary>
        [DataMember]
        public ShopOrder Result { get; set; }
    }

    /// <summary>
    /// 店铺订单返回值
    /// </summary>
    [DataContract]
    public class ShopOrder
    {
        /// <summary>
        /// 商家商品总应付金额
        /// </summary>
        [DataMember]
        public decimal TotalPayment { get; set; }

        /// <summary>
        /// 商家的物流费
        /// </summary>
        [DataMember]
        public decimal Freight { get; set; }

        /// <summary>
        /// 商家商品的增值税费用
        /// </summary>
        [DataMember]
        public decimal? ShopVATAmount { get; set; }

        /// <summary>
        /// 商家商品打包费
        /// </summary>
        [DataMember]
        public decimal ProductsMealBoxFee { get; set; }

        /// <summary>
        /// 商家类型
        /// </summary>
        [DataMember]
        public byte ShopTypeId { get; set; }

        /// <summary>
        /// 订单明细
        /// </summary>
        [DataMember]
        public List<CustomerOrderItemsDto> Items { get; set; }
    }

    /// <summary>
    /// 订单明细(出参)
    /// </summary>
    [DataContract]
    public class CustomerOrderItemsDto
    {
        /// <summary>
        /// 外部订单明细Id
        /// </summary>
        [DataMember]
        public Guid OutItemId { get; set; }

        /// <summary>
        /// 商品的价格(商品单价+该商品的sku所选的所有选项的价格=商品的最总价格)
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// 商品折扣价
        /// </summary>
        [DataMember]
        public decimal? DiscountPrice { get; set; }
    }
}
#endregion
