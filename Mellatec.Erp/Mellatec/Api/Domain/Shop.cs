using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A mall's shop: its id, name and mall.
    /// </summary>
    [Serializable]
    public class Shop
    {
        public long ShopId { get; set; }

        public string ShopName { get; set; }

        public Mellatec.Data.SqlClient.Mall Mall { get; set; }
    }
}
