using System;
using Mellatec.Api.Enums;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// A parcel that an express platform pushes to the end-parcel sync (026's EndParcelsController, 025's
    /// EndParcelManage.SynchronizeEndParcels): the platform, the parcel's kind, numbers, price, size, sender and receiver, and its
    /// big bag with the products.
    /// </summary>
    [Serializable]
    public class SyncEndParcelRequest
    {
        /// <summary>The platform (ExpressPlatforms.PlatformType) whose customer the parcel is booked to.</summary>
        public int PlatformType { get; set; }
        public InterPackageSourceType ParcelType { get; set; }
        /// <summary>The pickup station's code; its trailing digits name the outlet's group code.</summary>
        public string StationCode { get; set; }
        public string TrackingNumber { get; set; }
        public string LogisticsOrderCode { get; set; }
        public string OrderNo { get; set; }
        public string ParentOrder { get; set; }
        public string Remark { get; set; }
        /// <summary>1: the FBA order's express mode 1, else 5.</summary>
        public int ServiceType { get; set; }
        /// <summary>0 air, 1 sea, 2 express.</summary>
        public int TransportCode { get; set; }
        public decimal? Price { get; set; }
        public string PriceUnit { get; set; }
        public string PriceCurrency { get; set; }
        public decimal? Weight { get; set; }
        public string WeightUnit { get; set; }
        public decimal? Width { get; set; }
        public decimal? Length { get; set; }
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
        public string SenderLat { get; set; }
        public string SenderLng { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverPhone { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverCountry { get; set; }
        public string ReceiverProvince { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public long? ReceiverDistrictId { get; set; }
        public string ReceiverStreet { get; set; }
        public long? ReceiverStreetId { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverLat { get; set; }
        public string ReceiverLng { get; set; }
        public EndParcelBigBag Parcel { get; set; }
    }
}
