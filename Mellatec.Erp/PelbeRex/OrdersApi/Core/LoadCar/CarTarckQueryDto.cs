namespace PelbeRex.OrdersApi.Core.LoadCar
{
    /// <summary>
    /// 车辆轨迹查询条件
    /// </summary>
    public class CarTarckQueryDto
    {
        /// <summary>
        /// 车辆Id
        /// </summary>
        public string CarId { get; set; }

        /// <summary>
        ///  车牌号
        /// </summary>
        public string CarPlate { get; set; }

        /// <summary>
        /// 车牌颜色
        /// </summary>
        public string PlateColor { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 超速速度限值
        /// </summary>
        public string MaxSpeed { get; set; }

        /// <summary>
        /// 超低部限值
        /// </summary>
        public string StopLong { get; set; }

        /// <summary>
        /// 查询报警数据
        /// </summary>
        public string QueryAlarm { get; set; }

        /// <summary>
        /// 0 点 不保留
        /// </summary>
        public string Filter0 { get; set; }

        /// <summary>
        /// 漂移点不保留
        /// </summary>
        public string FilterInvalid { get; set; }

        /// <summary>
        /// 补充定位信息
        /// </summary>
        public string FilterAppend { get; set; }
    }
}
