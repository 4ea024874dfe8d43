/*
 * Plain data holder for one delivery express record. It carries courier and tracking numbers, the
 * serial number, customer contact and address, status and pickup type, print and advance flags,
 * box count, freight, the people handling it, reminder counters and timeout details. It has no
 * behavior. The nullable dates and freight can be left empty, while CreatedOn, ID and the counts
 * always hold a value.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class DeliverExpress
    {
        public string CompanyName { get; set; }
        public string ExpressNo { get; set; }
        public string SerialNo { get; set; }
        public string CustomerCode { get; set; }
        public string Name { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public DateTime? StockOutOn { get; set; }
        public DateTime CreatedOn { get; set; }
        public long ID { get; set; }
        public byte StatuId { get; set; }
        public string StatuName { get; set; }
        public string PickUpType { get; set; }
        public byte PickTypeId { get; set; }
        public string IsPrint { get; set; }
        public string IsAdvance { get; set; }
        public int BoxQcs { get; set; }
        public decimal? Freight { get; set; }
        public string PickPerson { get; set; }
        public string ReleasePerson { get; set; }
        public string Provice { get; set; }
        public int RemindCount { get; set; }
        public DateTime? LastRemindTime { get; set; }
        public string PackageType { get; set; }
        public DateTime? PrintedOn { get; set; }
        /// <summary>
        /// Both timeout values are kept as strings, not as DateTime, so no parsing or date
        /// arithmetic happens on them.
        /// </summary>
        public string TimeoutType { get; set; }
        public string TimeoutTime { get; set; }
        public string TargetWarehouseName { get; set; }
    }

}
