using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A customer's comments on an order (its number and source: 50 and below the customer's orders, 61 and 62 transnational deliveries, 65 express deliveries).
    /// </summary>
    [Serializable]
    public class OrderCommentRequest
    {
        public string OrderNo { get; set; }

        public byte OrderSourceId { get; set; }

        public string Language { get; set; }

        public List<OrderCommentDetail> Details { get; set; } = new List<OrderCommentDetail>();
    }
}
