/*
 * Describes a purchase-order creation call: the constructor fixes the verb and route, and the
 * properties become the snake_case JSON body sent to that route.
 */
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// Places a purchase order. Amounts in fen; the lines go as one JSON text (OrderLineList).
    /// </summary>
    public class CreateOrderRequest : BaseRequest
    {
        /// <summary>
        /// Sets the BaseRequest verb and route here, so every new instance targets the create
        /// endpoint as a POST.
        /// </summary>
        public CreateOrderRequest()
        {
            Method = HttpMethod.Post;
            ApiRoute = "/taobao/purchase/order/create";
        }

        [JsonProperty("third_order_id")]
        public string ThirdOrderId { get; set; }

        [JsonProperty("seller_order_number")]
        public string SellerOrderNumber { get; set; }

        /// <summary>
        /// A whole number in fen, so 12.34 yuan is sent as 1234.
        /// </summary>
        [JsonProperty("purchase_amount")]
        public long PurchaseAmount { get; set; }

        /// <summary>
        /// Dropped from the JSON when null instead of being sent as null.
        /// </summary>
        [JsonProperty("order_remark", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderRemark { get; set; }

        [JsonProperty("need_supply_chain_service")]
        public bool NeedSupplyChainService { get; set; }

        [JsonProperty("need_sys_retry")]
        public bool NeedSysRetry { get; set; }

        [JsonProperty("support_partial_success")]
        public bool SupportPartialSuccess { get; set; }

        [JsonProperty("receiver")]
        public Receiver Receiver { get; set; }

        [JsonProperty("warehouse_address_info")]
        public WarehouseAddressInfo WarehouseAddressInfo { get; set; }

        /// <summary>
        /// Assign text that is already JSON; Newtonsoft writes it as one quoted string, not as a
        /// nested array.
        /// </summary>
        [JsonProperty("order_line_list")]
        public string OrderLineList { get; set; }
    }
}
