using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Finance
{
    /// <summary>
    /// A reduction (a marketing template of a shop, or of the platform when ShopId is 0) that a customer's cart may use, as dbo.GetMarketingReductionAvailableForCustomer lists them: its type, the amount it takes off and the activity types it stacks with.
    /// </summary>
    [Serializable]
    public class GetReductionAvailable
    {
        public Guid TemplateId { get; set; }

        public long ShopId { get; set; }

        public byte CouponsTypeId { get; set; }

        public decimal DiscountAmount { get; set; }

        public List<string> StackingTypes { get; set; }
    }
}
