/*
 * Lists the collection records for one overseas record as an ASP.NET Web Forms page, with one tab
 * per warehouse. On the first request that carries a UniqueId, Page_Load calls BindData, which
 * calls GetList to run the stored procedure dbo.GetAbroadReceiveAgentCollectListById with the
 * record id and the optional wareid from the query string. The second result table builds the
 * warehouse tabs, and the first fills the repeater. Each repeater row then gets a 1-based number,
 * a highlight when it has unsigned items, and links to the check and collect detail pages under
 * the storage service root path.
 */
using PelbeRex.Wms.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    /// <summary>
    /// 领用采集的装箱数据
    /// </summary>
    [Serializable]
    public class StockCollectBox
    {
        /// <summary>
        /// 采集装箱序列 
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 发货时的验货单号
        /// </summary>
        public string CtwOrderNo { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 采集唯一号
        /// </summary>
        public Guid CollectUniqueId { get; set; }
        /// <summary>
        /// 验货单唯一号
        /// </summary>
        public Guid? CheckUniqueId { get; set; }
        /// <summary>
        /// 海外记录id
        /// </summary>
        public Guid? RecordId { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal Volume { get; set; }
        /// <summary>
        /// 运输类型
        /// </summary>
        public byte FreightTypeId { get; set; }
        /// <summary>
        /// 运输类型
        /// </summary>
        public string FreightType { get; set; }
        public int RowIndex { get; set; }
        /// <summary>
        /// 装箱仓库名
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 领用采集单号
        /// </summary>
        public string CollectSerialNo { get; internal set; }
    }

    /// <summary>
    /// Query-string keys are read in mixed case (UniqueId/uniqueid, wareId/wareid);
    /// NameValueCollection lookups are case-insensitive, so these refer to the same values.
    /// </summary>
    public class AbroadReceiveAgentCollectDetails : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.TabControl tabAir;
        protected Button btnPiPrint;
        protected Repeater rptClaim;

        /// <summary>
        /// 存储服务
        /// </summary>
        readonly IStorageService storageService = Mellatec.Kernel.GetService<IStorageService>();

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">事件-触发事件的对象</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Data is bound only on the initial GET, and only when UniqueId is non-empty.
                // Without it the page renders empty, and postbacks do not rebind.
                if (!IsPostBack && !string.IsNullOrEmpty(Request.QueryString["UniqueId"]))
                {
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定绑定tab
        /// </summary>
        public void BingWareSource(DataTable dt)
        {
            // Each warehouse row becomes one tab, copying WarehouseName to Name and
            // TargetwarehouseId to WarehouseId. Duplicate rows produce duplicate tabs.
            List<StatusTab> tabs = new List<StatusTab>();
            foreach (DataRow item in dt.Rows)
            {
                StatusTab tab = new StatusTab();
                tab.Name = item["WarehouseName"].ToString();
                tab.WarehouseId = item["TargetwarehouseId"].ToString();
                tabs.Add(tab);
            }

            string ware = Request.QueryString["wareId"];
            tabAir.DataSource = tabs;
            tabAir.DataTextField = "Name";
            tabAir.DataValueField = "WarehouseId";
            // Each tab links back to this page with the same uniqueid, and its WarehouseId
            // replaces {0}. For example, a tab with id 5 links to ...&wareId=5.
            tabAir.UrlFormat = "AbroadReceiveAgentCollectDetails.aspx?uniqueid=" + Request.QueryString["uniqueid"] + "&wareId={0}";
            // A wareId that matches no tab is ignored, so SelectedValue stays unset rather than
            // pointing at a missing tab.
            if (!string.IsNullOrEmpty(ware) && tabs.Any(p => p.WarehouseId == ware))
            {
                tabAir.SelectedValue = ware;
            }
            tabAir.DataBind();
        }
        private void BindData(int pageIndex)
        {
            try
            {
                DataSet ds = this.GetList();
                // Tabs come from table 1 and rows from table 0. If the procedure returns fewer
                // than two tables, the index throws and the catch below shows the error.
                BingWareSource(ds.Tables[1]);
                var dt = ds.Tables[0];
                rptClaim.DataSource = dt;
                rptClaim.DataBind();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        public DataSet GetList()
        {
            // Guid.Parse throws FormatException for a non-empty but malformed id. That exception
            // reaches BindData's catch.
            Guid uniqueId = Guid.Parse(Request.QueryString["UniqueId"]);
            string wareid = Request.QueryString["wareid"];

            // The print button is shown only when a warehouse tab is selected. The wareid is
            // JavaScript-encoded so quotes in the query text keep the script's string literal
            // intact.
            btnPiPrint.Visible = false;
            if (!string.IsNullOrEmpty(wareid))
            {
                btnPiPrint.Visible = true;
                btnPiPrint.OnClientClick = string.Format("return prn_print_list('{0}','{1}')", uniqueId, HttpUtility.JavaScriptStringEncode(wareid));
            }

            SqlParameter[] parms = new SqlParameter[] { 
                    new SqlParameter("@WarehouseId", wareid),
                    new SqlParameter("@RecordId", uniqueId)
            };

            DataSet ds = DB.GetDataSet(Mellatec.Data.SqlClient.DB
                        .DataBase.Items, "dbo.GetAbroadReceiveAgentCollectListById", parms);
            return ds;
        }

        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no data row, so only item and alternating
            // item rows are filled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView rowView = e.Item.DataItem as DataRowView;
                HyperLink hlOrderNo = (HyperLink)e.Item.FindControl("hlOrderNo");
                HyperLink hlSerialNo = (HyperLink)e.Item.FindControl("hlSerialNo");
                Literal litSort = (Literal)e.Item.FindControl("litSort");

                Label labUnSignCount = (Label)e.Item.FindControl("labUnSignCount");
                // UnSignCount is parsed from its string form, so an empty or non-numeric value
                // throws. The exception propagates out of DataBind into BindData's handler. Any
                // count above zero marks the label red.
                int count = int.Parse(rowView["UnSignCount"].ToString());
                if (count > 0)
                {
                    labUnSignCount.CssClass = "redtext";
                    labUnSignCount.ToolTip = "未签收数量";
                }

                // ItemIndex is zero-based, so the first row shows 1.
                litSort.Text = (e.Item.ItemIndex + 1).ToString();

                // The order link opens the check details page using CheckUniqueId. The collect
                // link below opens the collect detail page using CollectUniqueId and shows
                // CollectSerialNo as its text.
                hlOrderNo.NavigateUrl = storageService.RootPath +
                string.Format("Shipment/StockOutCheckDetails.aspx?uniqueId={0}", rowView["CheckUniqueId"].ToString());

                hlSerialNo.NavigateUrl = storageService.RootPath +
                    string.Format("Box/StockOutCollectDetailList.aspx?uniqueId={0}", rowView["CollectUniqueId"].ToString());
                hlSerialNo.Text = rowView["CollectSerialNo"].ToString();
            }
        }

        protected void btnBatchRel_Click(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// Holds one warehouse tab; BingWareSource fills only Name and WarehouseId, which are the tab's
    /// text and value fields.
    /// </summary>
    class StatusTab
    {
        public string WarehouseName { get; set; }
        public string WarehouseId { get; set; }
        public string Name { get; set; }
        public int CollectCount { get; set; }


    }
}
