namespace PelbeRex.OrdersApi.Core.LoadCar
{
    /// <summary>
    /// 正逆网线路距离Dto
    /// </summary>
    public class MapDistanceDto
    {
        /// <summary>
        /// 起始仓ID
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 起始仓纬度
        /// </summary>
        public double Latitude { get; set; }
        /// <summary>
        /// 起始仓经度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 目标仓ID
        /// </summary>
        public int TargetWarehouseId { get; set; }
        /// <summary>
        /// 目标仓纬度
        /// </summary>
        public double TargetLatitude { get; set; }
        /// <summary>
        /// 目标仓经度
        /// </summary>
        public double TargetLongitude { get; set; }
        /// <summary>
        /// 线路距离
        /// </summary>
        public decimal MapDistance { get; set; }
    }
}
