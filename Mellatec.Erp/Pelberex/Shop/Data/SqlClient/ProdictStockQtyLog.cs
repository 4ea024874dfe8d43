using System;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// One row per stock record; ProductId, ProductSkuId and both quantities are nullable, so
    /// readers must handle rows with any of them missing.
    /// </summary>
    public class ProdictStockQtyLog
    {
        /// <summary>
        /// ID
        /// </summary>
        public long log_Id { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long? ProductId { get; set; }

        /// <summary>
        ///  skuid
        /// </summary>
        public long? ProductSkuId { get; set; }

        /// <summary>
        /// 限定库存
        /// </summary>
        public int? StockQtySetDatily { get; set; }

        /// <summary>
        /// 扣减库存
        /// </summary>
        public int? StockQty { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
