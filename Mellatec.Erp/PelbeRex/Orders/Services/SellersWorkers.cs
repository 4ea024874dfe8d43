using System;
using System.Collections.Generic;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// What the seller-order workers pass each other through the shared cache's queues.
    /// </summary>
    public class SellersWorkers
    {
        /// <summary>
        /// A shipped package of a seller order (queue SellerOrderDeliverQueue): the customer order
        /// number and the unique ids of the order items it carries.
        /// </summary>
        [Serializable]
        public class PackgeRedisDto
        {
            public string OrderNo { get; set; }

            public List<Guid> ItemIds { get; set; }
        }
    }
}
