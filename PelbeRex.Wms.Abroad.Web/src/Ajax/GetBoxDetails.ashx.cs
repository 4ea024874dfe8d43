/*
 * Returns box details for a comma-separated list of box ids as a JSON list of TransportBox. The id
 * text is trimmed and split, and only entries that parse as long are kept and placed into the IN
 * clause. The query joins each box to other box rows with the same serial, to its freight type and
 * customer, and optionally to its storage. Each row is mapped into a TransportBox stamped with the
 * current time as the stock-out time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using Mellatec.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Mellatec.Api.Domain;

namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    /// <summary>
    /// GetBoxDetails 的摘要说明
    /// </summary>
    public class GetBoxDetails : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            using (var auction = new ErpEntities())
            {
                string id = context.Request.QueryString["id"];
                if (!string.IsNullOrEmpty(id))
                {
                    // The id list must end with a trailing comma: everything after the last comma
                    // is dropped, so "12,34," becomes "12,34", and a value with no comma at all
                    // makes Substring throw.
                    id = id.Substring(0, id.LastIndexOf(',')).Trim();
                }
                else
                {
                    throw new Exception("未找到箱子信息");
                }
                // Only entries that parse as long survive, so " 12 , x, 34" becomes "12,34";
                // because the list is built into the SQL text instead of bound as parameters, this
                // filter controls what reaches the IN clause.
                id = string.Join(",", id.Split(',').Select(s => s.Trim()).Where(s => { long boxId; return long.TryParse(s, out boxId); }));

                StringBuilder strSql = new StringBuilder();
                strSql.AppendFormat("  SELECT  a.boxid,a.boxserialno,a.abroadboxvolume,c.Code,a.abroadboxweight,a.cn2thfreightamount,a.[VerificationCode],a.[VerificationByName],CEILING(ISNULL(a.BoxLength,0)) AS BoxLength,CEILING(ISNULL(a.BoxWidth,0)) AS BoxWidth,CEILING(ISNULL(a.BoxHeight,0)) AS BoxHeight, ");

                strSql.AppendFormat(" getdate() as stockouton,a.CustomerCode  ,d.customername,c.cnname,f.StorageCode,b.E3SubCataName   FROM logistics.StockOutBoxes AS a ");
                // This self-join returns only boxes whose serial number is shared by at least one
                // other box row, and a box appears once for each such partner; b supplies the
                // cabinet name.
                strSql.AppendFormat(" INNER JOIN logistics.StockOutBoxes AS b ON a.BoxSerialNo=b.BoxSerialNo AND a.BoxId!=b.BoxId ");
                strSql.AppendFormat("  INNER JOIN dic.TransnationalFreightTypes AS c ON a.TranationalFreightTypeId=c.ID ");
                strSql.AppendFormat(" INNER JOIN crm.Customers AS d ON a.CustomerCode=d.CustomerCode ");
                strSql.AppendFormat(" left JOIN logistics.Storages AS f ON a.StorageId=f.StorageId ");

                // If no entry survived the filter, the IN clause is empty and the query fails on
                // SQL Server.
                strSql.AppendFormat(" where a.boxid in ({0}) ", id);

                var dt = DB.GetData(strSql.ToString(), DB.DataBase.Erp);
                List<Mellatec.Api.Domain.TransportBox> lst = new List<Mellatec.Api.Domain.TransportBox>();
                // The volume and weight casts throw on a NULL column, while an empty freight
                // amount becomes zero.
                if (dt != null)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        // The box dimensions, rounded up by CEILING in SQL, are joined as
                        // length*width*height into PostalCode, for example 40*30*25, and the
                        // partner row's subcategory name goes into CabinetNo.
                        Mellatec.Api.Domain.TransportBox rb = new Mellatec.Api.Domain.TransportBox()
                        {
                            CustomerCode = item["customercode"].ToString(),
                            Serail = item["boxserialno"].ToString(),
                            StorageCode = item["StorageCode"].ToString(),
                            StockOutOn = DateTime.Now,
                            PrintStockOutOn = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                            CustomerName = item["CustomerName"].ToString(),
                            VerificationByName = item["VerificationByName"].ToString(),
                            VerificationCode = item["VerificationCode"].ToString(),
                            FreightType = item["cnname"].ToString(),
                            FreightCode = item["Code"].ToString(),
                            AbroadVolume = (decimal)item["AbroadBoxVolume"],
                            AbroadWeight = (decimal)item["AbroadBoxWeight"],
                            PostalCode = item["BoxLength"].ToString() + "*" + item["BoxWidth"].ToString() + "*" + item["BoxHeight"].ToString(),
                            CabinetNo = item["E3SubCataName"].ToString(),
                            CN2THFreightAmount = !string.IsNullOrEmpty(item["CN2THFreightAmount"].ToString()) ? decimal.Parse(item["CN2THFreightAmount"].ToString()) : decimal.Zero
                        };
                        lst.Add(rb);
                    }
                }
                //直接返回Json字符串
                var d = Newtonsoft.Json.JsonConvert.SerializeObject(lst);

                context.Response.Write(d);
                context.Response.End();


            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
