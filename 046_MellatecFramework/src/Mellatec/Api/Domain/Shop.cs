using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A mall's shop: its id and name.
    /// </summary>
    [Serializable]
    public class Shop
    {
        public long ShopId { get; set; }

        public string ShopName { get; set; }
    }
}
