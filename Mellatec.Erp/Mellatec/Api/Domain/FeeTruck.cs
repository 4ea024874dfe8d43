/*
 * Carries one fee row as plain settable values with no logic of its own, so every rule about the
 * row lives with the code that fills or reads it.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One fee of an order (a row of the finance table FeeTruck): what is paid from which account
    /// to which, for which order, and where its review stands.
    /// </summary>
    [Serializable]
    public class FeeTruck
    {
        public Guid FeeTruckId { get; set; }

        public string CustomerOrderNo { get; set; }

        public string PurchaseOrderNo { get; set; }

        public string BoxSerialNo { get; set; }

        public string SerialNo { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// PaymentAccount and SettlementAccount are both Guids, and the class does not check that
        /// they differ.
        /// </summary>
        public Guid PaymentAccount { get; set; }

        public Guid SettlementAccount { get; set; }

        /// <summary>
        /// FeeItem, PaymentType, FeeType, ChargeUnit, FeeStatus and CreateType are bare ints, so
        /// any number is accepted here.
        /// </summary>
        public int FeeItem { get; set; }

        public int PaymentType { get; set; }

        public int FeeType { get; set; }

        public long GoodsId { get; set; }

        public string GoodsName { get; set; }

        /// <summary>
        /// Amount is stored as given; nothing here derives it from Quantity and UnitPrice or
        /// converts it by ExchangeRate.
        /// </summary>
        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }

        public decimal ExchangeRate { get; set; }

        public int ChargeUnit { get; set; }

        public int FeeStatus { get; set; }

        public int CreateType { get; set; }

        public string Remark { get; set; }

        public string OutTradeSN { get; set; }

        public string OutPaySN { get; set; }

        public DateTime PaymentOn { get; set; }

        public int WebsiteId { get; set; }

        public int WarehouseId { get; set; }

        public string PurchaseByName { get; set; }

        public string PurchaseAccountName { get; set; }

        public bool IsMultiPayment { get; set; }

        public byte BusinessModelId { get; set; }

        public long AuditById { get; set; }

        public string AuditByName { get; set; }

        /// <summary>
        /// AuditOn is the only nullable date, so it can stay empty; PaymentOn, CreatedOn and
        /// ModifiedOn always hold a value, which is DateTime.MinValue when never set.
        /// </summary>
        public DateTime? AuditOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public Guid UniqueId { get; set; }

        public int DeletionStateCode { get; set; }
    }
}
