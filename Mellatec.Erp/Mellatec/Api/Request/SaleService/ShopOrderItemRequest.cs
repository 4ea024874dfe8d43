using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// Asks for order items by their ids, with what an after-sale request on them shows (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ShopOrderItemRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public List<Guid> ItemIds { get; set; } = new List<Guid>();
    }
}
