using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A stock-out order (logistics.StockOutOrders) as the warehouse services hand it out: its serial
    /// number, warehouses, receiver, measures of its stock-in orders, states and item rows.
    /// </summary>
    [Serializable]
    public class StockOutOrder
    {
        public Guid UniqueId { get; set; }

        /// <summary>
        /// The stock-out serial number.
        /// </summary>
        public string OrderNo { get; set; }

        public string CustomerCode { get; set; }

        public int CurrentWarehouseId { get; set; }

        public string CurrentWareHouseName { get; set; }

        public string TargetWareHouseName { get; set; }

        public byte BoxUpStatuId { get; set; }

        public string BoxUpStatus { get; set; }

        public byte StockOutModeId { get; set; }

        public DateTime? CheckedOn { get; set; }

        public decimal Weight { get; set; }

        public decimal Volume { get; set; }

        public int TotalQuantity { get; set; }

        /// <summary>
        /// The unpacking services ordered on the customer orders in it.
        /// </summary>
        public int BoxCount { get; set; }

        public bool? IsIndependentBill { get; set; }

        public string ReceiverName { get; set; }

        public string DistrictName { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        public string Mobile { get; set; }

        public string Phone { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public List<StockOutOrderItem> StockOutOrderItems { get; set; }

        /// <summary>
        /// The row of dbo.GetAbroadStockOutOrderList that 027's AbroadStockOutOrderList lists: the order's id, serial
        /// number, the names of its mode, type and in-stock status, and its customer's name and VIP mark.
        /// </summary>
        public long StockOutOrderId { get; set; }

        public string StockOutSerialNo { get; set; }

        public string StockOutModes { get; set; }

        public string StockOutTypes { get; set; }

        public byte InStockStatuId { get; set; }

        public string InStockStatus { get; set; }

        public string CustomerName { get; set; }

        public bool IsVIP { get; set; }
    }
}
