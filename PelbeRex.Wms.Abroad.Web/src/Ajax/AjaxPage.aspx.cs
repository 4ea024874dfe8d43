/*
 * Answers an AJAX request with JSON about outbound boxes. Page_Load takes the comma-terminated
 * boxIds parameter and passes the trimmed list to GetList. GetList loads the matching boxes that
 * have no target warehouse, maps each one to a ReturnInfo row, writes the array as the whole
 * response and ends the request. GetCustomerOrderDetail is a separate lookup that reads an order's
 * customer and then maps the first row of the dbo.GetCustomerOrder result into a CustomerOrder.
 */
using System;
using System.Web.UI;
using Mellatec.Data.SqlClient;
using System.Linq;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using Mellatec.Utilities;
using System.Data;
using Newtonsoft.Json;

namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    public partial class AjaxPage : System.Web.UI.Page
    {
        /// <summary>
        /// boxIds is expected to end with a comma, which is stripped before parsing. Example:
        /// "12,15," becomes "12,15". An input with no comma makes Remove throw.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Request.Params looks in the query string, form, cookies and server variables, so
            // boxIds can come from either a GET or a POST.
            var boxIds = Request.Params["boxIds"];
            if (!string.IsNullOrEmpty(boxIds))
            {
                // Only the last comma is removed, wherever it sits. For example, "12,15" with no
                // trailing comma becomes "1215" and is read as a single id.
                GetList(boxIds.Remove(boxIds.LastIndexOf(","), 1));
            }

        }
        /// <summary>
        /// Every id must parse as a long, otherwise long.Parse throws. Only boxes with a null
        /// TargetWarehouseId are returned, and an empty JSON array comes back when none match.
        /// </summary>
        private void GetList(string str)
        {
            using (Db db = new Db(true))
            {
                Response.Clear();
                var storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();

                var orderService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                var idStr = str.Split(',').ToList();
                var ids = new List<long>();
                // An empty segment fails to parse, so "12,,15" stops the request at this step.
                idStr.ForEach(o => ids.Add(long.Parse(o)));
                var boxes = new List<StockOutBox>();
                // Repeated ids do not repeat boxes, because each stored box is matched once
                // against the id list.
                boxes = db.StockOutBoxes.Where(e => ids.Contains(e.BoxId) && e.TargetWarehouseId == null).ToList();
                List<ReturnInfo> lst = new List<ReturnInfo>();
                if (boxes.Count > 0)
                {
                    foreach (var bl in boxes)
                    {
                        // Numeric fields go out as strings built by ToString, so the client
                        // receives text rather than JSON numbers.
                        var inf = new ReturnInfo()
                        {
                            CustomerCode = bl.CustomerCode,
                            BoxSerialNo = bl.BoxSerialNo,
                            BoxAbroadWeight = bl.AbroadBoxWeight.ToString(),
                            BoxAbroadVolume = bl.AbroadBoxVolume.ToString(),
                            CN2THFreight = bl.CN2THFreightAmount.ToString(),
                            TH2THFreight = bl.TH2THFreightAmount.ToString(),
                        };
                        lst.Add(inf);
                    }
                }
                Response.ContentType = "application/json";
                var serializer = new JavaScriptSerializer();
                var json = serializer.Serialize(lst);

                // The second Clear discards any output written before the JSON, and Response.End
                // stops the rest of the page from rendering.
                Response.Clear();
                Response.Write(json);
                // Response.End aborts the thread, and the using block still disposes db as the
                // abort unwinds.
                Response.End();
            }
        }

        /// <summary>
        /// 获取客户订单详情 地址 转泰国系统
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customer_order_no"></param>
        /// <returns></returns>
        public Mellatec.Api.Domain.CustomerOrder GetCustomerOrderDetail(Db db, string customer_order_no)
        {
            // If no order has this number, customerOrder is null and the next line throws.
            var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == customer_order_no);
            var customerId = customerOrder.CustomerId;
            System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]{
                    new System.Data.SqlClient.SqlParameter("@CustomerId",customerId),
                    new System.Data.SqlClient.SqlParameter("@CustomerOrderNo",customer_order_no)
                };
            var dataSet = DB.GetDataSet(DB.DataBase.Abroad, "dbo.GetCustomerOrder", parameters);
            // Only the first row of the first result table is read. An empty result makes Rows[0]
            // throw.
            var dt = dataSet.Tables[0];
            var dr = dt.Rows[0];
            var countryCN = dr["Country"].ToString();
            var c = new Mellatec.Api.Domain.CustomerOrder();
            c.CustomerCode = dr["CustomerCode"].ToString();
            c.OrderNo = dr["OrderNo"].ToString();
            // Some property names differ from their columns: City comes from CityName, District
            // from DistrictName, Province from ProvinceName, Region from RegionName and Tel from
            // Phone.
            c.ReceiveInformation = new Mellatec.Api.Domain.ReceiveInformation()
            {
                ReceiverName = dr["ReceiverName"].ToString(),
                Address = dr["Address"].ToString(),
                City = dr["CityName"].ToString(),
                Country = dr["Country"].ToString(),
                District = dr["DistrictName"].ToString(),
                Postalcode = dr["Postalcode"].ToString(),
                Province = dr["ProvinceName"].ToString(),
                Region = dr["RegionName"].ToString(),
                Mobile = dr["Mobile"].ToString(),
                Tel = dr["Phone"].ToString()
            };
            // The receiver name is also copied to the top-level ReceiverName, so both places carry
            // the same value.
            c.ReceiverName = dr["ReceiverName"].ToString();
            c.AbroadLogisticsCompanyName = dr["CompanyName"].ToString();
            return c;
        }
    }

    /// <summary>
    /// One JSON row per box. JavaScriptSerializer uses these property names as the JSON keys.
    /// </summary>
    public class ReturnInfo
    {
        public string CustomerCode { get; set; }
        public string BoxSerialNo { get; set; }
        public string BoxAbroadWeight { get; set; }

        public string BoxAbroadVolume { get; set; }

        public string CN2THFreight { get; set; }

        public string TH2THFreight { get; set; }
    }
}
