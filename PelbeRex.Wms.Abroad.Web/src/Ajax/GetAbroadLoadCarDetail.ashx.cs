/*
 * Answers an AJAX request for the orders behind one loading record, selected by the id
 * query-string value. It runs one parameterized query that joins the orders to their customers and
 * to the matching operation records. Each returned row is copied into a fresh
 * TransnationExpressOrder with nulls turned into empty strings. The list is then written to the
 * response as a JSON array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    /// <summary>
    /// GetAbroadLoadCarDetail 的摘要说明
    /// </summary>
    public class GetAbroadLoadCarDetail : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            using (var auction = new ErpEntities())
            {
                // The id is passed to SQL as a parameter and is not parsed here, so its format is
                // checked only by the database.
                string id = context.Request.QueryString["id"];
                // A missing or empty id throws instead of returning an empty array, so the caller
                // sees a server error.
                if (string.IsNullOrEmpty(id))
                {
                    throw new Exception("装车ID");
                }
                StringBuilder strSql = new StringBuilder();
                strSql.AppendFormat("   SELECT  a.OrderNo,a.CustomerCode,B.CustomerName,a.Mobile,a.Address,c.OperationByName FROM logistics.TransnationalExpressOrders a ");
                // The LEFT JOIN keeps orders that have no matching operation record; an order with
                // several matching records comes back once per record.
                strSql.Append(" INNER JOIN CRM.Customers AS b ON a.CustomerCode = b.CustomerCode LEFT  JOIN  logistics.TransnationalOrderOperationRecords c ON a.TransnationalId=c.TransnationalId AND  c.TypeId=12 WHERE a.RecordId = @RecordId ");
                // ExecuteStoreQuery maps result columns to properties by name, so a renamed column
                // leaves its property null.
                var rows = auction.ExecuteStoreQuery<TransnationExpressOrder>(strSql.ToString(), new SqlParameter("@RecordId", id)).ToList();
                List<TransnationExpressOrder> lst = new List<TransnationExpressOrder>();
                if (rows != null)
                {
                    foreach (var item in rows)
                    {
                        // Null text columns become "" here, so the JSON holds empty strings rather
                        // than nulls for these five fields.
                        TransnationExpressOrder rb = new TransnationExpressOrder()
                        {
                            CustomerCode = item.CustomerCode ?? string.Empty,
                            CustomerName = item.CustomerName ?? string.Empty,
                            Mobile = item.Mobile ?? string.Empty,
                            Address = item.Address ?? string.Empty,
                            OrderNo = item.OrderNo ?? string.Empty
                        };
                        lst.Add(rb);
                    }
                }
                //直接返回Json字符串
                var d = Newtonsoft.Json.JsonConvert.SerializeObject(lst);

                context.Response.Write(d);
                // Response.End stops the request here; the using block still disposes the context
                // as the exception unwinds.
                context.Response.End();


            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Row shape shared by the store query and the JSON output; property names must match the
    /// selected column aliases.
    /// </summary>
    public class TransnationExpressOrder
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string OrderNo { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string OperationByName { get; set; }

    }
}
