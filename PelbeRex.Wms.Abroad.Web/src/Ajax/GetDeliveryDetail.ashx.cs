/*
 * Answers an AJAX GET with a JSON array with one entry per box of a transnational express order,
 * chosen by the numeric id query parameter. ProcessRequest builds one SQL text, runs it through
 * DB.GetData against the Erp database, and maps each row to a DeliveryJson whose properties are
 * all strings. Json.NET then serializes the list. Order-level fields such as receiver, address and
 * express number repeat on every box row.
 */
namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Web;
    using Mellatec.Data.SqlClient;

    public class GetDeliveryDetail : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            using (var entities = new ErpEntities())
            {
                long? id = null;
                if (!string.IsNullOrEmpty(context.Request.QueryString["id"]))
                {
                    // long.Parse throws on a non-numeric id; a missing or empty id leaves id null.
                    id = long.Parse(context.Request.QueryString["id"]);
                }
                StringBuilder sb = new StringBuilder();
                // num numbers the rows 1, 2, 3 in box serial order; a null stockouton falls back
                // to the current date, and style 23 renders it as yyyy-mm-dd.
                sb.AppendFormat(" select row_number() over (order by c.boxserialno) as num,b.expressno,CONVERT(varchar(100),isnull(b.stockouton,getdate()),23) as stockouton,b.stockoutbyname,b.Address,b.[ReceiverName],b.Mobile,b.customercode,c.boxserialno,d.BoxLength,d.BoxWidth,d.BoxHeight,  ");
                // Volume weight is length × width × height / 6000, rounded to three places: a 60 ×
                // 50 × 40 box gives 120000 / 6000 = 20.000. A null freight becomes 0.
                sb.AppendFormat(" round((d.BoxLength*d.BoxWidth*d.BoxHeight)/6000.0,3) as volumeWeight,isnull([ActualCustomerAbroadFreight],0) as freight  ");
                sb.AppendFormat(" from [logistics].[TransnationalExpressOrderItems] as a ");
                sb.AppendFormat(" left join [logistics].[TransnationalExpressOrders] as b on a.[TransnationalId]=b.[TransnationalId]");
                sb.AppendFormat(" left join [logistics].[StockOutBoxes] as c on a.boxid =c.boxid ");
                // Dimensions come from a second StockOutBoxes row with the same serial number but
                // a different BoxId. With no such row, d is null and the size and weight columns
                // come out empty; with several, the box is repeated.
                sb.AppendFormat(" left join  [logistics].[StockOutBoxes] as d on c.boxserialno =d.BoxSerialNo and c.BoxId!=d.BoxId ");
                sb.AppendFormat(" where a.[TransnationalId]='{0}' ", id);

                DataTable dt = DB.GetData(sb.ToString(), DB.DataBase.Erp);
                var Detail = new List<DeliveryJson>();
                // When GetData returns null, the response is an empty JSON array.
                if (dt!=null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Every column is copied with ToString, so numbers keep their database
                        // text form and nulls become empty strings.
                        var json = new DeliveryJson
                        {
                            ReceiverName = dr["ReceiverName"].ToString(),
                            Mobile = dr["Mobile"].ToString(),
                            CustomerCode = dr["customercode"].ToString(),
                            Address = dr["Address"].ToString(),
                            BoxSerialNo = dr["boxserialno"].ToString(),
                            ExpressNo = dr["expressno"].ToString(),
                            Length = dr["BoxLength"].ToString(),
                            Width = dr["BoxWidth"].ToString(),
                            Height = dr["BoxHeight"].ToString(),
                            Num = dr["num"].ToString(),
                            StockOutOn = dr["stockouton"].ToString(),
                            StockOutName = dr["stockoutbyname"].ToString(),
                            Freight = dr["freight"].ToString(),
                            Weight = dr["volumeWeight"].ToString()
                        };
                        Detail.Add(json);
                    }
                }


                var result = Newtonsoft.Json.JsonConvert.SerializeObject(Detail);
                context.Response.Write(result);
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

    public class DeliveryJson
    {
        public string CustomerCode { get; set; }
        public string ReceiverName { get; set; }

        public string Mobile { get; set; }
        public string Address { get; set; }
        public string StockOutOn { get; set; }
        public string ExpressNo { get; set; }
        public string BoxSerialNo { get; set; }
        public string Length { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string Freight { get; set; }
        public string StockOutName { get; set; }
        public string Num { get; set; }

    }



}
