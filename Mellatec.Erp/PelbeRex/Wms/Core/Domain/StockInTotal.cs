/*
 * Holds a stock-in summary: customer code, earliest and latest creation times, serial number,
 * location, order, shop and box details.
 */
using System;

namespace PelbeRex.Wms.Core.Domain
{
    public class StockInTotal
    {
        public string CustomerCode { get; set; }
        public DateTime MaxCreatedOn { get; set; }
        public DateTime MinCreatedOn { get; set; }
        public String InSerialNo { get; set; }
        public string LocationName { get; set; }
        public string LocationType { get; set; }
        /// <summary>
        /// TotalQuantity and Weight are nullable and stay null when absent, while StockCount and
        /// StockModeId default to 0.
        /// </summary>
        public int? TotalQuantity { get; set; }
        public string OrderNo { get; set; }
        public string CsName { get; set; }
        public string ShopName { get; set; }
        public string CreatedByName { get; set; }
        public string BoxNo { get; set; }
        public int StockCount { get; set; }

        public int StockModeId { get; set; }

        public decimal? Weight { get; set; }
    }
}
