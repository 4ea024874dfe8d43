/*
 * Returns stock-out check quantities for one loading record as a JSON object. A stored procedure
 * is called with the id query-string value, and its rows become per-warehouse detail entries.
 * Their quantities are summed into TotalQty, and the trimmed orderno value is returned as the
 * cabinet number.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;

namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    /// <summary>
    /// GetCheckInfoByCarRecord 的摘要说明
    /// </summary>
    public class GetCheckInfoByCarRecord : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            string id = context.Request.QueryString["id"];
            string orderNo = context.Request.QueryString["orderno"];
            if(string.IsNullOrEmpty(id))
            {
                throw new Exception("未找到单号");
            }

            SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@id",id),
                };

            // The stored procedure receives the raw id as its only parameter; a missing id is
            // rejected before this call.
            var dt = DB.GetData(DB.DataBase.Abroad, "dbo.GetStockOutCheckInfoQtyByCarRecord", parameters);
            CarReocrd result = new CarReocrd();
            List<CarRecordDetail> lstDetail = new List<CarRecordDetail>();

            int totalQty = 0;

            if (dt != null)
            {
                foreach (DataRow item in dt.Rows)
                {
                    // Each qty cell must hold integer text; for example rows of 3 and 5 give a
                    // TotalQty of 8, and a NULL or non-numeric cell makes int.Parse throw.
                    int qty = int.Parse(item["qty"].ToString());

                    totalQty += qty;
                    CarRecordDetail detail = new CarRecordDetail()
                    {
                        Sort = item["Sort"].ToString(),
                        Qty = qty,
                        Ware = item["WareHouseName"].ToString()
                    };
                    lstDetail.Add(detail);
                }
            }

            result.TotalQty = totalQty;
            result.Details = lstDetail;
            // The cabinet number is echoed from the request rather than read from the query
            // result.
            result.CabinetNo = orderNo.Trim();
            var json = JsonConvert.SerializeObject(result);

            context.Response.Write(json);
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

    /// <summary>
    /// JSON response shape: the summed quantity, the per-row details and the echoed cabinet number.
    /// </summary>
    public class CarReocrd
    {
        public string CabinetNo { get; set; }
        public int TotalQty { get; set; }

        public List<CarRecordDetail> Details { get; set; }
    }

    public class CarRecordDetail
    {
        public string Sort { get; set; }
        public int Qty { get; set; }
        public string Ware { get; set; }
    }
}
