/*
 * Returns a JSON summary, grouped by warehouse, for the record chosen by the id query parameter.
 * dbo.GetWareCollectInfoByCarRecord on the WmsAbroad database returns a header table and a detail
 * table. The header supplies the cabinet number and the stock-out date. Each detail row becomes a
 * CabinetWareDetail holding its type, count, weight and volume as strings.
 */
namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using Mellatec.Data.SqlClient;

    public class GetWareCollectInfoByCarRecord : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            var id = context.Request.QueryString["id"];
            // A missing or empty id throws instead of writing a response.
            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("未找到单号");
            }
            var p = new SqlParameter[]
                {
                   new SqlParameter("@id",id),
                };
            var ds = DB.GetDataSet(DB.DataBase.WmsAbroad, "dbo.GetWareCollectInfoByCarRecord", p);

            var model = new CabinetReocrd();
            var detailsList = new List<CabinetWareDetail>();

            var table = ds.Tables[0];
            // With no header row, CabinetNo and StockOutOn stay null and serialize as null.
            if (table.Rows.Count>0)
            {
                model.CabinetNo = table.Rows[0]["AbroadOrderNo"].ToString();
                // OutOperationTime must hold a date; it is formatted with the server culture's
                // short date pattern.
                model.StockOutOn = ((DateTime)table.Rows[0]["OutOperationTime"]).ToShortDateString();
            }

            var details = ds.Tables[1];
            // Detail rows are copied in the order the procedure returns them.
            if (details != null)
            {
                foreach (DataRow dr in details.Rows)
                {
                    var json = new CabinetWareDetail
                    {
                        Ware = dr["WareHouseName"].ToString(),
                        Type = dr["CollectType"].ToString(),
                        TypeCount = dr["CollectCount"].ToString(),
                        Weight = dr["TotalWeight"].ToString(),
                        Volume = dr["TotalVolume"].ToString(),
                    };
                    detailsList.Add(json);
                }
            }
            // Details is always set, so it serializes as an array, which is empty when there are
            // no detail rows.
            model.Details = detailsList;



            var result = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            context.Response.Write(result);
            context.Response.End();
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }

    public class CabinetReocrd
    {
        public string CabinetNo { get; set; }
        public string StockOutOn { get; set; }

        public List<CabinetWareDetail> Details { get; set; }
    }

    public class CabinetWareDetail
    {
        public string Ware { get; set; }
        public string Type { get; set; }
        public string TypeCount { get; set; }
        public string Weight { get; set; }
        public string Volume { get; set; }
    }
}
