using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A promotion of a customer order item as the seller's page showed it (read back from the
    /// promotions XML by OrderXmlService).
    /// </summary>
    [Serializable]
    public class ItemPromotion
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string OutPromotionId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public decimal Price { get; set; }
    }
}
