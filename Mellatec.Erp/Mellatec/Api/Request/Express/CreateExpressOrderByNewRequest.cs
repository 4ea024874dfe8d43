/*
 * Carries a warehouse-to-warehouse express order with sender, receiver, freight and pay choices,
 * goods value, remark and images. Unlike CreateExpressOrderRequest it has no coordinates, weight,
 * cash-on-delivery amount, vehicle or pickup time, and its warehouse ids are non-nullable ints. An
 * omitted warehouse therefore reads as 0.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A customer's new express order between two warehouses, as the newer app sends it (signed by the calling site).
    /// </summary>
    [Serializable]
    public class CreateExpressOrderByNewRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public int SourceId { get; set; }

        public byte ExpressModeId { get; set; }

        public int WarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public string SendName { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public byte FreightTypeId { get; set; }

        public byte ExpressTypeId { get; set; }

        public int PayTypeId { get; set; }

        /// <summary>
        /// Nullable, so a missing goods amount stays null instead of becoming 0.
        /// </summary>
        public decimal? GoodAmount { get; set; }

        public string CustomerRemark { get; set; }

        /// <summary>
        /// Null unless the sender supplies images.
        /// </summary>
        public List<string> ImageList { get; set; }
    }
}
