/*
 * Gathers a box's identity, customer, address, warehouse, measures, freight amounts, audit marks
 * and dates in one flat object with no logic, so every value is whatever the loader put there.
 * Nullable members let "not set" differ from zero: freight, cost and dimension values and most
 * dates can be null, while Weight, Size, the Usd amounts and InsuranceAmount always read a number.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An international (transport) box as the warehouse pages, the exports and the storage
    /// service pass it around: the box, its customer and order, its measures and the freight
    /// charged for the China-Thailand and Thailand-Thailand legs.
    /// </summary>
    [Serializable]
    public class TransportBox
    {
        /// <summary>
        /// The box (StockOutBox.BoxId).
        /// </summary>
        public long BoxId { get; set; }

        /// <summary>
        /// The box serial number (BoxSerialNo).
        /// </summary>
        public string Serail { get; set; }

        public Guid UniqueId { get; set; }

        public string OrderNo { get; set; }

        public string CustomerOrderNo { get; set; }

        public Guid CustomerOrderUniqueId { get; set; }

        /// <summary>
        /// CTWOrderNo sits beside OrderNo and CustomerOrderNo as a third order number, and none of
        /// them is derived from another here.
        /// </summary>
        public string CTWOrderNo { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string CustomerRank { get; set; }

        public string ReceiverName { get; set; }

        public string CompanyName { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string PostalCode { get; set; }

        public string Address { get; set; }

        public string Remark { get; set; }

        public string CabinetNo { get; set; }

        public string StorageCode { get; set; }

        /// <summary>
        /// The freight type's name.
        /// </summary>
        public string FreightType { get; set; }

        public string FreightCode { get; set; }

        /// <summary>
        /// CalculateTypeId is a nullable byte, while CalculateBoxType and PickUpType are text; this
        /// class does not tie them together.
        /// </summary>
        public byte? CalculateTypeId { get; set; }

        /// <summary>
        /// PayOrNot is a string, not a bool, so callers compare its text.
        /// </summary>
        public string PayOrNot { get; set; }

        public bool IsInvoices { get; set; }

        public bool IsFreightDelayCharge { get; set; }

        /// <summary>
        /// InStockStatuId and InStockStatus are filled side by side, and changing one does not
        /// update the other.
        /// </summary>
        public byte InStockStatuId { get; set; }

        public string InStockStatus { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        /// <summary>
        /// TargetWarehouseId is nullable but TransferWarehouseId is not, so an unset transfer
        /// warehouse reads 0 while an unset target reads null.
        /// </summary>
        public int? TargetWarehouseId { get; set; }

        public string TargetWarehouseName { get; set; }

        /// <summary>
        /// The warehouse the box is transferred to (StockOutBox.TransferWarehouseId).
        /// </summary>
        public int TransferWarehouseId { get; set; }

        /// <summary>
        /// Weight and Size (volume) are 0 when the box was not measured.
        /// </summary>
        public decimal Weight { get; set; }

        public decimal Size { get; set; }

        /// <summary>
        /// The three box dimensions are nullable and are not multiplied into Size here; Size is
        /// stored on its own.
        /// </summary>
        public decimal? BoxLong { get; set; }

        public decimal? BoxWidth { get; set; }

        public decimal? BoxHeight { get; set; }

        public decimal AbroadWeight { get; set; }

        public decimal AbroadVolume { get; set; }

        /// <summary>
        /// The CN2TH and TH2TH amounts each have a ShouldIncome counterpart; the class neither
        /// compares nor sums the pairs.
        /// </summary>
        public decimal? CN2THFreightAmount { get; set; }

        public decimal? TH2THFreightAmount { get; set; }

        public decimal? ShouldIncomeCN2THFreightAmount { get; set; }

        public decimal? ShouldIncomeTH2THFreightAmount { get; set; }

        /// <summary>
        /// BoxCost, BoxFreight and BoxGoodPayment are nullable, while their Usd counterparts below
        /// are plain decimals that read 0 when unset.
        /// </summary>
        public decimal? BoxCost { get; set; }

        public string BoxCostCurrencyCode { get; set; }

        public decimal? BoxFreight { get; set; }

        public decimal? BoxGoodPayment { get; set; }

        public decimal InsuranceAmount { get; set; }

        public decimal? CnForkliftFee { get; set; }

        public decimal? KhForkliftFee { get; set; }

        public DateTime? StockOutOn { get; set; }

        /// <summary>
        /// PrintStockOutOn is a text form kept apart from StockOutOn, so changing one leaves the
        /// other as it was.
        /// </summary>
        public string PrintStockOutOn { get; set; }

        public DateTime? SendAbroadOn { get; set; }

        public DateTime? ReceivedOn { get; set; }

        public DateTime? SendCustomerOn { get; set; }

        public DateTime? PayFreightOn { get; set; }

        /// <summary>
        /// Each leg has its own audit trio of id, name and time, all nullable, so one leg can be
        /// audited while the other is still empty.
        /// </summary>
        public long? Cn2ThAuditedById { get; set; }

        public string Cn2ThAuditedByName { get; set; }

        public DateTime? Cn2ThAuditedOn { get; set; }

        public long? Th2ThAuditedById { get; set; }

        public string Th2ThAuditedByName { get; set; }

        public DateTime? Th2ThAuditedOn { get; set; }

        public string VerificationCode { get; set; }

        public string VerificationByName { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// ModifiedById and ModifiedOn are nullable here, unlike CreatedById and CreatedOn.
        /// </summary>
        public long? ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public long CompanyId { get; set; }

        public bool IsDelivery { get; set; }

        public bool IsCheckPay { get; set; }

        public decimal TotalAmount { get; set; }

        public string PickUpType { get; set; }

        public decimal OtherAmount { get; set; }

        public string CalculateBoxType { get; set; }

        /// <summary>
        /// The storage the box is signed into (027's SignForBox_del lists it with the box).
        /// </summary>
        public long? StorageId { get; set; }

        public int PackageCount { get; set; }

        public bool IsReceTimeOut { get; set; }

        public DateTime? EstimateTime { get; set; }

        public DateTime? ConfirmReceTime { get; set; }

        public string ConfirmReceCity { get; set; }

        public byte QuoteTypeId { get; set; }

        /// <summary>
        /// WeightVolume and VolumeWeight are two separate decimals; neither is computed from
        /// Weight, Size or the dimensions here.
        /// </summary>
        public decimal WeightVolume { get; set; }

        public decimal VolumeWeight { get; set; }

        public decimal UsdBoxCost { get; set; }

        public decimal UsdBoxFreight { get; set; }

        public decimal UsdBoxGoodPayment { get; set; }

        public string ShippingMark { get; set; }

        public decimal DeliveryFee { get; set; }

        public bool IsNeedCheckRange { get; set; }

        public decimal? DiscountAmount { get; set; }

        public bool IsFlashDelivery { get; set; }

        /// <summary>
        /// NotFlashDeliveryReason is text beside the IsFlashDelivery flag; the class does not clear
        /// it when the flag is set.
        /// </summary>
        public string NotFlashDeliveryReason { get; set; }

        public string FromCountry { get; set; }

        public string FromCountryCode { get; set; }
    }
}
