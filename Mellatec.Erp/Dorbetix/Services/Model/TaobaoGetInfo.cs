/*
 * Maps the request and response of the item lookup on the route /taobao/traffic/item/get.
 * TaobaoGetInfoRequest fixes the GET method and route in its constructor and carries three
 * optional fields, each left out when null, and TaobaoGetInfoReponse wraps TaobaoGetInfoData. That
 * data nests item-level properties, property images, SKUs with their own property lists, and a
 * MultiLanguageInfo block holding a language, title, properties and per-SKU properties beside the
 * item's own.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// 获取宝贝信息 /taobao/traffic/item/get
    /// </summary>
    public class TaobaoGetInfoReponse : BaseReponse<TaobaoGetInfoData>
    {
    }

    /// <summary>
    /// Numeric fields here are non-nullable longs, so a missing itemId, price, promotionPrice or
    /// shopId deserializes as 0; string and array fields stay null.
    /// </summary>
    public class TaobaoGetInfoData
    {

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("itemId")]
        public long ItemId { get; set; }

        [JsonProperty("miId")]
        public string MiId { get; set; }

        [JsonProperty("itemResource")]
        public string ItemResource { get; set; }

        /// <summary>
        /// Null when the response has no multiLanguageInfo; its SkuProperties name each SKU by
        /// SkuId, the same field the SkuList entries carry.
        /// </summary>
        [JsonProperty("multiLanguageInfo")]
        public MultiLanguageInfo MultiLanguageInfo { get; set; }

        [JsonProperty("picUrls")]
        public string[] PicUrls { get; set; }

        [JsonProperty("price")]
        public long Price { get; set; }

        [JsonProperty("promotionPrice")]
        public long PromotionPrice { get; set; }

        /// <summary>
        /// Item-level properties have four fields and no ValueDesc, unlike the SKU-level
        /// SkuPropertyProperty.
        /// </summary>
        [JsonProperty("properties")]
        public DataProperty[] Properties { get; set; }

        [JsonProperty("propertyImageList")]
        public PropertyImageList[] PropertyImageList { get; set; }

        [JsonProperty("shopId")]
        public long ShopId { get; set; }

        [JsonProperty("shopName")]
        public string ShopName { get; set; }

        [JsonProperty("skuList")]
        public SkuList[] SkuList { get; set; }

        [JsonProperty("tags")]
        public string[] Tags { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public class MultiLanguageInfo
    {
        /// <summary>
        /// Stored exactly as the JSON gives it, with no check against the Language sent in the
        /// request.
        /// </summary>
        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("properties")]
        public MultiLanguageInfoProperty[] Properties { get; set; }

        [JsonProperty("skuProperties")]
        public SkuProperty[] SkuProperties { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public class MultiLanguageInfoProperty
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

    public class SkuProperty
    {
        [JsonProperty("properties")]
        public SkuPropertyProperty[] Properties { get; set; }

        [JsonProperty("skuId")]
        public long SkuId { get; set; }
    }

    public class SkuPropertyProperty
    {
        [JsonProperty("propId")]
        public long PropId { get; set; }

        [JsonProperty("propName")]
        public string PropName { get; set; }

        [JsonProperty("valueDesc")]
        public string ValueDesc { get; set; }

        [JsonProperty("valueId")]
        public long ValueId { get; set; }

        [JsonProperty("valueName")]
        public string ValueName { get; set; }
    }

    public class DataProperty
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

    public class PropertyImageList
    {
        [JsonProperty("imageUrl")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// A plain string, not an array, so a JSON array or object in this field makes
        /// deserialization fail.
        /// </summary>
        [JsonProperty("properties")]
        public string Properties { get; set; }
    }

    public class SkuList
    {
        [JsonProperty("picUrl")]
        public string PicUrl { get; set; }

        [JsonProperty("price")]
        public long Price { get; set; }

        [JsonProperty("promotionPrice")]
        public long PromotionPrice { get; set; }

        /// <summary>
        /// Typed as SkuPropertyProperty, so SKU properties bind here with ValueDesc, the same type
        /// MultiLanguageInfo uses for its SKU properties.
        /// </summary>
        [JsonProperty("properties")]
        public SkuPropertyProperty[] Properties { get; set; }

        [JsonProperty("quantity")]
        public long Quantity { get; set; }

        [JsonProperty("skuId")]
        public long SkuId { get; set; }
    }

    /// <summary>
    /// Has the same five fields and JSON names as SkuPropertyProperty; SkuList.Properties binds to
    /// SkuPropertyProperty, not to this type.
    /// </summary>
    public class SkuListProperty
    {
        [JsonProperty("propId")]
        public long PropId { get; set; }

        [JsonProperty("propName")]
        public string PropName { get; set; }

        [JsonProperty("valueDesc")]
        public string ValueDesc { get; set; }

        [JsonProperty("valueId")]
        public long ValueId { get; set; }

        [JsonProperty("valueName")]
        public string ValueName { get; set; }
    }



    #region TaobaoGetInfoRequest  —— 获取宝贝信息
    /// <summary>
    /// 获取宝贝信息
    /// </summary>
    public class TaobaoGetInfoRequest : BaseRequest
    {
        /// <summary>
        /// 掌柜nick
        /// </summary>
        [JsonProperty("mi_id", NullValueHandling = NullValueHandling.Ignore)]
        public string MiId { get; set; }

        /// <summary>
        /// 宝贝的详情的URL
        /// </summary>
        [JsonProperty("item_url", NullValueHandling = NullValueHandling.Ignore)]
        public string ItemUrl { get; set; }


        /// <summary>
        /// 返回数据的语言支持
        /// </summary>
        [JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
        public string Language { get; set; }

        /// <summary>
        /// All three fields start null and are ignored when null, so a serialized request carries
        /// only the ones a caller sets, for example just ItemUrl.
        /// </summary>
        public TaobaoGetInfoRequest()
        {
            // The route equals the one named in the response class summary, tying this request to
            // TaobaoGetInfoReponse.
            ApiRoute = "/taobao/traffic/item/get";
            Method = HttpMethod.Get;
        }
    }
    #endregion

}
