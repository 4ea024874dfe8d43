/*
 * Finds the service outlet for an order and fills its warehouse id and region hierarchy. One
 * lookup reads a station code and walks the warehouse, district, city and province tables. Another
 * calls stored procedures with coordinates, trying the outlets in the given district first and
 * otherwise the nearest one. When several outlets are found, an outlet whose electronic fence
 * contains the address wins, else the closest one is taken and marked for confirmation. A further
 * lookup returns a list of the nearest outlets. Ids that cannot be resolved are left at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using System.Text.RegularExpressions;
using Mellatec.Basic.Services;
using PelbeRex.GrabGoods.Services;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Distance is set only when several district outlets are compared; IsNotSure comes from the
    /// stored procedure, or is forced true when the nearest of several outlets is chosen without a
    /// fence match.
    /// </summary>
    public class PopWarehouseInfo
    {
        /// <summary>
        /// 大区ID
        /// </summary>
        public long RegionId { get; set; }
        /// <summary>
        /// 省份ID
        /// </summary>
        public long ProvinceId { get; set; }
        /// <summary>
        /// 城市ID
        /// </summary>
        public long CityId { get; set; }
        /// <summary>
        /// 区ID
        /// </summary>
        public long DistrictId { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public long WarehouseId { get; set; }
        /// <summary>
        /// 距离
        /// </summary>
        public decimal? Distance { get; set; }
        /// <summary>
        /// 是否需要二次确认
        /// </summary>
        public bool IsNotSure { get; set; }
    }

    /// <summary>
    /// Lookups that map a station code or coordinates to a service outlet and its region hierarchy.
    /// </summary>
    public static class WarehouseHelper
    {
        /// <summary>
        /// 根据淘宝批次获取营业部信息
        /// </summary>
        /// <returns></returns>
        public static PopWarehouseInfo GetPopWarehouseByStationCode(ErpEntities db, string stationCode)
        {
            var wareGroupCode = stationCode;
            // The trailing digits, read as an int, become the group code, so "AB007" looks up "7".
            // A code with no trailing digits is used unchanged, and digits beyond the int range
            // throw.
            Match tmatch = Regex.Match(stationCode, @"\d+$");

            if (tmatch.Success)
            {
                wareGroupCode = (int.Parse(tmatch.Value)).ToString();
            }

            // When nothing matches, every id stays 0; region fields are filled only as far as the
            // district, city and province chain resolves.
            var popWare = new PopWarehouseInfo();

            // Only this passport context is created and disposed here; the ErpEntities db is
            // supplied by the caller and stays open afterwards.
            using (var passportEntity = new PassportEntities())
            {
                // The query has no ordering, so if several warehouses share the group code, which
                // one is taken is not fixed.
                var ware = passportEntity.Warehouses.FirstOrDefault(p => p.WareGroupCode == wareGroupCode);
                if (ware != null)
                {
                    popWare.WarehouseId = ware.WarehouseId;

                    // DistrictId is copied from the warehouse even if the district row is missing
                    // later.
                    popWare.DistrictId = ware.DistrictId;

                    var dct = db.Districts.FirstOrDefault(p => p.DistrictId == ware.DistrictId);

                    if (dct != null)
                    {
                        var ct = db.Cities.FirstOrDefault(p => p.CityId == dct.CityId);
                        if (ct != null)
                        {
                            popWare.CityId = ct.CityId;
                            // ProvinceId comes from the city row, so it is filled even when the
                            // province row is missing; only RegionId depends on that last lookup.
                            popWare.ProvinceId = ct.ProvinceId;
                            var pr = db.Provinces.FirstOrDefault(x => x.ProvinceId == ct.ProvinceId);
                            if (pr != null)
                            {
                                popWare.RegionId = pr.RegionId;
                            }
                        }
                    }
                }
            }
            return popWare;
        }


        /// <summary>
        /// 通过街道,区县计算出距离送货目的地最近的服务网点
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        /// <param name="districtId"></param>
        /// <param name="streetId"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static PopWarehouseInfo GetPopWarehouseByDistrictAdnStreet(string lat, string lng, long? districtId, long? streetId,long websiteId)
        {
            // Stays null when the district search is skipped, which sends control straight to the
            // coordinate-only search below.
            DataTable warehouseResult=null;
           
            PopWarehouseInfo popWare = new PopWarehouseInfo();
            // The district search runs only when latitude, longitude and district are all given;
            // otherwise the coordinate-only search is used.
            if (!string.IsNullOrEmpty(lat) && !string.IsNullOrEmpty(lng) && districtId!=null)
            {
                // districtId is known to be non-null here; a null streetId is sent as DBNull.
                var parameter = new SqlParameter[]{
                        new SqlParameter("@DistrictId", districtId??(object)DBNull.Value),
                        new SqlParameter("@StreetId", streetId??(object)DBNull.Value),
                        new SqlParameter("@LatSize", lat),
                        new SqlParameter("@LngSize", lng),
                        new SqlParameter("@WebsiteId", websiteId)
                        }; 

                warehouseResult = DB.GetData(DB.DataBase.Wms_NewPelberexCN, "dbo.GetPopWarehouseByDistrictAndStreet", parameter);
            }
            // When the district gives no outlet, the single nearest outlet is taken. If that also
            // finds nothing, all ids stay 0.
            if (warehouseResult==null || warehouseResult.Rows.Count == 0)  //未在区县里面找到营业网点
            {
                // This search also runs when the district search was skipped because lat or lng
                // was empty or null, and those values are passed unchanged.
                var parameter = new SqlParameter[]{
                        new SqlParameter("@LatSize", lat),
                        new SqlParameter("@LngSize", lng),
                        new SqlParameter("@WebsiteId", websiteId),
                        new SqlParameter("@TopNum", 1),
                        new SqlParameter("@Language","CN")
                        };

                warehouseResult = DB.GetData(DB.DataBase.Wms_NewPelberexCN, "dbo.GetPopWarehouseByLatAndLngSize", parameter);
                if (warehouseResult != null && warehouseResult.Rows.Count > 0)
                {
                    DataRow row = warehouseResult.Rows[0];
                    // Each id is read as a string and parsed, so a DBNull id column would give an
                    // empty string and make the parse throw; WarehouseId is parsed as int and must
                    // fit that range.
                    popWare.RegionId = long.Parse(row["RegionId"].ToString());
                    popWare.ProvinceId = long.Parse(row["ProvinceId"].ToString());
                    popWare.CityId = long.Parse(row["CityId"].ToString());
                    popWare.DistrictId = long.Parse(row["DistrictId"].ToString());
                    popWare.WarehouseId = int.Parse(row["WarehouseId"].ToString());
                    // A null IsNotSure counts as false, meaning no confirmation is needed.
                    popWare.IsNotSure = row["IsNotSure"] == DBNull.Value ? false : Convert.ToBoolean(row["IsNotSure"]);
                }
            }
            else
            {
                // Exactly one outlet in the district: it is used directly, with no fence check or
                // distance comparison.
                if (warehouseResult.Rows.Count == 1)  //仅在区县里面找到一个营业网点
                {
                    DataRow row = warehouseResult.Rows[0];
                    popWare.RegionId = long.Parse(row["RegionId"].ToString());
                    popWare.ProvinceId = long.Parse(row["ProvinceId"].ToString());
                    popWare.CityId = long.Parse(row["CityId"].ToString());
                    popWare.DistrictId = long.Parse(row["DistrictId"].ToString());
                    popWare.WarehouseId = int.Parse(row["WarehouseId"].ToString());
                    popWare.IsNotSure = row["IsNotSure"] == DBNull.Value ? false : Convert.ToBoolean(row["IsNotSure"]);
                }
                else //找到多个营业网点
                {
                    //先看配送地址在不在各个营业部的配送区域范围坐标内，
                    //如果在，则配送区域内的仓库拿单; 如果不在，再选择距离最近的营业部接单；
                    BusinessCitiesManager citiesManager = new BusinessCitiesManager();
                    // Keeps every outlet whose fence does not contain the address, so the nearest
                    // can be picked afterwards.
                    List<PopWarehouseInfo> warehouses = new List<PopWarehouseInfo>();
                    foreach (DataRow row in warehouseResult.Rows)
                    {
                        // The Size column from the procedure becomes Distance and is used only for
                        // sorting below.
                        var tempWarehouse=new PopWarehouseInfo()
                        {
                            RegionId = long.Parse(row["RegionId"].ToString()),
                            ProvinceId = long.Parse(row["ProvinceId"].ToString()),
                            CityId = long.Parse(row["CityId"].ToString()),
                            DistrictId = long.Parse(row["DistrictId"].ToString()),
                            WarehouseId = int.Parse(row["WarehouseId"].ToString()),
                            Distance = decimal.Parse(row["Size"].ToString()),
                            IsNotSure = row["IsNotSure"] == DBNull.Value ? false : Convert.ToBoolean(row["IsNotSure"])
                        };

                        // Rows are checked in the order the procedure returns them. The first
                        // outlet whose fence contains the coordinates is returned at once and
                        // keeps its own IsNotSure value.
                        if (citiesManager.CheckLatAndLngInWarehouseElectronicFence(tempWarehouse.WarehouseId, lat, lng,"CN"))
                        {
                            return tempWarehouse;
                        }

                        warehouses.Add(tempWarehouse);
                    }

                    // There were at least two rows and none matched a fence, so the list is not
                    // empty. For example, distances 3.2, 1.5 and 4.0 pick the 1.5 outlet, and
                    // equal distances keep the procedure's order.
                    popWare = warehouses.OrderBy(x => x.Distance).FirstOrDefault(); //选择距离最近的营业部
                    // The pick is based only on distance, so it is always marked for a second
                    // confirmation, whatever the row said.
                    popWare.IsNotSure = true;
                }
            }

            // All ids are 0 when neither search found a row.
            return popWare;
        }


        /// <summary>
        /// 获取距离指定坐标最近的营业网点信息
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Api.Domain.Warehouse> GetWarehouseByLatAndLng(string lat, string lng, string language, int topNum = 3, int websiteId = 9, int businessType = 1)
        {
            // With the defaults, this asks for the three nearest outlets of website 9 and business
            // type 1; the language is passed through to the procedure.
            var parameter = new SqlParameter[]{
                        new SqlParameter("@WebsiteId", websiteId),
                        new SqlParameter("@LatSize", lat),
                        new SqlParameter("@LngSize", lng),
                        new SqlParameter("@Language", language),
                        new SqlParameter("@TopNum", topNum),
                        new SqlParameter("@WarehouseBusinessType", businessType)
                        };

            var warehouseResult = DB.GetData(DB.DataBase.Wms_NewPelberexCN, "dbo.GetWarehouseByLatAndLngSizeByType", parameter);

            // The rows are converted to the Warehouse domain type by the ToList extension on the
            // result table.
            return warehouseResult.ToList<Mellatec.Api.Domain.Warehouse>();
        }
    }
}
