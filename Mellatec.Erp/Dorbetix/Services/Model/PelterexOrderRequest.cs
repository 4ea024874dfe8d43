using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// 取消订单请求
    /// </summary>
    public class PelterexCancelOrderRequest : BaseRequest
    {
        /// <summary>
        /// Every instance is wired to its route and verb here, so callers only fill in the body
        /// fields.
        /// </summary>
        public PelterexCancelOrderRequest()
        {
            // The cancel call is asynchronous on the API side. A successful reply means the
            // request was accepted, not that the order is already cancelled.
            Method = HttpMethod.Post;
            // This route must match the API exactly. The base request is expected to send the
            // request to it with the JSON-named fields below.
            ApiRoute = "/taobao/purchase/order/asyn/cancel";
        }

        /// <summary>
        /// 采购单id
        /// </summary>
        [JsonProperty("purchase_id")]
        public string PurchaseId { get; set; }

        /// <summary>
        /// 取消原因
        /// </summary>
        [JsonProperty("cancel_reason", NullValueHandling = NullValueHandling.Ignore)]
        public string CancelReason { get; set; }
    }

    /// <summary>
    /// 批量预支付订单请求
    /// </summary>
    public class PelterexPayOrderRequest : BaseRequest
    {
        /// <summary>
        /// Pre-pays several bulk orders in one call. The reply splits the ids into those that will
        /// be paid and those that failed, so callers must check both lists.
        /// </summary>
        public PelterexPayOrderRequest()
        {
            // POST is used because the id list travels in the body rather than the query string.
            Method = HttpMethod.Post;
            // This is a batch route, and the reply can be a partial success rather than
            // all-or-nothing.
            ApiRoute = "/taobao/purchase/order/batch/pay";
            // The list starts empty so callers can add ids straight away without a null check. An
            // empty list is still sent as is.
            PurchaseOrderIdList = new List<string>();
        }

        /// <summary>
        /// 大宗订单号
        /// </summary>
        [JsonProperty("purchaseOrderIdList")]
        public List<string> PurchaseOrderIdList { get; set; }
    }

    /// <summary>
    /// 批量预支付订单响应
    /// </summary>
    public class PelterexPayOrderResponse : BaseReponse<PelterexPayOrderData>
    {
    }

    /// <summary>
    /// 批量支付订单数据
    /// </summary>
    public class PelterexPayOrderData
    {
        /// <summary>
        /// 可以预支付大宗订单
        /// </summary>
        [JsonProperty("willPayPurchaseOrderIds")]
        public List<string> WillPayPurchaseOrderIds { get; set; }

        /// <summary>
        /// 预支付失败大宗订单
        /// </summary>
        [JsonProperty("payFailurePurchaseOrderIds")]
        public List<string> PayFailurePurchaseOrderIds { get; set; }
    }

    /// <summary>
    /// 订单操作响应
    /// </summary>
    public class PelterexOrderOperationResponse : BaseReponse<PelterexOrderOperationData>
    {
    }

    /// <summary>
    /// 订单操作数据
    /// </summary>
    public class PelterexOrderOperationData
    {
        /// <summary>
        /// 操作是否成功
        /// </summary>
        [JsonProperty("success")]
        public bool? Success { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty("errorCode")]
        public object ErrorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errorMessage")]
        public object ErrorMessage { get; set; }
    }

    /// <summary>
    /// 收货地址
    /// </summary>
    public class PelterexAddress
    {
        /// <summary>
        /// 街道地址
        /// </summary>
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// 国家二字码
        /// </summary>
        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        [JsonProperty("district")]
        public string District { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty("mobile_phone")]
        public string MobilePhone { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 座机
        /// </summary>
        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [JsonProperty("zip", NullValueHandling = NullValueHandling.Ignore)]
        public string Zip { get; set; }
    }

    /// <summary>
    /// 渲染条目
    /// </summary>
    public class PelterexRenderItem
    {
        /// <summary>
        /// 渲染产品ID
        /// </summary>
        [JsonProperty("itemId")]
        public object ItemId { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 渲染SKU ID
        /// </summary>
        [JsonProperty("skuId", NullValueHandling = NullValueHandling.Ignore)]
        public long? SkuId { get; set; }
    }

    /// <summary>
    /// 采购单订单条目
    /// </summary>
    public class PelterexCreateOrderLine
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty("productId", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductId { get; set; }

        /// <summary>
        /// 商品渲染外部ID
        /// </summary>
        [JsonProperty("itemId")]
        public object ItemId { get; set; }

        /// <summary>
        /// 商品渲染对应外部单号
        /// </summary>
        [JsonProperty("orderLineNo")]
        public string OrderLineNo { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty("price")]
        public long Price { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        [JsonProperty("currency")]
        public string Currency { get; set; }

        /// <summary>
        /// 商品标题
        /// </summary>
        [JsonProperty("title", NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        /// <summary>
        /// 渲染SKU ID
        /// </summary>
        [JsonProperty("skuId", NullValueHandling = NullValueHandling.Ignore)]
        public long? SkuId { get; set; }
    }
}
