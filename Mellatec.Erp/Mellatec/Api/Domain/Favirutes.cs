using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's favourite product, as the favourites query (dbo.GetCustomerFavorites) returns it.
    /// </summary>
    [Serializable]
    public class Favirutes
    {
        public Guid ID { get; set; }

        public long CustomerId { get; set; }

        public int MallId { get; set; }

        public int OutProductId { get; set; }

        public string ProductName { get; set; }

        public string ProductUrl { get; set; }

        public string ProductImgUrl { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
