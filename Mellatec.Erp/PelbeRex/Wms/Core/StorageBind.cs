/*
 * Supplies warehouse data to the WMS pages in two styles. GetWareHouseByUserId and
 * GetExpressAllTargetWare call stored procedures through DB.GetData, copy each DataTable row into
 * a Mellatec.Api.Domain.Warehouse and return the list sorted by SortOrder, turning any failure
 * into a plain Exception carrying the original message. The Bind* methods query ErpEntities
 * directly and fill an ASP.NET DropDownList, each one level down the chain Warehouse, Storage,
 * StorageZone, StorageAisle, StorageFloor, StorageLocation and filtered by the parent id picked in
 * the list above it. Every dropdown skips rows whose DeletionStateCode is not 0 and gets a "请选择"
 * entry with value 0 at the top.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain;
using System.Data.SqlClient;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using Storage = Mellatec.Data.SqlClient.Storage;
using StorageLocation = Mellatec.Data.SqlClient.StorageLocation;


namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 仓库数据绑定类
    /// </summary>
    public class StorageBind
    {
        //获取用户仓库
        public static List<Warehouse> GetWareHouseByUserId(long userId, string language, byte type_id)
        {
            // Stays empty when the procedure returns no rows, so the filter and sort below then
            // return an empty list rather than null.
            List<Warehouse> reData = new List<Warehouse>();
            try
            {

                // Only the user and language go to the procedure; type_id is applied in memory
                // after all of the user's warehouses are read.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@UserId", userId),
                    new SqlParameter("@Language", language)


                };
                System.Data.DataTable table = DB.GetData(DB.DataBase.MainRead, "dbo.GetAdminUserWarehouse", sqlParameters);
                if (table.Rows.Count > 0)
                {
                    foreach (System.Data.DataRowView row in table.DefaultView)
                    {
                        var warehouse = new Warehouse();
                        // WarehouseId goes through ToString and long.Parse, so an empty column
                        // throws FormatException; the direct casts below need non-null columns of
                        // exactly these types (SortOrder must come back as bigint, or the unboxing
                        // cast throws), and any of these errors is rewrapped by the catch.
                        warehouse.WarehouseId = long.Parse(row["WarehouseId"].ToString());
                        warehouse.WarehouseName = row["WareHouseName"].ToString();
                        warehouse.UniqueId = (Guid)row["UniqueId"];
                        warehouse.IsAbroad = (bool)row["IsAbroad"];
                        warehouse.IsForTest = (bool)row["IsForTest"];
                        warehouse.IsNative = (bool)row["IsNative"];
                        warehouse.IsAgent = (bool)row["IsAgent"];
                        warehouse.IsFenCang = (bool)row["IsFenCang"];
                        warehouse.IsZongCang = (bool)row["IsZongCang"];
                        warehouse.SortOrder = (long)row["SortOrder"];
                        reData.Add(warehouse);

                    }
                }

                // type_id 10 keeps IsAbroad warehouses, 5 keeps IsNative and 20 keeps IsAgent; any
                // other value, for example 0, keeps the whole list.
                if (type_id == 10)
                {
                    reData = reData.Where(p => p.IsAbroad == true).ToList();
                }
                else if (type_id == 5)
                {
                    reData = reData.Where(p => p.IsNative == true).ToList();
                }
                else if (type_id == 20)
                {
                    reData = reData.Where(p => p.IsAgent == true).ToList();

                }

                // Sorting comes after filtering; OrderBy is stable, so warehouses with equal
                // SortOrder keep the order the procedure returned.
                reData = reData.OrderBy(p => p.SortOrder).ToList();


                return reData;
            }
            catch (Exception ex)
            {
                // Only the caught exception's message is carried over; it is not attached as
                // InnerException, so its type and stack trace do not reach the caller.
                throw new Exception($" 获取用户仓库异常，失败原因：{ex.Message}");

            }
        }
        // 获取同程所有仓库信息
        public static List<Warehouse> GetExpressAllTargetWare(int? ware_id, string language)
        {

            var reData = new List<Warehouse>();
            try
            {

                // Unlike GetWareHouseByUserId, the warehouse id goes to the procedure itself, so
                // any narrowing by ware_id happens in dbo.GetBusinessExpressWareList.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@WareId", ware_id),
                    new SqlParameter("@Language", language)

                };
                System.Data.DataTable table = DB.GetData(DB.DataBase.MainRead, "dbo.GetBusinessExpressWareList", sqlParameters);
                if (table.Rows.Count > 0)
                {
                    foreach (System.Data.DataRowView row in table.DefaultView)
                    {
                        var ware = new Warehouse();
                        ware.WarehouseId = long.Parse(row["WarehouseId"].ToString());
                        ware.WarehouseName = row["WareHouseName"].ToString();
                        ware.Tel = row["Tel"].ToString();
                        ware.Mobile = row["Mobile"].ToString();
                        ware.LatSize = row["LatSize"].ToString();
                        ware.LngSize = row["LngSize"].ToString();
                        ware.Address = row["Address"].ToString();
                        // A DBNull column gives an empty string from ToString, so a missing
                        // DistrictId or CityId leaves the property at its default instead of
                        // throwing in long.Parse.
                        if (!string.IsNullOrEmpty(row["DistrictId"].ToString()))
                        {
                            ware.DistrictId = long.Parse(row["DistrictId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["CityId"].ToString()))
                        {
                            ware.CityId = long.Parse(row["CityId"].ToString());
                        }
                        // SortOrder is unboxed directly and must be a non-null bigint, whereas the
                        // other text columns tolerate DBNull through ToString.
                        ware.SortOrder = (long)row["SortOrder"];
                        ware.WarehouseFullName = row["WareHouseFullName"].ToString();
                        reData.Add(ware);

                    }
                }

                // No type filter here; every row returned is kept and only ordered by SortOrder.
                reData = reData.OrderBy(p => p.SortOrder).ToList();


                return reData;
            }
            catch (Exception ex)
            {


                throw new Exception($" 获取仓库异常，失败原因：{ex.Message}");

            }
        }
        //绑定仓库（默认请求仓库列表）
        public static void BindWareHouse(DropDownList ddl)
        {
            // A new ErpEntities context per call; ToList runs the query inside the using block, so
            // the control binds to loaded objects before the context is disposed.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Lists every warehouse not marked deleted, with no per-user restriction, unlike
                // GetWareHouseByUserId.
                var list = db.Warehouses.Where(o =>o.DeletionStateCode ==0 ).ToList();
                // The placeholder is a new, unsaved entity that exists only in this list, so value
                // 0 is what a page reads back when nothing is chosen.
                list.Insert(0, new Mellatec.Data.SqlClient.Warehouse { WareHouseName = "请选择", WarehouseId = 0 });
                ddl.DataSource = list;
                // DataTextField and DataValueField are property names looked up on each item at
                // bind time, so they must match the entity properties exactly.
                ddl.DataTextField = "WareHouseName";
                ddl.DataValueField = "WarehouseId";
                ddl.DataBind();
            }
        }

        //绑定库区
        public static void BindStorage(DropDownList ddl, long? WareHouseId)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // With a null WareHouseId the filter becomes WarehouseId == 0, so BindStorage(ddl,
                // null) normally shows just "请选择" plus any rows whose WarehouseId is 0.
                var list = db.Storages.Where(o => o.DeletionStateCode == 0 && (WareHouseId.HasValue ? o.WarehouseId == WareHouseId : o.WarehouseId == 0)).ToList();
                list.Insert(0, new Storage { StorageName = "请选择", StorageId = 0 });
                ddl.DataSource = list;
                ddl.DataTextField = "StorageName";
                ddl.DataValueField = "StorageId";
                ddl.DataBind();
            }
        }
        //绑定区域 
        public static void BindZone(DropDownList ddl, long? StorageId)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Same null rule as BindStorage: a null StorageId matches only zones whose
                // StorageId is 0.
                var list = db.StorageZones.Where(o => o.DeletionStateCode == 0 && (StorageId.HasValue ? o.StorageId == StorageId : o.StorageId == 0)).ToList();
                list.Insert(0, new StorageZone { ZoneName = "请选择", ZoneId = 0 });
                ddl.DataSource = list;
                ddl.DataTextField = "ZoneName";
                ddl.DataValueField = "ZoneId";
                ddl.DataBind();
            }
        }


        //绑定巷道
        public static void BindAisle(DropDownList ddl, long? ZoneId)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // A null ZoneId matches only aisles stored with ZoneId 0, so a cleared zone choice
                // leaves just the placeholder.
                var list = db.StorageAisles.Where(o => o.DeletionStateCode == 0 && (ZoneId.HasValue ? o.ZoneId == ZoneId : o.ZoneId == 0)).ToList();
                list.Insert(0, new StorageAisle { AisleName = "请选择", AisleId = 0 });
                ddl.DataSource = list;
                ddl.DataTextField = "AisleName";
                ddl.DataValueField = "AisleId";
                ddl.DataBind();
            }
        }
        //绑定楼层
        public static void BindFloor(DropDownList ddl, long? aisleId)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // A null aisleId matches only floors stored with AisleId 0.
                var list = db.StorageFloors.Where(o => o.DeletionStateCode == 0 && (aisleId.HasValue ? o.AisleId == aisleId : o.AisleId == 0)).ToList();
                list.Insert(0, new StorageFloor { FloorName = "请选择", FloorId = 0 });
                ddl.DataSource = list;
                ddl.DataTextField = "FloorName";
                ddl.DataValueField = "FloorId";
                ddl.DataBind();
            }
        }
        //绑定库位
        public static void BindLocation(DropDownList ddl, long? floorId)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Last level of the chain; a null floorId matches only locations stored with
                // FloorId 0.
                var locationlist = db.StorageLocations.Where(o => o.DeletionStateCode == 0 && (floorId.HasValue ? o.FloorId == floorId : o.FloorId == 0)).ToList();
                locationlist.Insert(0, new StorageLocation { LocationName = "请选择", LocationId = 0 });
                ddl.DataSource = locationlist;
                ddl.DataTextField = "LocationName";
                ddl.DataValueField = "LocationId";
                ddl.DataBind();
            }
        }


    }
}
