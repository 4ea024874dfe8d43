using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.SaleService;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// Order items asked for an after-sale request, their total, the buyer's receiving address and where the shop takes parcels back.
    /// </summary>
    [Serializable]
    public class ShopOrderItemResponse : MellatecResponse
    {
        public decimal TotalAmount { get; set; }

        public List<ShopOrderItem> Items { get; set; }

        public string ReceiverName { get; set; }

        public string Mobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ShopAddress { get; set; }

        public string ShopMobile { get; set; }
    }
}
