/*
 * Reads vehicles and vehicle models from the Main database through stored procedures and maps each
 * returned DataTable to a typed list with ToList<T>. No state is held, so every call runs a fresh
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;


namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 车辆管理
    /// </summary>
    public class VehicleCarsManage
    {
        /// <summary>
        ///  车辆搜索查询
        /// </summary>
        /// <returns></returns>
        public List<VehicleCars> GetVehicleCars(Guid? carUniqueId, Guid? modelId=null)
        {
           
            // A missing Guid is sent as DBNull.Value so the procedure receives SQL NULL for that
            // filter; with both null, which cars come back is decided inside dbo.GetVehicleCars.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@UniqueId",carUniqueId.HasValue? carUniqueId.GetValueOrDefault():System.DBNull.Value),
                new SqlParameter("@ModelId",modelId.HasValue? modelId.GetValueOrDefault():System.DBNull.Value)

            };
            var list = DB.GetData(DB.DataBase.Main, "dbo.GetVehicleCars", parameters);
            return list.ToList<VehicleCars>();
        }

        //获取model
        public List<VehicleModels> GetVehicleModels()
        {

            // The procedure takes no arguments, so an empty parameter array is passed.
            SqlParameter[] parameters = new SqlParameter[]
            {
            };
            var list = DB.GetData(DB.DataBase.Main, "dbo.GetVehicleModels", parameters);
            return list.ToList<VehicleModels>();
        }

    }
}
