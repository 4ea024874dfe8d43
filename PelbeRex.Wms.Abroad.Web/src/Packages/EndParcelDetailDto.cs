/*
 * Serializable record that holds one detail row of an end parcel for display, and is kept in page
 * ViewState between postbacks. EndParcelDetail fills only the id, order, tracking, weight, price,
 * size and volume members from the database; the sender, receiver, warehouse and audit members are
 * left at their defaults.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.Packages
{
    /// <summary>
    /// Needed because lists of this type are stored in ViewState, which has to serialize them.
    /// </summary>
    [Serializable]
    public class EndParcelDetailDto
    {
        public int Id { get; set; }
        /// <summary>
        /// Set to 0 when the database column is null.
        /// </summary>
        public int ParcelId { get; set; }
        public int LogisStatus { get; set; }
        public string LogisticsOrderCode { get; set; }

        public string ParentOrder { get; set; }
        public int DeliveryFrequency { get; set; }

        public string TrackingNumber { get; set; }

        public string Remark { get; set; }

        public decimal? Weight { get; set; }
        public string WeightUnit { get; set; }
        public decimal? Price { get; set; }
        public string PriceUnit { get; set; }
        public string PriceCurrency { get; set; }
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string DimensionUnit { get; set; }
        public decimal? Volume { get; set; }
        public string VolumeUnit { get; set; }
        public string Size { get; set; }

        public string SenderName { get; set; }
        public string SenderPhone { get; set; }
        public string SenderMobile { get; set; }
        public string SenderCountry { get; set; }
        public string SenderProvince { get; set; }
        public string SenderCity { get; set; }
        public string SenderDistrict { get; set; }
        public string SenderStreet { get; set; }
        public string SenderAddress { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverPhone { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverCountry { get; set; }
        public string ReceiverProvince { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverStreet { get; set; }
        public string ReceiverAddress { get; set; }
        public int WarehouseId { get; set; }
        public int TargetWarehouseId { get; set; }
        public long CreatedById { get; set; }
        public string CreatedByName { get; set; }
        /// <summary>
        /// Defaults to the server's local time when the object is built, and BindData does not
        /// overwrite it, so on that page it shows when the row was loaded, not a stored date.
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;
        public DateTime? ModifiedOn { get; set; }
        public long? ModifiedById { get; set; }
        public string ModifiedByName { get; set; }
    }
}
