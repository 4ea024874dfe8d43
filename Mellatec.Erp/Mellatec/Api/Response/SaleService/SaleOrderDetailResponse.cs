using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.SaleService;

namespace Mellatec.Api.Response.SaleService
{
    /// <summary>
    /// An after-sale order with its items, its operations and where the shop takes parcels back.
    /// </summary>
    [Serializable]
    public class SaleOrderDetailResponse : MellatecResponse
    {
        public Guid Id { get; set; }

        public string SaleOrderNo { get; set; }

        public string SaleType { get; set; }

        public string Statu { get; set; }

        public byte StatuId { get; set; }

        public decimal TotalAmount { get; set; }

        public string ShopAddress { get; set; }

        public string ShopMobile { get; set; }

        public List<SaleOrderDetailItem> Items { get; set; }

        public List<SaleOrderRecord> RecordList { get; set; }
    }
}
