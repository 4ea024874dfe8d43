using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>The big bag of a pushed parcel (SyncEndParcelRequest.Parcel): its id, weight, parcel count and products.</summary>
    [Serializable]
    public class EndParcelBigBag
    {
        public string BigBagID { get; set; }
        public decimal? BigBagWeight { get; set; }
        public string BigBagWeightUnit { get; set; }
        public long? ParcelQuantity { get; set; }
        public List<EndParcelProduct> Products { get; set; }
    }
}
