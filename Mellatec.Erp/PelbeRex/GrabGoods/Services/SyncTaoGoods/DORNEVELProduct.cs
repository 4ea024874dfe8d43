/*
 * Data shapes and Json.NET settings for a product search result: a keyword and a result type, plus
 * a paged list of products. Each product carries its shop, SKUs, prices, images, specification
 * groups and status. FromJson and ToJson both use the one shared Converter.Settings, which
 * registers the ChannelType and ProductStatus converters and fixes how dates and metadata
 * properties are read. Because of this, reading and writing follow the same rules.
 */
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PelbeRex.GrabGoods.Services.SyncTaoGoods
{
    public class DORNEVELProductSearchDto
    {
        [JsonProperty("keyword")]
        public string Keyword { get; set; }

        [JsonProperty("resultType")]
        public string ResultType { get; set; }

        [JsonProperty("resultTypeText")]
        public string ResultTypeText { get; set; }

        [JsonProperty("products")]
        public Products Products { get; set; }

        /// <summary>
        /// Goes through the shared settings so the enum converters apply; if the JSON is malformed,
        /// Json.NET throws.
        /// </summary>
        public static DORNEVELProductSearchDto FromJson(string json)
        {
            return JsonConvert.DeserializeObject<DORNEVELProductSearchDto>(json, Converter.Settings);
        }
    }

    public class Products
    {
        [JsonProperty("pageSize")]
        public int PageSize { get; set; }

        [JsonProperty("pageIndex")]
        public int PageIndex { get; set; }

        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("items")]
        public List<PurchaseProductDto> Items { get; set; }
    }

    public class PurchaseProductDto
    {
        [JsonProperty("categories")]
        public List<string> Categories { get; set; }

        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null leaves the property null on input and the
        /// property is left out on output. Nullable properties without it are written as explicit
        /// nulls.
        /// </summary>
        [JsonProperty("channelType", NullValueHandling = NullValueHandling.Ignore)]
        public ChannelType? ChannelType { get; set; }

        [JsonProperty("coverUrl")]
        public string CoverUrl { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }

        [JsonProperty("htmlDetails")]
        public string HtmlDetails { get; set; }

        [JsonProperty("imageUrls")]
        public List<string> ImageUrls { get; set; }

        [JsonProperty("marketPrice", NullValueHandling = NullValueHandling.Ignore)]
        public double? MarketPrice { get; set; }

        [JsonProperty("productId")]
        public string ProductId { get; set; }

        [JsonProperty("productUrl")]
        public string ProductUrl { get; set; }

        [JsonProperty("salePrice", NullValueHandling = NullValueHandling.Ignore)]
        public double? SalePrice { get; set; }

        [JsonProperty("shop", NullValueHandling = NullValueHandling.Ignore)]
        public PurchaseShopDto Shop { get; set; }

        [JsonProperty("skus")]
        public List<PurchaseProductSkuDto> Skus { get; set; }

        /// <summary>
        /// Each outer key maps to a JSON object whose inner values are bound as strings.
        /// </summary>
        [JsonProperty("specifications")]
        public Dictionary<string, Dictionary<string, string>> Specifications { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public ProductStatus? Status { get; set; }

        [JsonProperty("statusText")]
        public string StatusText { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Uses the same settings as the search DTO, so one product can be read here and written
        /// back with ToJson.
        /// </summary>
        public static PurchaseProductDto FromJson(string json) => JsonConvert.DeserializeObject<PurchaseProductDto>(json, Converter.Settings);
    }

    public class PurchaseShopDto
    {
        [JsonProperty("contactName")]
        public string ContactName { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("website")]
        public string Website { get; set; }
    }

    public class PurchaseProductSkuDto
    {
        /// <summary>
        /// Nullable, so a missing or null count stays distinct from a count of zero.
        /// </summary>
        [JsonProperty("availableCount", NullValueHandling = NullValueHandling.Ignore)]
        public long? AvailableCount { get; set; }

        [JsonProperty("coverUrl")]
        public string CoverUrl { get; set; }

        /// <summary>
        /// This property has no Ignore setting, so ToJson writes a missing fee as null inside each
        /// SKU.
        /// </summary>
        [JsonProperty("domesticShippingFee")]
        public double? DomesticShippingFee { get; set; }

        [JsonProperty("imageUrls")]
        public List<string> ImageUrls { get; set; }

        [JsonProperty("marketPrice", NullValueHandling = NullValueHandling.Ignore)]
        public double? MarketPrice { get; set; }

        [JsonProperty("productSkuId")]
        public string ProductSkuId { get; set; }

        [JsonProperty("properties")]
        public List<PurchaseProductSkuPropertyDto> Properties { get; set; }

        [JsonProperty("salePrice", NullValueHandling = NullValueHandling.Ignore)]
        public double? SalePrice { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public ProductStatus? Status { get; set; }
    }

    public class PurchaseProductSkuPropertyDto
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public static class Serialize
    {
        /// <summary>
        /// An extension method, called as product.ToJson(). The shared settings also apply the enum
        /// converters to the output.
        /// </summary>
        public static string ToJson(this PurchaseProductDto self) =>
            JsonConvert.SerializeObject(self, Converter.Settings);
    }

    /// <summary>
    /// Internal and static, so the settings object is built once and shared by every FromJson and
    /// ToJson call in this assembly.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore treats $id, $ref and $type as ordinary properties
        /// instead of reference or type metadata. DateParseHandling.None keeps date-like strings as
        /// strings in the reader, and IsoDateTimeConverter reads any DateTime value as UTC when it
        /// has no offset.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                ChannelTypeConverter.Singleton,
                ProductStatusConverter.Singleton,
                new IsoDateTimeConverter
                {
                    DateTimeStyles = DateTimeStyles.AssumeUniversal
                }
            }
        };
    }
}
