using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.SaleService;

namespace Mellatec.Api.Request.SaleService
{
    /// <summary>
    /// A buyer's after-sale request on a shipped order (signed by the calling site): its type (1, 2 exchange, 3), the items and quantities, the amount asked back, up to two proof pictures and, for an exchange, where to send it.
    /// </summary>
    [Serializable]
    public class CreateSaleOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string OrderNo { get; set; }

        public byte BusinessTypeId { get; set; }

        public byte SaleTypeId { get; set; }

        public byte ReasonId { get; set; }

        public decimal TotalAmount { get; set; }

        public string Remark { get; set; }

        public string ReceiverName { get; set; }

        public string Mobile { get; set; }

        public string Address { get; set; }

        public List<SaleOrderItem> SaleOrderItems { get; set; } = new List<SaleOrderItem>();

        public List<string> ImgUrlList { get; set; } = new List<string>();
    }
}
