using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A stock-out box as the warehouse services and pages hand it out: its serial number,
    /// international order, customer, weight, warehouses, freight type and state (and, as 027's CreateStockOutBox lists
    /// a warehouse's boxes to collect, its id, volume, measures and who made it when).
    /// </summary>
    [Serializable]
    public class Box
    {
        /// <summary>
        /// The international (CTW) order number the box travels under.
        /// </summary>
        public string OrderNo { get; set; }

        public string SerailNo { get; set; }

        public string CustomerCode { get; set; }

        public decimal Weight { get; set; }

        public decimal Size { get; set; }

        public long BoxId { get; set; }

        public Guid UniqueId { get; set; }

        public DateTime CreatedOn { get; set; }

        public string CreatedByName { get; set; }

        public decimal? BoxLength { get; set; }

        public decimal? BoxWidth { get; set; }

        public decimal? BoxHeight { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string TargetWarehouseName { get; set; }

        public byte? TranationalFreightTypeId { get; set; }

        public string InStockStatus { get; set; }

        public DateTime? StockOutOn { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// The collect box the box is gathered into (StockOutBox.CollectUniqueId); null while it is not collected.
        /// </summary>
        public Guid? CollectUniqueId { get; set; }

        public byte InStockStatuId { get; set; }

        /// <summary>
        /// What 027's InternationalPackageBoxCollection lists of a scanned box: its row in the scan order, its freight
        /// calculation type, goods type and category as chosen on the page, its size and measures, its E3 subcategory,
        /// VIP code, CTW order and freight type's name.
        /// </summary>
        public int RowNum { get; set; }

        public int CalculateFreightTypeId { get; set; }

        public byte? BoxGoodTypeId { get; set; }

        public byte? BoxCategoryId { get; set; }

        public string E3SubCataName { get; set; }

        public string VipCode { get; set; }

        public string CTWOrderNo { get; set; }

        public string TranslationFreightType { get; set; }
    }
}
