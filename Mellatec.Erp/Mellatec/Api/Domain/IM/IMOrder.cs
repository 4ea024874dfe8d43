/*
 * Pairs an order id with its list of IMOrderItem entries.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.IM
{
    [Serializable]
    public class IMOrder
    {
        public List<IMOrderItem> Items { get; set; }

        public long OrderId { get; set; }
    }
}
