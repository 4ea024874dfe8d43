/*
 * Declares the nested shape a purchase order query deserializes into: PelterexPurchaseOrder holds
 * order-level amounts and a list of PelterexSubPurchaseOrder, and each sub-order holds its own
 * amounts, item and SKU, single logistic fields and a list of PelterexLogisticOrder.
 */
using Dorbetix.Services;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// A purchase order as the query answers it: the amounts in fen, our order number
    /// (OuterPurchaseId) and its sub-orders.
    /// </summary>
    public class PelterexPurchaseOrder
    {
        /// <summary>
        /// Every numeric field in these types is a nullable long, so a field absent from the JSON
        /// stays null rather than 0; check HasValue before adding amounts.
        /// </summary>
        [JsonProperty("purchaseId")]
        public long? PurchaseId { get; set; }

        [JsonProperty("outerPurchaseId")]
        public string OuterPurchaseId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("purchaseAmount")]
        public long? PurchaseAmount { get; set; }

        [JsonProperty("purchaseCurrency")]
        public string PurchaseCurrency { get; set; }

        [JsonProperty("payAmount")]
        public long? PayAmount { get; set; }

        [JsonProperty("payCurrency")]
        public string PayCurrency { get; set; }

        [JsonProperty("domesticPostFee")]
        public long? DomesticPostFee { get; set; }

        [JsonProperty("orderRemark")]
        public string OrderRemark { get; set; }

        /// <summary>
        /// Null when the field is missing and an empty list when the JSON gives an empty array;
        /// both cases need handling before iterating.
        /// </summary>
        [JsonProperty("subPurchaseOrders")]
        public List<PelterexSubPurchaseOrder> SubPurchaseOrders { get; set; }
    }

    public class PelterexSubPurchaseOrder
    {
        [JsonProperty("subPurchaseOrderId")]
        public long? SubPurchaseOrderId { get; set; }

        [JsonProperty("purchaseOrderOuterId")]
        public string PurchaseOrderOuterId { get; set; }

        [JsonProperty("purchaseOrderLineOuterId")]
        public string PurchaseOrderLineOuterId { get; set; }

        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("skuId")]
        public long? SkuId { get; set; }

        [JsonProperty("quantity")]
        public long? Quantity { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("purchaseAmount")]
        public long? PurchaseAmount { get; set; }

        [JsonProperty("payAmount")]
        public long? PayAmount { get; set; }

        [JsonProperty("productAmount")]
        public long? ProductAmount { get; set; }

        [JsonProperty("domesticPostFee")]
        public long? DomesticPostFee { get; set; }

        /// <summary>
        /// A sub-order carries one company name, number and rtsTime directly and also a
        /// LogisticOrders list of the same three fields; nothing here links the two, and each is
        /// filled only from its own JSON field.
        /// </summary>
        [JsonProperty("logisticCompanyName")]
        public string LogisticCompanyName { get; set; }

        [JsonProperty("logisticNumber")]
        public string LogisticNumber { get; set; }

        /// <summary>
        /// Kept as a raw long with no conversion; its unit and meaning come from the JSON as sent.
        /// </summary>
        [JsonProperty("rtsTime")]
        public long? RtsTime { get; set; }

        [JsonProperty("logisticOrders")]
        public List<PelterexLogisticOrder> LogisticOrders { get; set; }
    }

    public class PelterexLogisticOrder
    {
        [JsonProperty("logisticCompanyName")]
        public string LogisticCompanyName { get; set; }

        [JsonProperty("logisticNumber")]
        public string LogisticNumber { get; set; }

        [JsonProperty("rtsTime")]
        public long? RtsTime { get; set; }
    }
}
