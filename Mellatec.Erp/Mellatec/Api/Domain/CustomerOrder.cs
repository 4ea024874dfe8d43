/*
 * Holds data only, with no logic. Each amount sits next to its own currency code and sometimes its
 * own rate, so read every figure in its own currency rather than assuming one order currency.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer order as the order services and APIs hand it out: who ordered and who audits it,
    /// its status by id and by name in the asked language, the receiver, the amounts with their
    /// currencies and rates, the domestic and cross-border freight, the items, and for a stock-in
    /// order the transport packages and the boxes' weight and volume.
    /// </summary>
    [Serializable]
    public class CustomerOrder
    {
        public long CustomerOrderId { get; set; }

        /// <summary>
        /// UniqueId and CustomerOrderUniqueId are two separate Guids; keep them apart when mapping.
        /// </summary>
        public Guid UniqueId { get; set; }

        public Guid CustomerOrderUniqueId { get; set; }

        public string OrderNo { get; set; }

        public string CustomerOrderNo { get; set; }

        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public Customer Customer { get; set; }

        public BackgroundUser AuditCS { get; set; }

        public Guid? SupplierId { get; set; }

        /// <summary>
        /// StatusId is the numeric state and Status its display text, so set the two together.
        /// </summary>
        public int StatusId { get; set; }

        public string Status { get; set; }

        public string Country { get; set; }

        public string ReceiverName { get; set; }

        public ReceiveInformation ReceiveInformation { get; set; }

        public string OrderMemo { get; set; }

        public string CabinetNos { get; set; }

        public string AbroadLogisticsCompanyName { get; set; }

        /// <summary>
        /// The rate and the totals are nullable, so a missing value stays null rather than becoming
        /// 0.
        /// </summary>
        public decimal? ExchangeRate { get; set; }

        public decimal? TotalAmount { get; set; }

        public string TotalAmountCurrencyCode { get; set; }

        public decimal? TotalAmountExchangeRate { get; set; }

        public decimal? TotalPayment { get; set; }

        public string TotalPaymentCurrencyCode { get; set; }

        public decimal? TotalPaymentExchangeRate { get; set; }

        /// <summary>
        /// Not nullable, so an unpaid order reads 0 here.
        /// </summary>
        public decimal PaidAmount { get; set; }

        public string PaidAmountCurrency { get; set; }

        public decimal ItemsTotalAmount { get; set; }

        public decimal CnFreightAmount { get; set; }

        public string CnFreightCurrency { get; set; }

        /// <summary>
        /// Holds the Cn2CnFreight entries next to the single CnFreightAmount figure.
        /// </summary>
        public List<Cn2CnFreight> Cn2CnFreightList { get; set; }

        public decimal LocalFreightAmount { get; set; }

        public string LocalFreightCurrency { get; set; }

        public decimal Cn2TransnationalFreightAmount { get; set; }

        /// <summary>
        /// The discount is its own field; nothing here subtracts it from the amount above.
        /// </summary>
        public decimal Cn2TransnationalFreightDiscount { get; set; }

        public string Cn2TransnationalCurrency { get; set; }

        public List<AccessorialService> AccessorialServices { get; set; }

        public int TotalAuditQuantity { get; set; }

        public int PurchaseTotalQuantity { get; set; }

        /// <summary>
        /// Weight and volume appear twice: these are order totals, and TransportBoxWeight and
        /// TransportBoxVolume hold the boxes of a stock-in order.
        /// </summary>
        public decimal TotalWeight { get; set; }

        public decimal TotalVolume { get; set; }

        public List<TransportPackage> TransportPackageList { get; set; }

        public decimal TransportBoxWeight { get; set; }

        public decimal TransportBoxVolume { get; set; }

        /// <summary>
        /// Holds the order's items as CustomerOrderItem.
        /// </summary>
        public List<CustomerOrderItem> ResponseList { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public string CustomerCurrencyCode { get; set; }

        public byte CustomerOrderSourceId { get; set; }

        public string CustomerOrderSourceName { get; set; }

        public string CustomerStatus { get; set; }

        /// <summary>
        /// A string, while HaveEvaluation next to it is a bool.
        /// </summary>
        public string HaveAfterSale { get; set; }

        public bool HaveEvaluation { get; set; }

        public bool IsFreeBuy { get; set; }

        public string LabelMessage { get; set; }

        public DateTime? OutDate { get; set; }

        /// <summary>
        /// PaymentTypeId is the byte code and PaymentType its text, set apart from each other.
        /// </summary>
        public byte PaymentTypeId { get; set; }

        public int PurchasingSiteId { get; set; }

        public long? ShopId { get; set; }

        public decimal SupplyFeightAmount { get; set; }

        /// <summary>
        /// The text form of TransnationalFreightTypeId further down.
        /// </summary>
        public string TransnationalFreightType { get; set; }

        public DateTime? PayAuditOn { get; set; }

        /// <summary>
        /// A separate decimal from CnFreightAmount and LocalFreightAmount, with no currency field
        /// of its own.
        /// </summary>
        public decimal LocalCnCnFreight { get; set; }

        public decimal InsuranceFees { get; set; }

        public decimal PurchaseFees { get; set; }

        public decimal VATFees { get; set; }

        public byte TransnationalFreightTypeId { get; set; }

        public string PaymentType { get; set; }

        public string WarehouseAddress { get; set; }

        public DateTime? PaymentDeadline { get; set; }

        /// <summary>
        /// Nullable beside a non-nullable PurchaseFees, so a missing earlier value stays null.
        /// </summary>
        public decimal? OldPurchaseFees { get; set; }

        /// <summary>
        /// Holds one SellerExpress, not a list.
        /// </summary>
        public SellerExpress Expresses { get; set; }
    }
}
