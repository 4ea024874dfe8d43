/*
 * Looks up one storage location for incoming parcels. Each method joins StorageNewLocations to
 * Storages and keeps undeleted locations whose type equals stockOrderCode. It also filters on the
 * storage's website and warehouse, or on a fixed storage code, and returns the first match's id
 * and name as a StorageLocation. The variants differ in the weekday code they search: server local
 * time, UTC+8 or a given date, or 0. When nothing matches, the lookup throws a MellatecException
 * and never returns null.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using StorageLocation = Mellatec.Api.Domain.StorageLocation;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 库位管理
    /// </summary>
    public class StorageNewServic
    {
        /// <summary>
        /// 获取唯一可用的位置ID （供入包裹用，根据网站Id和服务类型）
        /// </summary>
        /// <param name="website_id">网站ID</param>
        /// <param name="warehouse_id">仓库Id</param>
        /// <returns>位置ID</returns>
        public StorageLocation GetAvailableLocation(int website_id, int warehouse_id, int stockOrderCode)
        {
            // Filled from the matched row; the else branch throws, so it is never read while still
            // null.
            long? locationId = null;
            string locationName = string.Empty;

            using (Db db = new Db(true))
            {
                // Uses the server's local clock, so the weekday follows the machine's time zone.
                string dayOfReg = DateTime.Now.DayOfWeek.ToString();
                int dr = 1;
                // Maps the weekday name to the WeekCode stored on a location, Monday = 1 through
                // Sunday = 7.
                switch (dayOfReg)
                {
                    case "Monday": dr = 1; break;
                    case "Tuesday": dr = 2; break;
                    case "Wednesday": dr = 3; break;
                    case "Thursday": dr = 4; break;
                    case "Friday": dr = 5; break;
                    case "Saturday": dr = 6; break;
                    case "Sunday": dr = 7; break;
                    default: break;
                }

                // A row must match the storage's default website and warehouse plus the location's
                // weekday and type; the query has no ordering, so the database picks the row when
                // several qualify.
                var data = db.StorageNewLocations.Join(db.Storages, (e) => e.StorageId, (a) => a.StorageId, (e, a) => new { e, a }).Where(h => h.a.DefaultWebsiteId == website_id && h.e.WeekCode == dr && h.e.TypeId == stockOrderCode && h.e.DeletionStateCode == 0 && h.a.WarehouseId == warehouse_id).Select(h => h.e).FirstOrDefault();
                if (data != null)
                {
                    locationId = data.LocationId;
                    locationName = data.LocationName;
                }
                else
                {
                    Instance.Info("wareId:" + warehouse_id + ";websiteid:" + website_id + ";weekcode:" + dr + "typeid:" + stockOrderCode);
                    // The search keys are logged before throwing so a missing location can be
                    // traced to the exact website, warehouse, weekday and type.
                    throw new MellatecException("库位不存在，请添加库位！");
                }


                // The cast never meets null here, since a missing row has already thrown.
                return new StorageLocation { LocationId = (long)locationId, LocationName = locationName };
            }
        }

        /// <summary>
        /// 获取唯一可用的位置ID （供入包裹用，根据网站Id和服务类型）
        /// </summary>
        /// <param name="website_id">网站ID</param>
        /// <param name="warehouse_id">仓库Id</param>
        /// <returns>位置ID</returns>
        public StorageLocation GetAvailableLocationByNew(int website_id, int warehouse_id, int stockOrderCode,DateTime? date)
        {
            long? locationId = null;
            string locationName = string.Empty;

            using (Db db = new Db(true))
            {
                
                // Current time shifted to UTC+8, e.g. 20:00 UTC on a Tuesday becomes 04:00
                // Wednesday and gives code 3; a supplied date is used as it stands, with no shift.
                DateTime now = DateTime.UtcNow.AddHours(8);
                if (date != null)
                    now = (DateTime)date;
                string dayOfReg = now.DayOfWeek.ToString();
                int dr = 1;
                switch (dayOfReg)
                {
                    case "Monday": dr = 1; break;
                    case "Tuesday": dr = 2; break;
                    case "Wednesday": dr = 3; break;
                    case "Thursday": dr = 4; break;
                    case "Friday": dr = 5; break;
                    case "Saturday": dr = 6; break;
                    case "Sunday": dr = 7; break;
                    default: break;
                }

                // Same filter as GetAvailableLocation; only the source of the weekday differs.
                var data = db.StorageNewLocations.Join(db.Storages, (e) => e.StorageId, (a) => a.StorageId, (e, a) => new { e, a })
                    .Where(h => h.a.DefaultWebsiteId == website_id && h.e.WeekCode == dr && h.e.TypeId == stockOrderCode && h.e.DeletionStateCode == 0
                    && h.a.WarehouseId == warehouse_id).Select(h => h.e).FirstOrDefault();

                if (data != null)
                {
                    locationId = data.LocationId;
                    locationName = data.LocationName;
                }
                else
                {
                    Instance.Info("wareId:" + warehouse_id + ";websiteid:" + website_id + ";weekcode:" + dr + "typeid:" + stockOrderCode);
                    throw new MellatecException("库位不存在，请添加库位！");
                }


                return new StorageLocation { LocationId = (long)locationId, LocationName = locationName };
            }
        }

        /// <summary>
        /// 获取唯一可用的位置ID （供入包裹用，根据网站Id和服务类型）
        /// </summary>
        /// <param name="website_id">网站ID</param>
        /// <param name="warehouse_id">仓库Id</param>
        /// <returns>位置ID</returns>
        public StorageLocation GetAvailableLocationBy2020(int website_id, int warehouse_id, int stockOrderCode, DateTime? date,bool is_week)
        {
            long? locationId = null;
            string locationName = string.Empty;

            using (Db db = new Db(true))
            {
                int dr = 1;

                // When is_week is false, only locations stored with WeekCode 0 match and date is
                // ignored.
                if (is_week)
                {
                    DateTime now = DateTime.UtcNow.AddHours(8);
                    if (date != null)
                        now = (DateTime)date;
                    string dayOfReg = now.DayOfWeek.ToString();
                   
                    switch (dayOfReg)
                    {
                        case "Monday": dr = 1; break;
                        case "Tuesday": dr = 2; break;
                        case "Wednesday": dr = 3; break;
                        case "Thursday": dr = 4; break;
                        case "Friday": dr = 5; break;
                        case "Saturday": dr = 6; break;
                        case "Sunday": dr = 7; break;
                        default: break;
                    }
                }
                else
                    dr = 0;
                // WeekCode is compared directly, so with is_week true and a Saturday date only
                // rows with code 6 match.
                var data = db.StorageNewLocations.Join(db.Storages, (e) => e.StorageId, (a) => a.StorageId, (e, a) => new { e, a })
                    .Where(h => h.a.DefaultWebsiteId == website_id && h.e.WeekCode == dr && h.e.TypeId == stockOrderCode && h.e.DeletionStateCode == 0
                    && h.a.WarehouseId == warehouse_id).Select(h => h.e).FirstOrDefault();

                if (data != null)
                {
                    locationId = data.LocationId;
                    locationName = data.LocationName;
                }
                else
                {
                    Instance.Info("wareId:" + warehouse_id + ";websiteid:" + website_id + ";weekcode:" + dr + "typeid:" + stockOrderCode);
                    throw new MellatecException("库位不存在，请添加库位！");
                }


                return new StorageLocation { LocationId = (long)locationId, LocationName = locationName };
            }
        }

        /// <summary>
        /// 获取唯一可用的位置ID （供入包裹用）
        /// </summary>
        /// <returns>位置ID</returns>
        public StorageLocation GetAvailableLocationByStock( int stockOrderCode)
        {
            long? locationId = null;
            string locationName = string.Empty;

            using (Db db = new Db(true))
            {
                // Website, warehouse and weekday play no part: the storage is picked by a fixed
                // storage code, and only the location's type and deletion state are checked.
                var data = db.StorageNewLocations.Join(db.Storages, (e) => e.StorageId, (a) => a.StorageId, (e, a) => new { e, a })
                    .Where(h => h.a.StorageCode == "备货仓" && h.e.TypeId == stockOrderCode && h.e.DeletionStateCode == 0).Select(h => h.e).FirstOrDefault();

                if (data != null)
                {
                    locationId = data.LocationId;
                    locationName = data.LocationName;
                }
                else
                {
                    // Unlike the other lookups, nothing is logged before throwing.
                    throw new MellatecException("库位不存在，请添加库位！");
                }


                return new StorageLocation { LocationId = (long)locationId, LocationName = locationName };
            }
        }
    }
}
