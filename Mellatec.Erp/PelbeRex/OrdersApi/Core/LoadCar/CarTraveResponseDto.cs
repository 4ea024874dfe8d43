using System.Collections.Generic;

namespace PelbeRex.OrdersApi.Core.LoadCar
{
    /// <summary>
    /// 车辆行程轨迹返回报文
    /// </summary>
    public class CarTraveResponseDto
    {
        /// <summary>
        /// 状态码
        /// -241 查询参数异常，请检查
        /// -252 不能启用补充定位 groupId ={0}
        /// -253 超速设置不能为空 groupId={0}
        /// -254 不能同时筛选漂移和不漂移数据
        /// -255 星机累计行驶里程异常
        ///  200 查询成功
        /// </summary>
        public string RspCode { get; set; }

        /// <summary>
        /// 响应结果描述
        /// </summary>
        public string RspDesc { get; set; }

        /// <summary>
        /// 轨迹数据列表
        /// </summary>
        public List<CarTarckDataDto> List { get; set; }

        /// <summary>
        /// 统计数据
        /// </summary>
        public CarCountDataDto CountData { get; set; }

        /// <summary>
        /// 报警数据
        /// </summary>
        public List<CarAlarmDataDto> AlarmData { get; set; }

        /// <summary>
        /// Stop records. Each entry holds start and end time, duration, mileage, movement deviation
        /// and the position in three coordinate systems.
        /// </summary>
        public List<CarStopDataDto> StopData { get; set; }

        /// <summary>
        /// 超速数据
        /// </summary>
        public List<CarOverspeedDataDto> overspeedData { get; set; }
    }

    /// <summary>
    /// 车辆统计数据
    /// </summary>
    public class CarCountDataDto
    {
        /// <summary>
        /// GPS少于20分钟的数据
        /// </summary>
        public string gps_size { get; set; }

        /// <summary>
        /// GPS总时长
        /// </summary>
        public string move_long { get; set; }

        /// <summary>
        /// GPS总时间总次数
        /// </summary>
        public string move_long_num { get; set; }

        /// <summary>
        /// 最大速度
        /// </summary>
        public string max_speed { get; set; }

        /// <summary>
        /// 超低部时长
        /// </summary>
        public string stop_long { get; set; }

        /// <summary>
        /// 超低部超低中理次数
        /// </summary>
        public string stop_long_num { get; set; }

        /// <summary>
        /// 平均速度
        /// </summary>
        public string avg_speed { get; set; }

        /// <summary>
        /// 平均时速
        /// </summary>
        public string avg_move { get; set; }

        /// <summary>
        /// 总里程
        /// </summary>
        public string mile { get; set; }
    }

    /// <summary>
    /// 车辆轨迹行驶数据
    /// </summary>
    public class CarTarckDataDto
    {
        /// <summary>
        /// 定位时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 火星坐标经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 火星坐标纬度
        /// </summary>
        public string Lat { get; set; }

        /// <summary>
        /// 百度坐标经度
        /// </summary>
        public string Blng { get; set; }

        /// <summary>
        /// 百度坐标纬度
        /// </summary>
        public string Blat { get; set; }

        /// <summary>
        /// GPS坐标经度
        /// </summary>
        public string Glng { get; set; }

        /// <summary>
        /// GPS坐标纬度
        /// </summary>
        public string Glat { get; set; }

        /// <summary>
        /// 海拔
        /// </summary>
        public string Height { get; set; }

        /// <summary>
        /// 速度 km/h
        /// </summary>
        public string Speed { get; set; }

        /// <summary>
        /// 方位角数值
        /// </summary>
        public string Drct { get; set; }

        /// <summary>
        /// 字符串朝向
        /// (1.0 北 0.0 东 -1.0 南 -0.0 西)
        /// 东 南 西 北 东南 东北 西南 西北
        /// </summary>
        public string DrctCn { get; set; }

        /// <summary>
        /// 每个的时间段距离
        /// </summary>
        public string Mile { get; set; }

        /// <summary>
        /// GPS星数
        /// </summary>
        public string Satl { get; set; }

        /// <summary>
        /// 信号强度
        /// </summary>
        public string Sgn { get; set; }

        /// <summary>
        /// 电压1
        /// </summary>
        public string Moni1 { get; set; }

        /// <summary>
        /// 电压2
        /// </summary>
        public string Moni2 { get; set; }

        /// <summary>
        /// 电压3
        /// </summary>
        public string Moni3 { get; set; }

        /// <summary>
        /// 电压4
        /// </summary>
        public string Moni4 { get; set; }

        /// <summary>
        /// 油量1
        /// </summary>
        public List<CarDicDataDto> St1 { get; set; }

