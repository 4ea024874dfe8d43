/*
 * Picks a storage location to receive stock in one warehouse. GetAvailableOwnlessLocation works on
 * locations of type 10 for one warehouse and site. It prefers a location with no open stock-in
 * order, taking the one in the lowest zone sort order. Failing that, it falls back to raw SQL that
 * picks the occupied location with the fewest open orders. GetAvailableLocation works on Normal
 * locations: it reuses a location that already holds an open order from the same customer with the
 * same order creation time, or else takes an empty location. Both throw a MellatecException with
 * AvailableLocationMissing when nothing qualifies, and return a StorageLocation carrying only the
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Wms.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using System.Data;
using Mellatec.Exceptions;
using SystemCode = Mellatec.ExceptionType;
using LocationType = PelbeRex.Wms.Enums.LocationType;
using StockOutStatu = Mellatec.Api.Enums.StockOutStatus;

namespace PelbeRex.Wms.Services {
    /// <summary>
    /// 库位服务
    /// </summary>
    public partial class StorageService : IStorageService {
        /// <summary>
        /// 得到一个可用库位
        /// </summary>
        /// <param name="warehouse_id">仓库</param>
        /// <param name="website_id">站点</param>
        public Mellatec.Api.Domain.StorageLocation GetAvailableOwnlessLocation(int warehouse_id, int website_id) {
            // Stays null unless one of the two strategies below finds a location; the null check
            // near the end relies on this.
            long? location_id = null;
            using (var db = new Db(true)) {
                // The subquery collects every location of the same type, warehouse and site that
                // still has a stock-in order whose status is not StockOuted. The outer query keeps
                // only undeleted locations outside that set, so the result is an empty location
                // from the zone with the smallest SortOrder.
                var first = (from o in db.StorageLocations.Include("StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                             where o.LocationTypeId == 10
                             && o.DeletionStateCode == 0 //库区可用
                             && o.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                             && o.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id
                             //现有数量为0的货位
                             && !(from a in db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                                  where a.StockOutStatuId != (int)StockOutStatu.StockOuted
                                  && a.StorageLocation.LocationTypeId == 10
                                  && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                                  && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id
                                  select a.LocationId).Distinct()
                               .Contains(o.LocationId) //货位里现存为0
                             orderby o.StorageFloor.StorageAisle.StorageZone.SortOrder ascending //排序位置
                             select o).FirstOrDefault();
                if (first != null) {
                    location_id = first.LocationId;
                } else {
                    // Reached only when no empty location exists. The query counts stock-in orders
                    // per location whose stockoutStatuId is not '15', limited to undeleted type-10
                    // locations of this warehouse and site. The ids are concatenated straight into
                    // the SQL text.
                    string sql = "select count(*) as num,a.locationId from logistics.stockInOrders a inner join logistics.storageLocations b on a.locationId=b.locationId "
                        + " left join [logistics].[StorageFloors] c on b.[FloorId]=c.FloorId"
                        + " left join [logistics].[StorageAisles] d on c.[AisleId]=d.[AisleId]"
                        + " left join [logistics].[StorageZones] e on d.[ZoneId] =e.[ZoneId]"
                        + " left join [logistics].[Storages] f on e.storageid = f.[StorageId]"
                        + " where a.warehouseId=" + warehouse_id + " and a.stockoutStatuId!='15'"
                        + " and b.DeletionStateCode='0'"
                        + " and f.DefaultWebsiteId='" + website_id + "'"
                        + " and b.locationTypeId=" + 10
                        + " group by a.locationId";
                    // Runs against the railways database through the shared DB helper rather than
                    // the Db context opened above.
                    var dt = Mellatec.Data.SqlClient.DB.GetData(sql, Mellatec.Data.SqlClient.DB.DataBase.railways);
                    // Each StockInOrder here is only a holder: LocationId comes from the grouped
                    // id and TotalQuantity holds the order count, not a stock quantity.
                    var ax_shippingOrderList = new List<Mellatec.Api.Domain.StockInOrder>();
                    foreach (DataRowView row in dt.DefaultView) {
                        if (row.Row.ItemArray.Count() > 0) {
                            // int.Parse throws if a location id or count does not fit in an int.
                            var props = new Mellatec.Api.Domain.StockInOrder() {
                                LocationId = int.Parse(row["locationId"].ToString()),
                                TotalQuantity = int.Parse(row["num"].ToString())
                            };
                            ax_shippingOrderList.Add(props);
                        }
                    }
                    // With rows A:3, B:1 and C:2, the sort puts B first, so B is chosen. On a tie
                    // the sort is stable, so the row that came first from the database wins.
                    if (ax_shippingOrderList.Count() > 0) {
                        location_id = (from p in ax_shippingOrderList
                                             orderby p.TotalQuantity ascending
                                             select p).FirstOrDefault().LocationId;
                    }
                }
                // Null here means no empty location and no grouped rows, for example when the
                // warehouse has no type-10 locations at all.
                if (location_id == null) {
                    throw new MellatecException(SystemCode.DataNotExisted, BusinessCode.AvailableLocationMissing, ExceptionLevel.Error,
                       Mellatec.Server.Services.MellatecContext.Current.User.Language);
                }
                // Only LocationId is filled, and the caller must reload any other location data it
                // needs.
                return new Mellatec.Api.Domain.StorageLocation() { LocationId = location_id.Value };
            }
        }
        /// <summary>
        /// 获取可用库位
        /// </summary>
        /// <param name="customer_code">客户代码</param>
        /// <param name="warehouse_id">仓库ID</param>
        /// <param name="customer_order_created_on">客户出货订单创建时间</param>
        public Mellatec.Api.Domain.StorageLocation GetAvailableLocation(string customer_code, int warehouse_id, DateTime customer_order_created_on) {
            // Set by either branch below. The empty-location branch throws instead of leaving it
            // null.
            long? location_id = null;
            using (var db = new Db(true)) {
                //1.根据customer_code查找
                var query_1 = from e in db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                              where e.CustomerCode == customer_code
                              && e.StockOutStatuId != (int)StockOutStatu.StockOuted
                              && e.StorageLocation.LocationTypeId == (int)LocationType.Normal
                              && e.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                              && e.CustomerOrderCreatedOn == customer_order_created_on //相同创建时间
                              && e.StorageLocation.DeletionStateCode == 0
                              select e;
                // Count() and FirstOrDefault() each send their own query. No ordering is given, so
                // which matching order supplies the location is up to the database.
                if (query_1.Count() > 0) {
                    location_id = query_1.FirstOrDefault().LocationId;
                } else {
                    // Same empty-location test as above, but on Normal locations without any site
                    // filter or zone ordering. ToList loads every empty location into memory.
                    var location_query = (from o in db.StorageLocations.Include("StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                                          where o.LocationTypeId == (int)LocationType.Normal
                                          && o.DeletionStateCode == 0 
                                          && o.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                                          && !(from a in db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                                               where a.StockOutStatuId != (int)StockOutStatu.StockOuted
                                               && a.StorageLocation.LocationTypeId == (int)LocationType.Normal
                                               && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                                               select a.LocationId).Distinct()
                                               .Contains(o.LocationId)
                                          select o).ToList();
                    // The list is already materialised, so these ToList calls only copy it, and
                    // the first element keeps database order.
                    if (location_query.ToList().Count() > 0) {
                        location_id = location_query.ToList().FirstOrDefault().LocationId;
                    } else {
                        // Raised only when the customer has no matching open order and the
                        // warehouse has no empty Normal location.
                        throw new MellatecException(SystemCode.DataNotExisted, BusinessCode.AvailableLocationMissing, ExceptionLevel.Error,
                           Mellatec.Server.Services.MellatecContext.Current.User.Language);
                    }
                }
                return new Mellatec.Api.Domain.StorageLocation() { LocationId = location_id.Value };
            }
        }
    }
}
