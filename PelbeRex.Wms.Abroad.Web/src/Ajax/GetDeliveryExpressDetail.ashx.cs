/*
 * Returns, as one JSON object, the data used to print the express labels of a delivery. The stored
 * procedure dbo.GetDeliverExpressPrintDetail on the WmsAbroad database yields a header table and a
 * box table. ProcessRequest copies the first header row into a PrintDeveryExpress and attaches one
 * PrintBoxDetail per box row. It then sets BoxCount from the box rows and writes the serialized
 * model.
 */
namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using Mellatec.Data.SqlClient;

    public class GetDeliveryExpressDetail : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            // Only an empty id skips the work and leaves the response body empty; a missing id is
            // null, passes this test and goes on to the query.
            if (context.Request.QueryString["id"] != "")
            {            

                var id = context.Request.QueryString["id"];
                // The id reaches the procedure as a parameter, not as part of the command text.
                SqlParameter[] p = new SqlParameter[]
                {
                   new SqlParameter("@id",id),
                };
                var ds = DB.GetDataSet(DB.DataBase.WmsAbroad,"dbo.GetDeliverExpressPrintDetail",p);

                PrintDeveryExpress model = new PrintDeveryExpress();

                // The procedure must return at least two tables, and the first must have a row,
                // since row 0 is read without a check.
                var table = ds.Tables[0];
                var boxes = ds.Tables[1];
                var boxCount = boxes.Rows.Count;
                model.OrderNo = table.Rows[0]["OrderNo"].ToString();
                model.CustomerCode = table.Rows[0]["CustomerCode"].ToString();
                // Single quotes are stripped from the receiver name, the address and the QC
                // address, while the other fields keep them.
                model.ReceName = table.Rows[0]["ReceiverName"].ToString().Replace("'","");
                model.Mobile = table.Rows[0]["Mobile"].ToString();
                model.Address = table.Rows[0]["Address"].ToString().Replace("'", "");
                model.QcAddress = table.Rows[0]["QcAddress"].ToString().Replace("'", "");
                // DBNull converts to an empty string, so a null ServiceTypeId leaves the nullable
                // property null rather than reaching Byte.Parse.
                if (!string.IsNullOrEmpty(table.Rows[0]["ServiceTypeId"].ToString()))
                {
                    model.ServiceTypeId = Byte.Parse(table.Rows[0]["ServiceTypeId"].ToString());
                }
                if (!string.IsNullOrEmpty(table.Rows[0]["TargetWarehouseId"].ToString()))
                {
                    // The warehouse print fields are read only when a target warehouse is set.
                    // Each is copied only when non-empty, so absent ones serialize as null.
                    model.TargetWarehouseId = int.Parse(table.Rows[0]["TargetWarehouseId"].ToString());
                    if (!string.IsNullOrEmpty(table.Rows[0]["PrintCnName"].ToString()))
                    {
                        model.PrintCnName = (table.Rows[0]["PrintCnName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[0]["PrintEnName"].ToString()))
                    {
                        model.PrintEnName = (table.Rows[0]["PrintEnName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[0]["WareGroupCode"].ToString()))
                    {
                        model.WareGroup = (table.Rows[0]["WareGroupCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[0]["WarehouseKhName"].ToString()))
                    {
                        model.WareKhName = (table.Rows[0]["WarehouseKhName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(table.Rows[0]["WareTel"].ToString()))
                    {
                        model.WareTel = (table.Rows[0]["WareTel"].ToString());
                    }
                }

                // BoxCount equals the number of rows in the box table: three box rows give 3 and
                // three entries in Boxes.
                model.BoxCount = boxCount;
                var BoxesList = new List<PrintBoxDetail>();
                foreach (DataRow dr in boxes.Rows)
                {
                    var box = new PrintBoxDetail
                    {
                        BoxSerialNo = dr["BoxSerialNo"].ToString(),
                        Code = dr["StorageCode"].ToString(),
                        Weight = dr["Weight"].ToString(),
                        Size = dr["Size"].ToString(),
                    };
                    BoxesList.Add(box);
                }

                model.Boxes = BoxesList;


                var result = Newtonsoft.Json.JsonConvert.SerializeObject(model);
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

    public class PrintDeveryExpress
    {
        public string OrderNo { get; set; }

        public string ReceName { get; set; }
        public string QcAddress { get; set; }

        public int BoxCount { get; set; }

        public string Mobile { get; set; }
        public string Address { get; set; }

        public string CustomerCode { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string PrintCnName { get; set; }

        public string PrintEnName { get; set; }

        public string WareGroup { get; set; }

        public string WareKhName { get; set; }

        public string WareTel { get; set; }

        public byte? ServiceTypeId { get; set; }

        public List<PrintBoxDetail> Boxes { get; set; }
    }

    /// <summary>
    /// One box line; Weight and Size hold the procedure's values as text.
    /// </summary>
    public class PrintBoxDetail
    {
        public string BoxSerialNo { get; set; }
        public string Code { get; set; }
        public string Weight { get; set; }
        public string Size { get; set; }

    }



}