        /// <summary>
        /// 油量2
        /// </summary>
        public List<CarDicDataDto> St2 { get; set; }

        /// <summary>
        /// 油量3
        /// </summary>
        public List<CarDicDataDto> St3 { get; set; }

        /// <summary>
        /// 油量4
        /// </summary>
        public List<CarDicDataDto> St4 { get; set; }

        /// <summary>
        /// 油量5
        /// </summary>
        public List<CarDicDataDto> St5 { get; set; }

        /// <summary>
        /// 特殊协议
        /// </summary>
        public string Protocols { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string Exts { get; set; }

        /// <summary>
        /// 服务器完成时间
        /// </summary>
        public string SrvTime { get; set; }

        /// <summary>
        /// 冷藏车开关
        /// </summary>
        public string Cb { get; set; }

        /// <summary>
        /// 报警状态描述
        /// </summary>
        public string AlarmStts { get; set; }

        /// <summary>
        /// 车辆状态描述
        /// </summary>
        public string CarStts { get; set; }

        /// <summary>
        /// 网络状态描述
        /// </summary>
        public string SgnStts { get; set; }

        /// <summary>
        /// 信号状态描述
        /// </summary>
        public string IoStts { get; set; }
    }

    /// <summary>
    /// 报警数据
    /// </summary>
    public class CarAlarmDataDto
    {
        /// <summary>
        /// 报警类型
        /// </summary>
        public string AlarmType { get; set; }
        /// <summary>
        /// 开始 迈时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 消息解除时间
        /// </summary>
        public string SolveTime { get; set; }

        /// <summary>
        /// 持续时长
        /// </summary>
        public string Long { get; set; }

        /// <summary>
        /// 持续时间s
        /// </summary>
        public string Second { get; set; }

        /// <summary>
        /// 速度
        /// </summary>
        public string Speed { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public string Lat { get; set; }

        /// <summary>
        /// 百度经度
        /// </summary>
        public string Blng { get; set; }

        /// <summary>
        /// 百度纬度
        /// </summary>
        public string Blat { get; set; }

        /// <summary>
        /// GPS经度
        /// </summary>
        public string Glng { get; set; }

        /// <summary>
        /// GPS纬度
        /// </summary>
        public string Glat { get; set; }

        /// <summary>
        /// 持续距离
        /// </summary>
        public string ContinuedMile { get; set; }
    }

    /// <summary>
    /// 超低部
    /// </summary>
    public class CarStopDataDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 持续时间时长.
        /// </summary>
        public string Long { get; set; }
        /// <summary>
        /// 总里程
        /// </summary>
        public string Mile { get; set; }
        /// <summary>
        /// 移动偏差距离
        /// </summary>
        public string Dmile { get; set; }

        /// <summary>
        /// 火星经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 火星纬度
        /// </summary>
        public string Lat { get; set; }

        /// <summary>
        /// 百度经度
        /// </summary>
        public string Blng { get; set; }

        /// <summary>
        /// 百度纬度
        /// </summary>
        public string Blat { get; set; }

        /// <summary>
        ///  GPS经度
        /// </summary>
        public string Glng { get; set; }

        /// <summary>
        /// GPS纬度
        /// </summary>
        public string Glat { get; set; }
    }

    /// <summary>
    /// 超速数据
    /// </summary>
    public class CarOverspeedDataDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// 超速持续时间
        /// </summary>
        public string Long { get; set; }
        /// <summary>
        /// 超速迈程
        /// </summary>
        public string Mile { get; set; }
        /// <summary>
        /// 开始状态
        /// </summary>
        public string StartAddr { get; set; }
        /// <summary>
        /// 结束状态
        /// </summary>
        public string EndAddr { get; set; }
        /// <summary>
        /// 最大速度
        /// </summary>
        public string MaxSpeed { get; set; }
        /// <summary>
        /// 火星经度
        /// </summary>
        public string Lng { get; set; }
        /// <summary>
        /// 火星纬度
        /// </summary>
        public string Lat { get; set; }
        /// <summary>
        /// 百度经度
        /// </summary>
        public string Blng { get; set; }
        /// <summary>
        /// 百度纬度
        /// </summary>
        public string Blat { get; set; }
        /// <summary>
        /// GPS经度
        /// </summary>
        public string Glng { get; set; }
        /// <summary>
        /// GPS纬度
        /// </summary>
        public string Glat { get; set; }
    }

    /// <summary>
    /// 车辆的统计数据
    /// </summary>
    public class CarDicDataDto
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 数值
        /// </summary>
        public string Value { get; set; }
    }
}
