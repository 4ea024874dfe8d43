/*
 * Holds the filter and paging values sent to the product and shop searches. QueryBase carries
 * page, page size, keyword, sort, shop type and coordinate sizes, and ProductsQuery and ShopsQuery
 * each add their own filters. Both constructors create their list properties empty, so callers can
 * add to them without a null check.
 */
using System;
using System.Collections.Generic;

namespace PelbeRex.GrabGoods.Services
{
    public class QueryBase
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Keyword { get; set; }
        public byte QuerySortType { get; set; }

        public byte QueryShopType { get; set; }

        public double? LatSize { get; set; }
        public double? LngSize { get; set; }
    }

    public class ProductsQuery : QueryBase
    {
        public ProductsQuery()
        {
            // ProductsQueryProxy adds a single id to this list, and GetProductsForIds replaces the
            // list outright.
            this.ProductIds = new List<long>();
            CategoryId = new List<long>();
            ModuleIds = new List<string>();
        }
        public string  SellerQueryKey { get; set; }
        public List<long> ProductIds { get; set; }
        public int? Score { get; set; }
        /// <summary>
        /// Holds a list of category ids, not a single id, and starts empty.
        /// </summary>
        public List<long> CategoryId { get; set; }

        public long? ShopId { get; set; }
        public Guid? ShopCategoryId { get; set; }
        public decimal? MaxPrice { get; set; }
        public decimal? MinPrice { get; set; }
        public string ModuleId { get; set; }
        public List<string> ModuleIds { get; set; }
        public bool IsSplit { get; set; }
        public string Delivery { get; set; }
        public byte? ShowShopType { get; set; }
    }

    public class ShopsQuery : QueryBase
    {
        public ShopsQuery()
        {
            // Both lists start empty, so a new ShopsQuery carries no shop id or tag filter until
            // values are added.
            this.ShopIds = new List<long>();
            this.Tags = new List<byte>();
        }
        public long? ShopId { get; set; }
        public List<long> ShopIds { get; set; }
        public long? TenantId { get; set; }
        public string CategoryIds { get; set; }
        public double? Distance { get; set; }
        public List<byte> Tags { get; set; }
        public string ModuleId { get; set; }
        public bool IsLodaChoice { get; set; }
    }

}
