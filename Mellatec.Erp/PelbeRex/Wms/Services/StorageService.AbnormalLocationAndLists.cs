/*
 * Looks up warehouse storage data and turns database entities into the API's domain objects: it
 * picks a storage location for abnormal goods, lists and details packages, and lists stock-in
 * orders. Each method opens its own Db context in a using block and copies the rows it needs into
 * new objects before that context is disposed. Location picking works in two stages. First it
 * looks for a free location through a LINQ query. If none is found, it falls back to raw SQL and
 * takes the least-occupied location. The list methods apply a filter only when its nullable or
 * string argument is supplied.
 */
using PelbeRex.Wms.Core.Converters;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using System.Data.Entity;
using Mellatec;
using Mellatec.Exceptions;
using ApiErrorType = Mellatec.ExceptionType;
using StorageLocationTypeStatus = PelbeRex.Wms.Enums.LocationType;
using StockOutStatu = Mellatec.Api.Enums.StockOutStatus;
using StorageLocation = Mellatec.Api.Domain.StorageLocation;
using StockInOrder = Mellatec.Api.Domain.StockInOrder;
using Package = Mellatec.Api.Domain.Package;

namespace PelbeRex.Wms.Services
{
    public partial class StorageService : IStorageService
    {
        public StorageLocation GetAvailableAbnormalLocation(int warehouse_id, int website_id, int? capacity_nullable)
        {
            // Stays null until one of the two stages below sets it. If neither stage finds a
            // location, the method throws instead, so the .Value read at the return is reached
            // only once an id has been set.
            long? location_id = null;
            using (var db = new Db(true))
            {
                // Finds the first non-deleted Storage-type location in the given warehouse and
                // default website whose id is not used by any stock-in order with a stock-out
                // status other than Has. Locations are taken in ascending zone SortOrder. The
                // subquery is limited to the same warehouse and website.
                var availableLocations = db.StorageLocations.Include("StorageFloor.StorageAisle.StorageZone.Storage.Warehouse").Where(o=>o.LocationTypeId == (int)StorageLocationTypeStatus.Storage && o.DeletionStateCode==(byte)DeletionStateCode.NotDeleted && o.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId== warehouse_id && o.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id &&  !db.StockInOrders.Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse").Where(a => a.StockOutStatuId != (int)StockOutStatu.Has && a.StorageLocation.LocationTypeId == (int)StorageLocationTypeStatus.Storage && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == warehouse_id && a.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.DefaultWebsiteId == website_id).Select(a=>a.LocationId).Distinct().Contains(o.LocationId)).OrderBy(o => o.StorageFloor.StorageAisle.StorageZone.SortOrder).FirstOrDefault();
                if (availableLocations != null)
                {
                    location_id = availableLocations.LocationId;
                }
                else
                {
                 
                    // Fallback when every candidate location already holds stock. It counts the
                    // stock-in orders per location for the same warehouse, website, location type
                    // and deletion state, giving one row per locationId with its count in num.
                    string sql = "select count(*) as num,a.locationId from logistics.stockInOrders a inner join logistics.storageLocations b on a.locationId=b.locationId left join [logistics].[StorageFloors] c on b.[FloorId]=c.FloorId left join [logistics].[StorageAisles] d on c.[AisleId]=d.[AisleId] left join [logistics].[StorageZones] e on d.[ZoneId] =e.[ZoneId] left join [logistics].[Storages] f on e.storageid = f.[StorageId] where a.warehouseId="+warehouse_id+" and f.DefaultWebsiteId="+website_id+" and a.stockoutStatuId!='15' and b.DeletionStateCode='0'  and b.locationTypeId="+(int)StorageLocationTypeStatus.Storage+" group by a.locationId";

                    // The query runs against the Logistics database through the static DB helper,
                    // not through the db context opened above.
                    var reslut =  DB.GetData(sql, DB.DataBase.Logistics);
                    var list = new List<StockInOrder>();

                    // Each row is parsed with int.Parse. TotalQuantity is reused here to carry the
                    // order count, not a stock quantity.
                    foreach (System.Data.DataRowView row in reslut.DefaultView)
                    {
                        // Only rows that have columns are turned into entities. The grouped query
                        // yields two columns per row, locationId and num.
                        if (row.Row.ItemArray.Count() > 0)
                        {
                            var entity = new StockInOrder
                            {
                                LocationId = int.Parse(row["locationId"].ToString()),
                                TotalQuantity = int.Parse(row["num"].ToString())
                            };
                            list.Add(entity);
                        }
                    }
                    if(list.Count > 0)
                    {
                        // Picks the location with the fewest orders. For example, if location 7
                        // has 3 orders and location 9 has 1, the result is 9. Enumerable.OrderBy
                        // is stable, so on a tie the row that came first from the SQL result wins.
                        location_id = list.OrderBy(p=>p.TotalQuantity).FirstOrDefault().LocationId;
                    }
                    else
                    {
                        // No location of the right type exists for this warehouse and website, so
                        // the caller gets a business error that uses the current user's language.
                        throw new MellatecException((int)ApiErrorId.DomainError, (int)WmsError.AvailableLocationNotFoundError, (int)ApiErrorType.BusinessError, MellatecContext.Current.User.Language);
                    }


                }
                
                // Only LocationId is filled in. Every other property of the returned
                // StorageLocation is left at its default.
                return new StorageLocation() { LocationId = location_id.Value };
            }
        }

        public List<Package> GetPackagesList(
          int warehouse_id, long? express_company_id, string express_order_no, DateTime? receive_from, DateTime? receive_to, long?background_user_id
            , int? reception_statu_id, int? return_package_id, int? owner_statu_id
            , int? package_statu_id, int? print_status_id)
        {
            using (var db = new Db(true))
            {
             
                // Each optional filter is written as a conditional that evaluates to true when its
                // argument is null or empty, so an omitted argument does not narrow the result.
                // The CreatedOn bounds are exclusive at both ends. Results are ordered by
                // SignInOn, earliest first.
                var packages = db.ExpressOrders.Include("Company").Include("ExpressOrderStatu").Include("OwnerStatu").Include("ReturnPackageStatu").Where(
                       u => u.WarehouseId == warehouse_id
                            && (express_company_id.HasValue ? u.ExpressCompanyId == express_company_id.Value : true)
                            && (string.IsNullOrEmpty(express_order_no) ? true : u.ExpressNo == express_order_no)
                            && (receive_from.HasValue ? u.CreatedOn > receive_from : true)
                            && (receive_to.HasValue ? u.CreatedOn < receive_to : true)
                            && (background_user_id.HasValue ? u.CreatedById == background_user_id.Value : true)
                            && (return_package_id.HasValue ? u.ReturnPackageStatuId == return_package_id.Value : true)
                            && (owner_statu_id.HasValue ? u.OwnerStatuId == owner_statu_id.Value : true)
                            && (print_status_id.HasValue ? u.PrintStatusId == print_status_id.Value : true)).OrderBy(u => u.SignInOn);
                var list = new List<Package>();
                // Enumerating the query runs it, which has to happen while db is still open. The
                // Include calls load Company and the status navigations that the converter may
                // read.
                foreach(var package in packages)
                {
                    list.Add(PackageConverter.ToPackage(package));
                }
                return list;
            }
        }
        
        public Package GetPackageDetail(long? express_company_id, string express_no)
        {
            using (var db = new Db(true))
            {
              
                  // The express number must match exactly, and the company is only checked when it
                  // is given. There is no ordering, so when several rows match, which one
                  // FirstOrDefault returns is not defined by this query.
                  var package = db.ExpressOrders.Include("Company").Include("ExpressOrderStatu").Include("OwnerStatu").Include("ReturnPackageStatu")
                       .FirstOrDefault(u => (express_company_id != null ? u.ExpressCompanyId == express_company_id : true)
                       && u.ExpressNo == express_no);
                
                // When nothing matches, the caller receives an empty Package rather than null, so
                // callers should check a field such as ExpressNo.
                var entity = new Package();
                if (package != null)
                {
                    entity.ExpressCompanyName = package.Company.CnName;
                    // A missing weight or volume becomes 0, so the result cannot tell "not
                    // recorded" apart from zero.
                    entity.Weight = package.Weight.HasValue ? Convert.ToDecimal(package.Weight) : 0;
                    entity.Volume = package.Volume.HasValue ? Convert.ToDecimal(package.Volume) : 0;
                    entity.ExpressNo = package.ExpressNo;
                    entity.ReceiverName = package.ReceiverName;
                    entity.Address = package.Address;
                    entity.OwnerStatus = package.OwnerStatu.CnName;
                    entity.ExpressOrderStatus = package.ExpressOrderStatu.CnName;
                    // The province, city and district names are read only when the matching id is
                    // set. Otherwise they keep their default values.
                    if (package.ProvinceId.HasValue)
                        entity.ProvinceName = package.Province.CnName;
                    
                    if (package.CityId.HasValue)
                        entity.CityName = package.City.CnName;
                    if (package.DistrictId.HasValue)
                        entity.DistrictName = package.District.CnName;
                    entity.Tel = package.Tel;
                    entity.Mobel = package.Mobile;
                }
                return entity;
            }
        }

        public List<StockInOrder> GetStockInOrdersList(int ware_house_id, DateTime? stock_in_from, DateTime? stock_in_to, string stock_in_no, string customer_code,
            long? background_user_id, int? stock_out_status_id, int? print_status_id, int? storage_id, int? zone_id, int? aisle_id, int? location_id,string express_no)
        {
            using (var db = new Db(true))
            {
                // The warehouse filter always applies and follows the location's floor, aisle,
                // zone and storage chain. The storage, zone, aisle and location filters narrow
                // that chain from the top down, and each is optional. As in the package list, the
                // CreatedOn bounds are exclusive and an empty string argument disables its filter.
                var query = db.StockInOrders.Include("ExpressOrder").Include("StockOutStatu").Include("PrintStatu").Include("StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse").Where(
                       o => (string.IsNullOrEmpty(stock_in_no) ? true : o.StockInSerialNo == stock_in_no)
                            && (string.IsNullOrEmpty(customer_code) ? true : o.CustomerCode == customer_code)
                            && (stock_in_from.HasValue ? o.CreatedOn > stock_in_from : true)
                            && (stock_in_to.HasValue ? o.CreatedOn < stock_in_to : true)
                            && (background_user_id.HasValue ? o.CreatedById == background_user_id.Value : true)
                            && (stock_out_status_id.HasValue ? o.StockOutStatuId == stock_out_status_id.Value : true)
                            && (print_status_id.HasValue ? o.PrintStatusId == print_status_id.Value : true)
                            && o.StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.WarehouseId == ware_house_id
                            && (storage_id.HasValue ? o.StorageLocation.StorageFloor.StorageAisle.StorageZone.StorageId == storage_id.Value : true)
                            && (zone_id.HasValue ? o.StorageLocation.StorageFloor.StorageAisle.ZoneId == zone_id.Value : true)
                            && (aisle_id.HasValue ? o.StorageLocation.StorageFloor.AisleId == aisle_id.Value : true)
                            && (location_id.HasValue ? o.LocationId == location_id.Value : true) 
                            && (!string.IsNullOrEmpty(express_no) ? o.ExpressOrder.ExpressNo == express_no : true));
                // Orders are returned with the most recently modified first.
                var stockIns = query.OrderByDescending(o => o.ModifiedOn);
                var list = new List<StockInOrder>();
                foreach (var item in stockIns)
                {
                    var entity = new StockInOrder();
                    entity.OrderNo = item.StockInSerialNo;
                    entity.CreatedOn = item.CreatedOn;
                    entity.StockInByName = item.CreatedByName;
                    entity.ExpressOrder = item.ExpressOrderId;
                    entity.Location = item.StorageLocation.LocationName;
                    entity.CustomerCode = item.CustomerCode;
                    // Null capacity, quantity, weight and volume are mapped to 0.
                    entity.TotalCapacity = item.TotalCapacity == null ? 0 : Convert.ToInt32(item.TotalCapacity);
                    entity.TotalQuantity = item.TotalQuantity == null ? 0 : Convert.ToInt32(item.TotalQuantity);
                    entity.StockOutStatus = item.StockOutStatu.CnName;
                    entity.ExpressNo = item.ExpressOrder.ExpressNo;
                    entity.PurchaseCsName = item.PurchaseCsName;
                    entity.Weight = item.Weight == null ? 0 : Convert.ToDecimal(item.Weight);
                    entity.Volume= item.Volume == null ? 0 : Convert.ToDecimal(item.Volume);
                    // The box serial number is read through StockOutBox only when BoxId has a
                    // value. Otherwise Box is null.
                    entity.Box = item.BoxId.HasValue ? item.StockOutBox.BoxSerialNo : null;
                    // If StockOutOn is null, Convert.ToDateTime returns DateTime.MinValue, so
                    // orders that have not been stocked out show that value rather than null.
                    entity.StockOutOn = Convert.ToDateTime(item.StockOutOn);
                    entity.StockOutByName = item.StockOutByName;
                    list.Add(entity);
                }
                return list;
            }
        }
    }
}
