using System;
using System.Collections.Generic;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>A customer's shopping cart on a site, as the shared cache keeps it (Website:{id}:ShoppingCart:{customer id}): its lines.</summary>
    [Serializable]
    public class ShoppingCartList
    {
        public List<RedisShoppingCart> Items { get; set; } = new List<RedisShoppingCart>();
    }
}
