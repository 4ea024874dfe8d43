using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A box's weight and size correction waiting for its audit, as 027's TransportBoxSettingList lists it: the new and
    /// the last measures ("length*width*height"), who entered, checked and audited it, and the audit's state.
    /// </summary>
    [Serializable]
    public class TransportBoxSetting
    {
        public Guid UniqueId { get; set; }

        public string SerialNo { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public decimal? LastWeight { get; set; }

        public decimal? LastVolume { get; set; }

        public string Size { get; set; }

        public string LastSize { get; set; }

        public DateTime CreatedOn { get; set; }

        public string CreatedByName { get; set; }

        public DateTime? CheckedOn { get; set; }

        public string CheckedByName { get; set; }

        public string AuditByName { get; set; }

        public DateTime? AuditOn { get; set; }

        public string AuditStatus { get; set; }

        /// <summary>
        /// The name of the (mainland) warehouse the box came from.
        /// </summary>
        public string ChinaWarehouse { get; set; }
    }
}
