/*
 * Asks for an IM context tied to a shop, order and product; the shop id is numeric while the order
 * and product ids are text.
 */
using System;

namespace Mellatec.Api.Request.IM
{
    [Serializable]
    public class IMContextGetReuqest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string OrderNo { get; set; }

        public string ProductId { get; set; }

        /// <summary>
        /// A non-nullable long, so an omitted shop reads as 0.
        /// </summary>
        public long ShopId { get; set; }

        public string Sign { get; set; }
    }
}
