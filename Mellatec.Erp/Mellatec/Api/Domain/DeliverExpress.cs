/*
 * Carries one delivery row as the field list of the summary above describes it, with nothing
 * computed inside. Amounts, stock-out data and the expected window are nullable; ids, flags and
 * the creation time are not.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's delivery (a row of dbo.GetDeliveryExpressListFromCustomer2022): the delivery order, its receiver, freight,
    /// stock-out, warehouse, status, pick-up, flags and photos.
    /// </summary>
    [Serializable]
    public class DeliverExpress
    {
        public long ID { get; set; }
        /// <summary>
        /// Kept apart from ID, which is the row's own id.
        /// </summary>
        public long TransnationalId { get; set; }
        public string Name { get; set; }
        public string ExpressNo { get; set; }
        public string SerialNo { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// Nullable, so a delivery with no payable or paid amount holds null, not 0.
        /// </summary>
        public decimal? ShouldPaymentAmount { get; set; }
        public decimal? ActualPaymentAmount { get; set; }
        public DateTime? StockOutOn { get; set; }
        public string StockOutByName { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// StatuId is the byte code and StatuName its text.
        /// </summary>
        public byte StatuId { get; set; }
        public string StatuName { get; set; }
        /// <summary>
        /// PickUpType is the text of PickUpTypeId on the next line.
        /// </summary>
        public string PickUpType { get; set; }
        public byte PickUpTypeId { get; set; }
        public string RandomCode { get; set; }
        public bool IsRemind { get; set; }
        public bool IsTimeOut { get; set; }
        public bool IsComment { get; set; }
        public bool IsNeedComment { get; set; }
        public byte OrderSourceId { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// The expected delivery window; either bound may be null.
        /// </summary>
        public DateTime? ExpectStartTime { get; set; }
        public DateTime? ExpectEndTime { get; set; }
        public bool IsFlashDelivery { get; set; }
        public bool IsNeedCheckRange { get; set; }
        /// <summary>
        /// The photo URLs of the delivery.
        /// </summary>
        public List<string> ImageUrls { get; set; }
    }
}
