using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A row of the stock-out check list (dbo.GetStockOutCheckInfoList_New) that 027's StockCheckInfoList shows: the checked
    /// order, its location, totals, freight and when it was received.
    /// </summary>
    [Serializable]
    public class StockOutCheckInfoList
    {
        public DateTime CreatedOn { get; set; }

        public string UniqueId { get; set; }

        public int WarehouseId { get; set; }

        public string LocationPosition { get; set; }

        public string LocationBlock { get; set; }

        public string CustomerCode { get; set; }

        public string OrderNo { get; set; }

        public int TotalQuantity { get; set; }

        public decimal TotalWeight { get; set; }

        public decimal TotalVoume { get; set; }

        public string ExpressNo { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? CTWActualFreightAmount { get; set; }

        public string ActualFreightByName { get; set; }

        public DateTime? ActualFreightOn { get; set; }

        public DateTime? ReceivedOn { get; set; }

        public decimal? ShouldIncomeCN2THFreightAmount { get; set; }

        public decimal? CN2THFreightAmount { get; set; }

        public decimal? GoodAmount { get; set; }
    }
}
