using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A storefront website that a staff user works for.
    /// </summary>
    [Serializable]
    public class FrontWebsite
    {
        public int WebsiteId { get; set; }

        public string WebsiteName { get; set; }

        public Guid UniqueId { get; set; }

        public string DefaultCurrencyCode { get; set; }

        public string Country { get; set; }
    }
}
