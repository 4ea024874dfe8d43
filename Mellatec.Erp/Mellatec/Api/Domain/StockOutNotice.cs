using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A stock-out notice as 027's StockOutNoticeList lists it (a row of dbo.GetStockOutNoticeList): the notice, its order and
    /// customer, its measures, the freight of the China-Thailand and Thailand-Thailand legs charged and due, and when it was
    /// paid and shipped (and, as 027's CutStockOutNoticeFreight charges it, its warehouse).
    /// </summary>
    [Serializable]
    public class StockOutNotice
    {
        public Guid NoticeId { get; set; }

        public string SerialNo { get; set; }

        public string OrderNo { get; set; }

        public int WarehouseId { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public decimal? CN2THFreightAmount { get; set; }

        public decimal? TH2THFreightAmount { get; set; }

        public decimal? ShouldCN2THFreightAmount { get; set; }

        public decimal? ShouldTH2THFreightAmount { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// The order's freight is charged later (CustomerOrders.IsFreightDelayCharge).
        /// </summary>
        public bool IsFreightDelayCharge { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime? PayFreightOn { get; set; }

        public DateTime? StockOutOn { get; set; }

        public string StockOutByName { get; set; }
    }
}
