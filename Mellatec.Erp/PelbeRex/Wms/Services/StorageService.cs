/*
 * Picks a storage location for a customer's incoming stock in one warehouse and website, trying
 * three tiers in order. First it looks for a location that already holds the customer's orders
 * that are not stocked out and still has room for the requested capacity. Next it takes a normal
 * location with no active orders, choosing the lowest zone sort order. Last, a raw SQL query picks
 * the normal location shared by the fewest distinct customers. All lookups share one Db context
 * opened for the call, and the result carries only a LocationId.
 */
namespace PelbeRex.Wms.Services
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Mellatec;
    using Mellatec.Server.Services;
    using Mellatec.Utilities;
    using Mellatec.Wms.Contracts;
    using Mellatec.Data;
    using Mellatec.Api.Domain;
    using Mellatec.Data.SqlClient;
    using Mellatec.Exceptions;
    using LocationType = PelbeRex.Wms.Enums.LocationType;
    using StockOutStatu = Mellatec.Api.Enums.StockOutStatus;

    /// <summary>
    /// 仓储服务
    /// </summary>
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// Returns a new StorageLocation holding only the chosen id, or throws a MellatecException
        /// in the caller's language when no tier yields one.
        /// </summary>
        public Mellatec.Api.Domain.StorageLocation GetAvailableLocation(string customer_code, int warehouse_id, int website_id, System.Nullable<int> capacity_nullable)
        {
            #region 变量定义

            // A null capacity counts as zero, so the first tier only checks that a location is not
            // already overfilled.
            int capacity = 0;
            if (capacity_nullable.HasValue)
            {
                capacity = capacity_nullable.Value;
            }
            long? locationId = null;
            using (Db db = new Db(true))
            {
                // The query is deferred, so it runs against the database when counted and
                // enumerated. It keeps only the customer's orders that are not stocked out and sit
                // on normal, undeleted locations in the given warehouse and default website.
                var stockInOrders = db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                    .Where(a => a.CustomerCode == customer_code
                    && a.StockOutStatuId != (int)StockOutStatu.StockOuted
                    && a.StorageLocation.LocationTypeId == (int)LocationType.Normal//只查询正常库位
                    && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                    && a.StorageLocation.DeletionStateCode == 0
                    && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id);
                // If the customer holds any such order and one of its locations has room, the
                // other tiers are not tried.
                if (stockInOrders.Count() > 0)
                {
                    stockInOrders.Count();
                    foreach (Mellatec.Data.SqlClient.StockInOrder item in stockInOrders)
                    {
                        // locationId is assigned before the capacity check and cleared again when
                        // the location has no room, so the next tiers are tried.
                        locationId = item.LocationId;
                        // Looks up each order's location again in the same context to read its
                        // Capacity.
                        int locationCapacity = db.StorageLocations.FirstOrDefault(p => p.LocationId == locationId).Capacity;
                        // A null TotalCapacity on the order counts as zero already used.
                        int capacitied = 0;
                        if (item.TotalCapacity.HasValue)
                        {
                            capacitied = item.TotalCapacity.Value;
                        }

                        // Example: the order uses 30, 20 is requested and the location holds 50,
                        // so 50 <= 50 keeps the id and stops the loop. A request of 21 gives 51 >
                        // 50, which clears the id and moves on to the next order.
                        if (capacitied + capacity <= locationCapacity) break;
                        locationId = null;
                    }
                }
                // This tier is tried when the customer has no matching orders or none of their
                // locations had room.
                if (!locationId.HasValue)
                {
                    // The subquery gathers every location holding any customer's active order in
                    // this warehouse and website. Only normal, undeleted locations outside that
                    // set qualify, and the first one is taken after ordering by zone SortOrder
                    // ascending.
                    var locationaist = db.StorageLocations.Include("StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                        .Where(o => o.LocationTypeId == (int)LocationType.Normal
                         && o.DeletionStateCode == 0
                         && o.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                         && o.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id
                         && !db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse")
                            .Where(a => a.StockOutStatuId != (int)StockOutStatu.StockOuted
                             && a.StorageLocation.LocationTypeId == (int)LocationType.Normal
                             && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id
                             && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id)
                            .Select(a => a.LocationId).Distinct().Contains(o.LocationId))
                         .OrderBy(o => o.StorageFloor.StorageAisle.StorageZone.SortOrder).FirstOrDefault();
                    // A null result means every eligible location is occupied, so the fallback
                    // query shares a location among customers.
                    if (locationaist != null)
                    {
                        locationId = locationaist.LocationId;
                    }
                    else
                    {
                        // 数据库是SqlServer，无法迁移EF写法，暂时使用DataTable
                        DataTable numTable = Mellatec.Data.SqlClient.DB.GetData("select count(distinct(a.customerCode)) as num,a.locationId from logistics.stockInOrders a " +
                                "inner join logistics.storageLocations b on a.locationId=b.locationId " +
                                " left join [logistics].[StorageFloors] c on b.[FloorId]=c.FloorId " +
                                "left join [logistics].[StorageAisles] d on c.[AisleId]=d.[AisleId] " +
                                "left join [logistics].[StorageZones] e on d.[ZoneId] =e.[ZoneId] " +
                                "left join [logistics].[Storages] f on e.storageid = f.[StorageId]" +
                                " where a.warehouseId=" + warehouse_id.ToString() + " and a.stockoutStatuId!='15' " +
                                "and b.locationTypeId=1 " +
                                " and f.DefaultWebsiteId='" + website_id.ToString() + "' " +
                                "and b.DeletionStateCode='0' group by a.locationId", Mellatec.Data.SqlClient.DB.DataBase.Erp);
                        // Each row is turned into a StockInOrder used only as a holder: LocationId
                        // holds the grouped location and TotalQuantity holds the distinct-customer
                        // count, not a stock quantity.
                        List<Mellatec.Api.Domain.StockInOrder> stockInOrderss = new List<Mellatec.Api.Domain.StockInOrder>();
                        foreach (DataRowView item in numTable.DefaultView)
                        {
                            // Rows that have no columns are skipped.
                            if (item.Row.ItemArray.Count() > 0)
                            {
                                Mellatec.Api.Domain.StockInOrder stockInOrder = new Mellatec.Api.Domain.StockInOrder
                                {
                                    LocationId = int.Parse(item["locationId"].ToString()),
                                    TotalQuantity = int.Parse(item["num"].ToString())
                                };
                                stockInOrderss.Add(stockInOrder);
                            }
                        }
                        // An empty result leaves locationId null, which leads to the exception
                        // below.
                        if (stockInOrderss.Count() > 0)
                        {
                            // Example: location 7 used by 3 customers and location 9 by 1 gives
                            // location 9. On a tie, the sort keeps the row order the query
                            // returned.
                            locationId = stockInOrderss.OrderBy(p => p.TotalQuantity).FirstOrDefault().LocationId;
                        }
                    }
                }
                // Reached without a value only when none of the customer's locations has room, no
                // unused location exists and no normal location holds active orders.
                if (!locationId.HasValue) throw new MellatecException((int)AppId.wms, (int)Module.WmsStockIn, (int)OtherError.GetAvailableLocationFailed, MellatecContext.Current.User.Language);
                // Only LocationId is filled in, and the other members keep their defaults.
                Mellatec.Api.Domain.StorageLocation storageLocation = new Mellatec.Api.Domain.StorageLocation
                {
                    LocationId = locationId.Value
                };
                // Returning inside the using block disposes the Db context once the value is
                // handed back.
                return storageLocation;
            }
            #endregion
        }
    }
}
