using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's answer to one question: the chosen choice, or the text when ChoiceId is null.
    /// CouponAmount is what the answer earns in coupons.
    /// </summary>
    [Serializable]
    public class CustomerAnswer : MellatecObject
    {
        public long LoginAccountId { get; set; }

        public long VoteId { get; set; }

        public long? ChoiceId { get; set; }

        public string Text { get; set; }

        public decimal CouponAmount { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
