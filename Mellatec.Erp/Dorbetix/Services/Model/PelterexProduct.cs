/*
 * Describes the JSON shapes for a product lookup and for a purchase product model, plus the
 * serializer settings the purchase model needs. ProductGetRequest is a GET to a fixed route whose
 * only field is MiId, and ProductGetResponse wraps ProductGetResult, whose SKUs and their
 * properties nest as arrays of ProductGetSkuList and Property. PurchaseProductDto, with its shop,
 * SKU and SKU property types, is read by FromJson and written by the ToJson extension, and both
 * pass the shared Converter.Settings. Those settings register ChannelTypeConverter and
 * ProductStatusConverter, which map the two enums to and from fixed strings and throw on any
 * string or value they do not list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Dorbetix.Services.DORNEVELDomain;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class ProductGetRequest : BaseRequest
    {
        /// <summary>
        /// The constructor fixes the HTTP method and route on the base request, so a caller only
        /// has to fill MiId.
        /// </summary>
        public ProductGetRequest()
        {
            Method = HttpMethod.Get;
            // The route is a constant path; MiId is the only value this type adds to it.
            ApiRoute = "/taobao/product/get";
        }

        /// <summary>
        /// 掌柜nick
        /// </summary>
        [JsonProperty("mi_id")]
        public string MiId { get; set; }
    }


    public class ProductGetResponse : BaseReponse<ProductGetResult>
    {

    }

    /// <summary>
    /// Every numeric field here is a non-nullable long, so a field missing from the JSON
    /// deserializes as 0 and cannot be told apart from a real 0; the string and array fields stay
    /// null instead.
    /// </summary>
    public class ProductGetResult
    {
        [JsonProperty("beginAmount")]
        public long BeginAmount { get; set; }

        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }

        [JsonProperty("categoryPath")]
        public string CategoryPath { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("itemId")]
        public long ItemId { get; set; }

        [JsonProperty("itemType")]
        public string ItemType { get; set; }

        [JsonProperty("mpId")]
        public string MpId { get; set; }

        [JsonProperty("picUrls")]
        public string[] PicUrls { get; set; }

        [JsonProperty("price")]
        public long Price { get; set; }

        [JsonProperty("promotionPrice")]
        public long PromotionPrice { get; set; }

        [JsonProperty("quantity")]
        public long Quantity { get; set; }

        [JsonProperty("shopId")]
        public long ShopId { get; set; }

        [JsonProperty("shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// Each SKU entry repeats its own price, promotion price, quantity and status, so per-SKU
        /// values should be read here rather than from the item-level fields above.
        /// </summary>
        [JsonProperty("skuList")]
        public ProductGetSkuList[] SkuList { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("userNick")]
        public string UserNick { get; set; }
    }

    public class ProductGetSkuList
    {
        [JsonProperty("mpSkuid")]
        public long MpSkuid { get; set; }

        [JsonProperty("picUrl")]
        public string PicUrl { get; set; }

        [JsonProperty("postFee")]
        public long PostFee { get; set; }

        [JsonProperty("price")]
        public long Price { get; set; }

        [JsonProperty("promotionPrice")]
        public long PromotionPrice { get; set; }

        [JsonProperty("properties")]
        public Property[] Properties { get; set; }

        [JsonProperty("quantity")]
        public long Quantity { get; set; }

        [JsonProperty("skuId")]
        public long SkuId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }

    public class Property
    {
        [JsonProperty("propId")]
        public long PropId { get; set; }

        [JsonProperty("propName")]
        public string PropName { get; set; }

        [JsonProperty("valueId")]
        public long ValueId { get; set; }

        [JsonProperty("valueName")]
        public string ValueName { get; set; }
    }

    // 商品
    public class PurchaseProductDto
    {
        [JsonProperty("categories")]
        public List<string> Categories { get; set; }

        /// <summary>
        /// Nullable with NullValueHandling.Ignore: a JSON null leaves this null, and a null value
        /// is left out of written JSON. Its text form comes from ChannelTypeConverter only when
        /// Converter.Settings are in use.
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

        /// <summary>
        /// Prices in this DTO are nullable doubles, unlike the long prices of ProductGetResult, so
        /// the two models cannot share price arithmetic without conversion.
        /// </summary>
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
        /// A two-level map from string keys to string-to-string maps; any JSON object of objects
        /// with string leaves binds here, and a leaf that is an array or object fails to
        /// deserialize.
        /// </summary>
        [JsonProperty("specifications")]
        public Dictionary<string, Dictionary<string, string>> Specifications { get; set; }

        /// <summary>
        /// Handled by ProductStatusConverter under the same null and omission rules as ChannelType.
        /// </summary>
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public ProductStatus? Status { get; set; }

        [JsonProperty("statusText")]
        public string StatusText { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Passing Converter.Settings makes the enum converters apply; a channelType or status
        /// string they do not list makes the whole call throw, not just leave that field empty.
        /// </summary>
        public static PurchaseProductDto FromJson(string json) => JsonConvert.DeserializeObject<PurchaseProductDto>(json, Dorbetix.Services.Model.Converter.Settings);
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
        [JsonProperty("availableCount", NullValueHandling = NullValueHandling.Ignore)]
        public long? AvailableCount { get; set; }

        [JsonProperty("coverUrl")]
        public string CoverUrl { get; set; }

        /// <summary>
        /// Unlike the fields marked Ignore, this nullable has no NullValueHandling, so a null fee
        /// is written as an explicit JSON null.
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

    /// <summary>
    /// ToJson is the write side of FromJson and uses the same settings, so a DTO round-trips; for
    /// example ChannelType.Jd is written as "JD" and read back as Jd.
    /// </summary>
    public static class Serialize
    {
        public static string ToJson(this PurchaseProductDto self) => JsonConvert.SerializeObject(self, Dorbetix.Services.Model.Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// MetadataPropertyHandling.Ignore keeps properties such as "$type" from being read as
        /// metadata, DateParseHandling.None leaves date-looking strings as strings, and the ISO
        /// converter reads a date without an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                Dorbetix.Services.Model.ChannelTypeConverter.Singleton,
                Dorbetix.Services.Model.ProductStatusConverter.Singleton,
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            },
        };
    }

    internal class ChannelTypeConverter : JsonConverter
    {
        /// <summary>
        /// Accepting both ChannelType and ChannelType? lets the same converter serve nullable and
        /// non-nullable properties.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(ChannelType) || t == typeof(ChannelType?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            // A JSON null returns null before any string is read, which a ChannelType? property
            // takes as null.
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // The match is exact and case-sensitive: "JD" maps, while "jd" or "Jd" fall through to
            // the exception.
            switch (value)
            {
                case "Alibaba":
                    return ChannelType.Alibaba;
                // The only entry whose JSON text differs from the enum member name: "JD" becomes
                // Jd.
                case "JD":
                    return ChannelType.Jd;
                case "SelfOwned":
                    return ChannelType.SelfOwned;
                case "Taobao":
                    return ChannelType.Taobao;
                case "Tmall":
                    return ChannelType.Tmall;
                case "Yiwugou":
                    return ChannelType.Yiwugou;
            }
            // Reached by every other string, including an empty one, and aborts the whole
            // deserialization.
            throw new Exception("Cannot unmarshal type ChannelType");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            // Writes a JSON null; properties marked NullValueHandling.Ignore have their nulls
            // skipped before any converter sees them.
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (ChannelType)untypedValue;
            // An integer cast to ChannelType outside the six named members, such as
            // (ChannelType)99, matches no case and reaches the throw below.
            switch (value)
            {
                case ChannelType.Alibaba:
                    serializer.Serialize(writer, "Alibaba");
                    return;
                case ChannelType.Jd:
                    serializer.Serialize(writer, "JD");
                    return;
                case ChannelType.SelfOwned:
                    serializer.Serialize(writer, "SelfOwned");
                    return;
                case ChannelType.Taobao:
                    serializer.Serialize(writer, "Taobao");
                    return;
                case ChannelType.Tmall:
                    serializer.Serialize(writer, "Tmall");
                    return;
                case ChannelType.Yiwugou:
                    serializer.Serialize(writer, "Yiwugou");
                    return;
            }
            throw new Exception("Cannot marshal type ChannelType");
        }

        /// <summary>
        /// The converter holds no state, so one shared instance is registered in
        /// Converter.Settings.
        /// </summary>
        public static readonly ChannelTypeConverter Singleton = new ChannelTypeConverter();
    }

    internal class ProductStatusConverter : JsonConverter
    {
        /// <summary>
        /// Like ChannelTypeConverter, this covers both the enum and its nullable form.
        /// </summary>
        public override bool CanConvert(Type t) => t == typeof(ProductStatus) || t == typeof(ProductStatus?);

        public override object ReadJson(JsonReader reader, Type t, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var value = serializer.Deserialize<string>(reader);
            // The four accepted strings equal the enum member names exactly; matching is
            // case-sensitive, so "onSale" is rejected.
            switch (value)
            {
                case "Deleted":
                    return ProductStatus.Deleted;
                case "Offline":
                    return ProductStatus.Offline;
                case "OnSale":
                    return ProductStatus.OnSale;
                case "OnShow":
                    return ProductStatus.OnShow;
            }
            // Any string other than the four above, including an empty one, makes deserialization
            // fail.
            throw new Exception("Cannot unmarshal type ProductStatus");
        }

        public override void WriteJson(JsonWriter writer, object untypedValue, JsonSerializer serializer)
        {
            if (untypedValue == null)
            {
                serializer.Serialize(writer, null);
                return;
            }
            var value = (ProductStatus)untypedValue;
            // Each member is written back under its own name, so reading and writing are inverse
            // for the four named values.
            switch (value)
            {
                case ProductStatus.Deleted:
                    serializer.Serialize(writer, "Deleted");
                    return;
                case ProductStatus.Offline:
                    serializer.Serialize(writer, "Offline");
                    return;
                case ProductStatus.OnSale:
                    serializer.Serialize(writer, "OnSale");
                    return;
                case ProductStatus.OnShow:
                    serializer.Serialize(writer, "OnShow");
                    return;
            }
            // Reached only for an integer value outside the four named members.
            throw new Exception("Cannot marshal type ProductStatus");
        }

        /// <summary>
        /// Stateless, so one shared instance is registered in Converter.Settings.
        /// </summary>
        public static readonly ProductStatusConverter Singleton = new ProductStatusConverter();
    }
}
