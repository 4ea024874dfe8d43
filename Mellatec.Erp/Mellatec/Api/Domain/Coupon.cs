using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A coupon as the coupon service hands it out: its serial and security code, amount and
    /// currency, validity, who gave it out and used it, and its status, type and consume range as
    /// display text.
    /// </summary>
    public class Coupon
    {
        public string SerialNumber { get; set; }

        public string SecurityCode { get; set; }

        public decimal DiscountAmount { get; set; }

        public string DiscountCurrencyCode { get; set; }

        public DateTime EffeectiveDate { get; set; }

        public DateTime ExpiredOn { get; set; }

        public string SalesName { get; set; }

        public DateTime? GiveOutOn { get; set; }

        public string GiveOutByName { get; set; }

        public DateTime? UsedOn { get; set; }

        public string UsedByCustomerCode { get; set; }

        public string CouponStatus { get; set; }

        public string CouponType { get; set; }

        public string CouponConsumeRange { get; set; }

        public Guid UniqueId { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
