/*
 * Holds one package as plain values in a flat object; each id that has a display name is paired
 * with that name, and the class keeps no link between the two, so both must be filled together.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's transport package as the Orders API lists and shows it: its express number, status, freight and delivery type, warehouses, its customs (E3) category and subcategory with their names, whether it needs a quality check, the dates it passed each stage, its goods lines, and
    /// the box it is packed in and its customer's rank (027's TransportPackageList).
    /// </summary>
    [Serializable]
    public class TransportPackage
    {
        public Guid PackageUniqueId { get; set; }

        public string ExpressNo { get; set; }

        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string CustomerRemark { get; set; }

        /// <summary>
        /// The byte ids here have no enum type, so any value from 0 to 255 is accepted and the
        /// matching text is whatever was loaded.
        /// </summary>
        public byte TransportPackageStatuId { get; set; }

        public string TransportPackageStatus { get; set; }

        public byte TransnationalFreightTypeId { get; set; }

        public string TransnationalFreightTypes { get; set; }

        public byte DeliveryTypeId { get; set; }

        public string DeliveryTypeName { get; set; }

        public byte TransportPackageTypeId { get; set; }

        public string TransportPackageTypeName { get; set; }

        public byte SourceTypeId { get; set; }

        public string SourceType { get; set; }

        /// <summary>
        /// PackageCategoryId is nullable, unlike the other byte ids, so a package can have no
        /// category.
        /// </summary>
        public byte? PackageCategoryId { get; set; }

        public bool IsNeedBox { get; set; }

        public bool IsCombine { get; set; }

        /// <summary>
        /// CombinedShippingIdentifier is nullable, and IsCombine is a separate flag; the class does
        /// not keep the two consistent.
        /// </summary>
        public Guid? CombinedShippingIdentifier { get; set; }

        public long AddressId { get; set; }

        public string Address { get; set; }

        public string ReceiverName { get; set; }

        public string CompanyName { get; set; }

        public long NativeCompanyId { get; set; }

        public string FromCountryCode { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public int TargetWarehouseId { get; set; }

        public string TargetWarehouseName { get; set; }

        public int Quantity { get; set; }

        /// <summary>
        /// The E3 category and subcategory each carry a code plus names in several languages; the
        /// category alone also has E3CataName, which has no language suffix.
        /// </summary>
        public string E3CataCode { get; set; }

        public string E3CataName { get; set; }

        public string E3CataCnName { get; set; }

        public string E3CataEnName { get; set; }

        public string E3CataThName { get; set; }

        public string E3SubCataCode { get; set; }

        public string E3SubCataCnName { get; set; }

        public string E3SubCataEnName { get; set; }

        public string E3SubCataThName { get; set; }

        public bool IsNeedQC { get; set; }

        public decimal? GoodAmount { get; set; }

        public decimal? FeeAmount { get; set; }

        public byte DeletionStateCode { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// The stage dates are nullable, so each can stay null until its stage is recorded; their
        /// order is not checked here.
        /// </summary>
        public DateTime? ChinaSignInOn { get; set; }

        public DateTime? ChinaStockInOn { get; set; }

        public DateTime? ChinaStockOutOn { get; set; }

        public DateTime? ChinaSendAbroad { get; set; }

        public DateTime? AbroadSignInOn { get; set; }

        public DateTime? AbroadStockOutOn { get; set; }

        /// <summary>
        /// TransportPackageItems is null until assigned, so readers must allow for a missing list.
        /// </summary>
        public List<TransportPackageItem> TransportPackageItems { get; set; }

        /// <summary>
        /// BoxId is nullable and BoxSerialNo is text, so a package not yet boxed can leave both
        /// empty.
        /// </summary>
        public long? BoxId { get; set; }

        public string BoxSerialNo { get; set; }

        public string RankName { get; set; }
    }
}
