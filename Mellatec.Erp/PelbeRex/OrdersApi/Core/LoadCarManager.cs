/*
 * Rebuilds the stored GPS track of a transfer load car record. AsyncCarTravelingTrack loads the
 * record, GetGpsTrack fetches the car's points from the distribution service and maps them to
 * LoadCarTrackHistory rows, and CalculateDistance (haversine) gives each point its metres from the
 * previous one. The record's old rows are then deleted and the new ones inserted one at a time.
 * Separately, CalculationMapDistance fills missing warehouse coordinates from the passport
 * database and asks the Google Directions API, through GetMapDistance, for the route distance of
 * each distinct warehouse pair. Errors surface as MellatecException, except Google failures inside
 * CalculationMapDistance, which are logged and that pair skipped.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using PelbeRex.OrdersApi.Core.EndParcel;
using PelbeRex.OrdersApi.Core.LoadCar;
using Mellatec;
using Mellatec.Trace.ServerSide;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Holds no fields; every helper is static, and the one instance method opens its own
    /// ErpEntities context.
    /// </summary>
    public class LoadCarManager
    {
        /// <summary>
        /// 同步车辆行驶轨迹: the GPS track of a transfer load car record's car (its CarUniqueId on the distribution service) from
        /// its delivery (DeliveryOn, else when the record was made) until now, each point with its distance in metres from the
        /// point before it, kept in dbo.LoadCarTrackHistories in place of the record's earlier points.
        /// </summary>
        public void AsyncCarTravelingTrack(Guid id)
        {
            // The context is used only to read the record; the delete and inserts go through
            // DB.ExecuteNonQuery instead.
            using (ErpEntities db = new ErpEntities())
            {
                var record = db.AbroadTransferLoadCarRecords.FirstOrDefault(x => x.UniqueId == id);
                // An unknown id throws before any HTTP call or delete, so existing history is left
                // as it was.
                if (record == null)
                {
                    throw new MellatecException("未找到装车记录：" + id);
                }
                // The window runs from DeliveryOn, or CreatedOn if that is null, up to now, so
                // each run re-fetches the whole track rather than only new points.
                var track = GetGpsTrack(record.CarUniqueId.ToString(), record.DeliveryOn ?? record.CreatedOn, DateTime.Now);
                // Starting at 1 leaves the first point at the Distance 0 set in GetGpsTrack. With
                // zero or one point the loop does nothing. With points p0, p1 and p2, p1 gets its
                // distance from p0 and p2 its distance from p1, in metres because the default unit
                // is used.
                for (int i = 1; i < track.Count; i++)
                {
                    track[i].Distance = (decimal)CalculateDistance((double)track[i - 1].Latitude, (double)track[i - 1].Longitude, (double)track[i].Latitude, (double)track[i].Longitude);
                }
                // Deleting first means a rerun replaces the record's points instead of adding
                // duplicates.
                DB.ExecuteNonQuery("DELETE FROM dbo.LoadCarTrackHistories WHERE RecordId = @RecordId", DB.DataBase.Erp, new System.Data.SqlClient.SqlParameter("@RecordId", id));
                foreach (var point in track)
                {
                    // One insert round trip per point; DrctCn is the only value mapped to DBNull
                    // when null.
                    DB.ExecuteNonQuery("INSERT INTO dbo.LoadCarTrackHistories (UniqueId, RecordId, OccurrenceOn, Longitude, Latitude, BLongitude, BLatitude, GLongitude, GLatitude, Altitude, Speed, Drct, DrctCn, SrvTime, CreateOn, Distance) "
                        + "VALUES (@UniqueId, @RecordId, @OccurrenceOn, @Longitude, @Latitude, @BLongitude, @BLatitude, @GLongitude, @GLatitude, @Altitude, @Speed, @Drct, @DrctCn, @SrvTime, @CreateOn, @Distance)", DB.DataBase.Erp,
                        new System.Data.SqlClient.SqlParameter("@UniqueId", point.UniqueId), new System.Data.SqlClient.SqlParameter("@RecordId", id),
                        new System.Data.SqlClient.SqlParameter("@OccurrenceOn", point.OccurrenceOn), new System.Data.SqlClient.SqlParameter("@Longitude", point.Longitude),
                        new System.Data.SqlClient.SqlParameter("@Latitude", point.Latitude), new System.Data.SqlClient.SqlParameter("@BLongitude", point.BLongitude),
                        new System.Data.SqlClient.SqlParameter("@BLatitude", point.BLatitude), new System.Data.SqlClient.SqlParameter("@GLongitude", point.GLongitude),
                        new System.Data.SqlClient.SqlParameter("@GLatitude", point.GLatitude), new System.Data.SqlClient.SqlParameter("@Altitude", point.Altitude),
                        new System.Data.SqlClient.SqlParameter("@Speed", point.Speed), new System.Data.SqlClient.SqlParameter("@Drct", point.Drct),
                        new System.Data.SqlClient.SqlParameter("@DrctCn", (object)point.DrctCn ?? DBNull.Value), new System.Data.SqlClient.SqlParameter("@SrvTime", point.SrvTime),
                        new System.Data.SqlClient.SqlParameter("@CreateOn", point.CreateOn), new System.Data.SqlClient.SqlParameter("@Distance", point.Distance));
                }
            }
        }

        /// <summary>
        /// 获取GPS轨迹管理
        /// </summary>
        private static List<LoadCarTrackHistory> GetGpsTrack(string carExternalId, DateTime startTime, DateTime endTime)
        {
            var distributionBaseUrl = ConfigurationManager.AppSettings["DistributionBaseUrl"];
            var requestUrl = distributionBaseUrl.EndsWith("/")
                              ? $"{distributionBaseUrl}api/services/app/VehicleCar/GetCarTarck"
                              : $"{distributionBaseUrl}/api/services/app/VehicleCar/GetCarTarck";
            // Both bounds are sent in compact yyyyMMddHHmmss form, which differs from the formats
            // parsed back from the response below.
            requestUrl = $"{requestUrl}?CarId={carExternalId}&StartTime={startTime.ToString("yyyyMMddHHmmss")}&EndTime={endTime.ToString("yyyyMMddHHmmss")}";
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, requestUrl)
            {
                Headers = {
                { "Accept", "application/json" }
            }
            };
            var request = HttpHelper.SendHttpClient<AbpReaponseDto<CarTraveResponseDto>>(httpRequestMessage);
            // A transport failure and a business failure (RspCode other than "1") both throw, and
            // AsyncCarTravelingTrack does not catch either, so nothing is deleted.
            if (!request.Success)
            {
                throw new MellatecException("接口请求失败：" + request.Error);
            }

            if (request.Result.RspCode != "1")
            {
                throw new MellatecException("获取车辆轨迹失败：" + request.Result.RspDesc);
            }

            List<LoadCarTrackHistory> trackHistories = new List<LoadCarTrackHistory>(); 
            foreach (var item in request.Result.List)
            {
                // Point time comes as "yyyy-MM-dd HH:mm:ss" and server time as "yyyyMMddHHmmss",
                // both parsed with invariant culture; any mismatch throws FormatException and
                // aborts the whole sync.
                var occurrenceOn = DateTime.ParseExact(item.Time, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                var srvTime = DateTime.ParseExact(item.SrvTime, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);

                // The numeric fields use decimal.Parse and int.Parse with the current culture, and
                // one malformed value throws. The B and G coordinate pairs are stored as given;
                // only Longitude and Latitude feed the distance calculation.
                var trackHistory = new LoadCarTrackHistory() { 
                    UniqueId = Guid.NewGuid(),
                    OccurrenceOn = occurrenceOn,
                    Longitude = decimal.Parse(item.Lng),
                    Latitude = decimal.Parse(item.Lat),
                    BLongitude = decimal.Parse(item.Blng),
                    BLatitude = decimal.Parse(item.Blat),
                    GLongitude = decimal.Parse(item.Glng),
                    GLatitude = decimal.Parse(item.Glat),
                    Altitude = int.Parse(item.Height),
                    Speed = int.Parse(item.Speed),
                    Drct = int.Parse(item.Drct),
                    DrctCn = item.DrctCn,
                    SrvTime = srvTime,
                    CreateOn = DateTime.Now,
                    Distance = 0
                };

                trackHistories.Add(trackHistory);
            }

            return trackHistories;
        }

        /// <summary>
        /// 使用谷歌Api 计算导航距离
        /// </summary>
        private static List<MapDistanceDto> CalculationMapDistance(List<MapDistanceDto> maps)
        {
            // Returns the same input objects after mutating them, keeping only pairs that got a
            // distance. A pair whose Google call fails is absent, so the result can be shorter
            // than maps.
            List<MapDistanceDto> mapDistanceDtos = new List<MapDistanceDto>();
            using (PassportEntities passport = new PassportEntities())
            {
                // Both ends of every pair are gathered and deduplicated so the warehouses load in
                // a single query.
                List<int> ids = maps.Select(x => x.WarehouseId).ToList();
                ids.AddRange(maps.Select(x => x.TargetWarehouseId));
                ids = ids.Distinct().ToList();

                List<Warehouse> warehouseS = passport.Warehouses.Where(x => ids.Contains(x.WarehouseId)).ToList();

                foreach ( MapDistanceDto map in maps )
                {
                    // Deduplication is by ordered pair: (1,2) and (2,1) are both requested, while
                    // a repeated (1,2) is dropped after its first occurrence.
                    if (!mapDistanceDtos.Any(x => x.WarehouseId == map.WarehouseId && x.TargetWarehouseId == map.TargetWarehouseId))
                    {
                        Warehouse source = warehouseS.FirstOrDefault(x => x.WarehouseId == map.WarehouseId);
                        Warehouse target = warehouseS.FirstOrDefault(x => x.WarehouseId == map.TargetWarehouseId);

                        // 0,0 is treated as "no coordinates" and replaced from the warehouse's
                        // LatSize and LngSize. An unknown warehouse id leaves source or target
                        // null and throws here, outside the try below.
                        if (map.Latitude == 0 && map.Longitude == 0)
                        {
                            map.Latitude = Convert.ToDouble(source.LatSize);
                            map.Longitude = Convert.ToDouble(source.LngSize);
                        }
                        if (map.TargetLatitude == 0 && map.TargetLongitude == 0)
                        {
                            map.TargetLatitude = Convert.ToDouble(target.LatSize);
                            map.TargetLongitude = Convert.ToDouble(target.LngSize);
                        }

                        // Identical ends skip the API call and get distance 0.
                        if (map.Latitude == map.TargetLatitude && map.Longitude == map.TargetLongitude)
                        {
                            map.MapDistance = 0;
                            mapDistanceDtos.Add(map);
                        }
                        else
                        {
                            try
                            {
                                // The "km" unit makes a 12345 m route come back as 12.345.
                                double mapDistance = GetMapDistance(map.Latitude, map.Longitude, map.TargetLatitude, map.TargetLongitude, "km");
                                map.MapDistance = (decimal)mapDistance;
                                mapDistanceDtos.Add(map);
                            }
                            catch (Exception ex)
                            {
                                Instance.Error("谷歌地图获取导航距离失败！", ex);
                            }
                        }

                    }
                }
            }
            return mapDistanceDtos;
        }

        private static double GetMapDistance(double lat1, double lon1, double lat2, double lon2, string unit = "m")
        {
            var apikey = ConfigurationManager.AppSettings["GoogleApiKey"];
            string start = $"{lat1},{lon1}";
            string end = $"{lat2},{lon2}";
            string url = $"https://maps.googleapis.com/maps/api/directions/json?origin={start}&destination={end}&key={apikey}&units=metric";
            var httpRequestMessage = new HttpRequestMessage(HttpMethod.Get, url)
            {
                Headers = {
                { "Accept", "application/json" }
            }
            };
            var request = HttpHelper.SendHttpClient<Newtonsoft.Json.Linq.JObject>(httpRequestMessage);
            // A status other than "OK" logs any error_message and throws for the listed statuses.
            // A status not listed in the switch falls through to reading the routes below.
            string status = (string)request["status"];
            if (status != "OK")
            {
                if (request["error_message"] != null)
                {
                    Instance.Error($"googleapis:错误信息: {request["error_message"]}");
                }

                switch (status)
                {
                    case "ZERO_RESULTS":
                        throw new MellatecException("googleapis:未找到路线，请尝试其他地点");
                    case "NOT_FOUND":
                        throw new MellatecException("googleapis:起点或终点未找到");
                    case "INVALID_REQUEST":
                        throw new MellatecException("googleapis:请求无效，请检查输入");
                    case "OVER_QUERY_LIMIT":
                        throw new MellatecException("googleapis:查询次数超限");
                    case "REQUEST_DENIED":
                        throw new MellatecException("googleapis:请求被拒绝，请检查API密钥");
                    case "UNKNOWN_ERROR":
                        throw new MellatecException("googleapis:未知错误，请重试");
                }
            }

            
            string distance_text = (string)request["routes"][0]["legs"][0]["distance"]["text"];
            // The value is in metres, taken from the first leg of the first route. With "km" it is
            // divided by 1000, otherwise returned as is.
            int distance_value = (int)request["routes"][0]["legs"][0]["distance"]["value"];
            if (unit.ToLower() == "km")
            {
                return (double)distance_value / 1000;
            } 
            else
            {
                return distance_value;
            }        
        }

        /// <summary>
        /// Haversine great-circle distance on a sphere of radius 6371 km. Points (0,0) and (0,1)
        /// are one degree of longitude apart on the equator: c = π/180, so the result is 6371000 ×
        /// 0.0174533 ≈ 111195 m.
        /// </summary>
        private static double CalculateDistance(double lat1, double lon1, double lat2, double lon2, string unit = "m")
        {
            // 地球半径（单位：米）
            const double R = 6371000;
            const double RKm = 6371; // 地球半径（单位：公里）

            // 将经纬度转换为弧度
            double phi1 = DegreesToRadians(lat1);
            double lambda1 = DegreesToRadians(lon1);
            double phi2 = DegreesToRadians(lat2);
            double lambda2 = DegreesToRadians(lon2);

            // 计算纬度和经度的差值
            double deltaPhi = phi2 - phi1;
            double deltaLambda = lambda2 - lambda1;

            // 应用哈弗辛公式
            double a = Math.Sin(deltaPhi / 2) * Math.Sin(deltaPhi / 2) +
                       Math.Cos(phi1) * Math.Cos(phi2) *
                       Math.Sin(deltaLambda / 2) * Math.Sin(deltaLambda / 2);
            // c is the central angle in radians; multiplying by the radius turns it into arc
            // length.
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));

            // The unit check ignores case; anything other than "km" yields metres, which is what
            // AsyncCarTravelingTrack relies on.
            if (unit.ToLower() == "km")
            {
                return RKm * c;
            }
            else
            {
                return R * c;
            }
           
        }

        private static double DegreesToRadians(double degrees)
        {
            // 180 degrees gives π and 90 gives π/2.
            return degrees * Math.PI / 180;
        }

    }

}
