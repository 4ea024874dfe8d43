using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A marketing template a takeaway item is bought under.
    /// </summary>
    [Serializable]
    public class TakeawayOrderCouponTemplate
    {
        public string MarketingCouponTemplateId { get; set; }
    }
}
