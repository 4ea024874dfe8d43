using System;

namespace Mellatec.Api.Domain.IM
{
    /// <summary>
    /// A shop's product in a chat's context, as dbo.GetIMKeyInfo returns it.
    /// </summary>
    [Serializable]
    public class IMProduct
    {
        public long ProductId { get; set; }

        public string ProductName { get; set; }

        public decimal? Price { get; set; }

        public long ShopId { get; set; }
    }
}
