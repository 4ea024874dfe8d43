/*
 * Lists international logistics receipt records in pages and links each row to freight entry or
 * details. A search or a pager change calls BindData, which asks GetList for one page. GetList
 * reads every filter straight from the form controls, runs the stored procedure
 * dbo.GetStockOutCheckInfoList_New, maps the first result set to StockOutCheckInfoList items and
 * sets the pager total from the second. The repeater then fills each row in rptList_ItemDataBound,
 * adding the received date and a count of collect boxes. Its commands redirect to
 * StockCheckInfoFreight.aspx or to the shipment details page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Security;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class StockCheckInfoList : MemberPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // A failed right check or binding error is caught and shown in the message box instead
            // of reaching the user.
            try
            {

                this.pgTitle.Title = base.GetText("国际物流收货列表");
                this.btnSearch.Text = base.GetText("搜索");
                // Viewing needs the sea-freight entry right, but the search button is enabled by a
                // different right: the ship-out operation right.
                base.CheckRight((int)OperationPermissions.海外仓海运费录入);
                this.btnSearch.Enabled = this.User.HasRight((int)OperationPermissions.海外仓发货单发货出货操作);

                if (!IsPostBack)
                {
                    // On first load the From date defaults to 10 days back. The To date is left to
                    // the control's default.
                    dpFrom.Date = DateTime.Now.AddDays(-10);
                    // Binding only on the first load keeps the user's freight type choice across
                    // postbacks; the inserted "all" entry is preselected.
                    this.BindFreightType();
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Re-queries the chosen page using the current filter values in the form.
            this.BindData(Pager1.PageIndex);
        }
        #region 数据绑定函数
        /// <summary>
        /// The pager total is set inside GetList as a side effect, so the repeater rows and the
        /// pager stay in step for the same query.
        /// </summary>
        private void BindData(int pageIndex)
        {
            List<StockOutCheckInfoList> list = this.GetList(pageIndex, this.Pager1.PageSize);
            this.rptList.DataSource = list;
            this.rptList.DataBind();
        }

        /// <summary>
        /// The pager index is zero-based but the procedure's is one-based: 0 becomes 1 and 2
        /// becomes 3, and any negative index also becomes 1. Since the filters come from the form
        /// on each call, editing a filter and then paging applies the new filter without pressing
        /// search.
        /// </summary>
        public List<StockOutCheckInfoList> GetList(int currentIndex, int pageSize)
        {
            decimal? weightStart = DataTypeHelper.GetDecimalNull(txtWeightStart.Text.Trim());
            decimal? weightEnd = DataTypeHelper.GetDecimalNull(txtWeightEnd.Text.Trim());
            decimal? volumeStart = DataTypeHelper.GetDecimalNull(txtVolumeStart.Text.Trim());
            decimal? volumeEnd = DataTypeHelper.GetDecimalNull(txtVolumeEnd.Text.Trim());
            // Freight type "0" means "all" for the procedure.
            byte freightTypeId =DataTypeHelper.GetByte(this.rblFreightType.SelectedValue);
            // An empty order number is passed as an empty string, not as null.
            string orderNo = this.txtOrderNo.Text.Trim();
            List<StockOutCheckInfoList> list = new List<StockOutCheckInfoList>();
            //初始化StringBuilder
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();


            // The cast throws if the user has no warehouse selected, when SelectedWarehouseId is
            // null.
            int warehouseId = ddlWarehouse.SelectedWarehouseId;
            //声明Sqlparameter
            SqlParameter[] prams = {
                                     new SqlParameter("@PageSize", pageSize),
                                     new SqlParameter("@PageIndex",(currentIndex > 0 ? currentIndex + 1 : 1)),
                                     new SqlParameter("@WarehouseId",warehouseId),
                                     new SqlParameter("@WeightStart",weightStart),
                                     new SqlParameter("@WeightEnd",weightEnd),
                                     new SqlParameter("@VolumeStart",volumeStart),
                                     new SqlParameter("@VolumeEnd",volumeEnd),
                                     new SqlParameter("@ReceivedFrom",this.dpFrom.Date),
                                     new SqlParameter("@ReceivedTo",this.dpTo.Date),
                                     new SqlParameter("@CTWOrderNo",orderNo),
                                     new SqlParameter("@FreightTypeId", freightTypeId),
                                   };
            //绑定结果集
            DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.接口, "dbo.GetStockOutCheckInfoList_New", prams);
            //资料源
            DataTable dt = ds.Tables[0];
            // The procedure must return a second result set whose first cell is the total row
            // count for the pager.
            this.Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            // These typed nulls give the conditional expressions below a nullable result type; a
            // bare null in the false branch would not compile against a decimal or DateTime
            // branch.
            DateTime? noDate = null;
            decimal? noAmount = null;
            #region 循环读取数据源赋值到定义对象中并加到结果集
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Nullable columns are tested through ToString because DBNull.Value.ToString()
                    // is empty, so a database null becomes null here. The columns converted
                    // directly with Convert (CreatedOn, WarehouseId, TotalQuantity, TotalWeight,
                    // TotalVolume) throw on a database null. String columns turn a null into an
                    // empty string.
                    StockOutCheckInfoList item = new StockOutCheckInfoList()
                    {
                        CreatedOn = Convert.ToDateTime(row["CreatedOn"]),
                        UniqueId = row["UniqueId"].ToString(),                      
                        WarehouseId = Convert.ToInt32(row["WarehouseId"]),

                        LocationPosition = row["LocationPosition"].ToString(),
                        LocationBlock = row["LocationBlock"].ToString(),
                        CustomerCode = row["CustomerCode"].ToString(),
                        OrderNo = row["OrderNo"].ToString(),
                        TotalQuantity = Convert.ToInt32(row["TotalQuantity"]),
                        TotalWeight = Convert.ToDecimal(row["TotalWeight"]),
                        TotalVoume = Convert.ToDecimal(row["TotalVolume"]),
                        ExpressNo = row["ExpressNo"].ToString(),
                        CurrencyCode= row["CurrencyCode"].ToString(),
                        CTWActualFreightAmount = !string.IsNullOrEmpty(row["CTWActualFreightAmount"].ToString()) ? Convert.ToDecimal(row["CTWActualFreightAmount"]) : noAmount,
                        ActualFreightByName = row["ActualFreightByName"].ToString(),
                        ActualFreightOn = !string.IsNullOrEmpty(row["ActualFreightOn"].ToString()) ? Convert.ToDateTime(row["ActualFreightOn"]) : noDate,
                        ReceivedOn = !string.IsNullOrEmpty(row["ReceivedOn"].ToString()) ? Convert.ToDateTime(row["ReceivedOn"]) : noDate,
                        ShouldIncomeCN2THFreightAmount = !string.IsNullOrEmpty(row["ShouldIncomeCN2THFreightAmount"].ToString()) ? Convert.ToDecimal(row["ShouldIncomeCN2THFreightAmount"]) : noAmount,
                        CN2THFreightAmount = !string.IsNullOrEmpty(row["CN2THFreightAmount"].ToString()) ? Convert.ToDecimal(row["CN2THFreightAmount"]) : noAmount,
                        GoodAmount = !string.IsNullOrEmpty(row["GoodAmount"].ToString()) ? Convert.ToDecimal(row["GoodAmount"]) : noAmount

                   



                    };
                    list.Add(item);
                }

            }
            #endregion        
            // Items keep the order the procedure returned them in.
            return list;
        }
        #endregion
        /// <summary>
        /// 绑定运输类型
        /// </summary>
        private void BindFreightType()
        {

            using (ErpEntities db = new ErpEntities())
            {
                var list = db.TransnationalFreightTypes.Where(p => p.DeletionStateCode == 0).ToList();
                // The "all" entry has ID 0, which GetList sends as FreightTypeId 0.
                list.Insert(0, new TransnationalFreightType()
                {
                    ID = 0,
                    CnName = GetText("全部"),
                });
                this.rblFreightType.DataSource = list;
                this.rblFreightType.DataTextField = "CnName";
                this.rblFreightType.DataValueField = "ID";
                this.rblFreightType.DataBind();
                this.rblFreightType.SelectedValue = "0";
            }


        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always asks for the first page.
            this.BindData(0);
        }

        /// <summary>
        /// rpt里面相关事件
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Every command argument must be a GUID. Anything else throws before the switch.
            Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());
            // Command names other than "set" and "detail" do nothing after the GUID is parsed.
            switch (e.CommandName)
            {
                // The freight page reads "UniqueId"; ASP.NET query string keys ignore case, so the
                // lowercase key here still matches.
                case "set":
                    //录入运费
                    Response.Redirect(string.Format("StockCheckInfoFreight.aspx?uniqueId={0}", uniqueId));
                    break;
                case "detail":
                    //查看详情
                    var storageService = Kernel.GetService<IStorageService>();
                    var rootPath = storageService.RootPath;
                    // The details page is under the storage service root path, which is joined as
                    // a prefix, so it must end with a separator.
                    Response.Redirect(string.Format("{0}Shipment/StockOutCheckDetails.aspx?uniqueId={1}", rootPath, uniqueId));

                    break;
            }
        }

        /// <summary>
        /// Runs once per bound row, after GetList has filled the repeater.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockOutCheckInfoList list = e.Item.DataItem as StockOutCheckInfoList;
                // The row's UniqueId is parsed so it can be compared with CheckUniqueId in the
                // collect box count below.
                Guid uniqueId = Guid.Parse(list.UniqueId);

                // These controls must exist in the item template; a missing one makes the cast
                // return null and the assignments below throw.
                Literal litSignInOn = e.Item.FindControl("litSignInOn") as Literal;
                Literal litCollectCount = e.Item.FindControl("litCollectCount") as Literal;
                LinkButton lbnSet = e.Item.FindControl("lbnSet") as LinkButton;
                LinkButton lbnDetail = e.Item.FindControl("lbnDetail") as LinkButton;
                //根据权限配置按钮信息




                lbnDetail.Text = GetText("详情");
                lbnSet.Text = GetText("录入国际物流费用");
                // Each link is enabled by a different right: details by the ship-out right,
                // freight entry by the sea-freight entry right.
                lbnDetail.Enabled = this.User.HasRight((int)OperationPermissions.海外仓发货单发货出货操作);
                lbnSet.Enabled = this.User.HasRight((int)OperationPermissions.海外仓海运费录入);
                // The set link is hidden for every row, whatever the user's rights.
                lbnSet.Visible = false;

                //绑定数据
                if ((list.ReceivedOn.HasValue))
                {
                    // With no received date the literal keeps its template text. The date is
                    // formatted in the current culture's short pattern.
                    litSignInOn.Text = list.ReceivedOn.Value.ToShortDateString();
                }
                // Opens one database context per row to count the non-deleted collect boxes. A
                // page of N rows makes N extra queries.
                using (ErpEntities db = new ErpEntities())
                {
                    // Only boxes not marked deleted are counted. The matching rows are loaded into
                    // memory first, then counted.
                    int collectCount = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == uniqueId && p.DeletionStateCode == 0).ToList().Count();
                    litCollectCount.Text = collectCount.ToString();

                }
            }
        }







    }
}
