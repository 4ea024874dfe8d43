using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer as the signed-in identity carries it.
    /// </summary>
    [Serializable]
    public class Customer
    {
        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string Name { get; set; }

        public Guid UniqueId { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string Country { get; set; }

        public string Currency { get; set; }

        public string Language { get; set; }

        public int FrontWebsiteId { get; set; }

        public FrontWebsite Website { get; set; }
    }
}
