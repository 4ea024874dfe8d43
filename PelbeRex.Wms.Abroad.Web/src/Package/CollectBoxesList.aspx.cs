/*
 * Lists collect boxes from a stored procedure, filtered by the search controls, and pages the
 * result in memory. On first load the status dropdown and freight-type radio list are filled and
 * page 0 is bound. Searching and paging both go through BindData. BindData calls GetList, which
 * reads the filters, runs the procedure, maps the rows and returns one page along with the full
 * row count. The repeater's "Detail" command redirects to the detail page for the chosen box's
 * unique id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using System.Data;
using Mellatec.Api.Domain;
using NPOI.XWPF.UserModel;
using Mellatec.Common;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public class CollectBoxesList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected TextBox txtWeightStart;
        protected TextBox txtWeightEnd;
        protected TextBox txtCTWOrderNo;
        protected DropDownList ddlCollectStatu;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlTargetWarehouseId;
        protected TextBox txtVolumeStart;
        protected TextBox txtVolumeEnd;
        protected TextBox txtCollectSerialNo;
        protected RadioButtonList rblFreightType;
        protected Mellatec.Web.UI.WebControls.DatePicker dpFromDate;
        protected Mellatec.Web.UI.WebControls.DatePicker dpToDate;
        protected TextBox txtExpressNo;
        protected Mellatec.Web.UI.WebControls.Button btnSearch;
        protected Repeater rptList;
        protected Literal litTotalWeight;
        protected Literal litTotalVolume;
        protected Literal litTotalProduct;
        protected Mellatec.Web.UI.WebControls.Pager Pager1;

        /// <summary>
        /// Title, button text and PageId are set on every request. The lists and the first page are
        /// bound only on the initial GET, so postbacks keep the user's filter choices.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // 设置国际化文本
                pgTitle.Title = GetText("集包列表");

                btnSearch.Text = GetText("搜索");
                PageId = new Guid("E9A6530B-7865-4757-A9A9-F6DE5DB83345");

                if (!IsPostBack)
                {
                    BindInStockStatu();
                    BindFreightType();
                    // This runs after both binders because GetList reads the defaults they select.
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void BindData(int pageIndex)
        {
            // The three totals are summed over the current page only, not over all matching rows.
            // Null quantities, weights and volumes count as 0, and an empty page shows "0".
            int total = 0;
            List<StockOutCollectBox> box = GetList(pageIndex, Pager1.PageSize, out total);
            rptList.DataSource = box; 
            litTotalProduct.Text = box.Count() > 0 ? box.Sum(p => p.TotalQuantity == null ? 0 : p.TotalQuantity.Value).ToString() : "0";
            litTotalWeight.Text = box.Count() > 0 ? box.Sum(p => p.TotalWeight == null ? 0 : p.TotalWeight.Value).ToString() : "0";
            litTotalVolume.Text = box.Count() > 0 ? box.Sum(p => p.TotalVolume == null ? 0 : p.TotalVolume.Value).ToString() : "0";

            rptList.DataBind();
            // The pager gets the row count of the full result, taken before GetList cut out the
            // page.
            Pager1.TotalRecords = total;
        }

        /// <summary>
        /// 绑定状态
        /// </summary>
        private void BindInStockStatu()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Only statuses whose DeletionStateCode is 0 are listed.
                var collectBoxStatus = db.CollectBoxStatus.Where(e => e.DeletionStateCode == 0);
                List<CollectBoxStatu> ListUsers = collectBoxStatus.ToList();
                // A placeholder entry with ID 100 is put at the top of the list.
                ListUsers.Insert(0, new CollectBoxStatu { CnName = "请选择", ID = Convert.ToByte(100) });
                this.ddlCollectStatu.DataSource = ListUsers;
                ddlCollectStatu.DataTextField = "CnName";
                ddlCollectStatu.DataValueField = "ID";
                ddlCollectStatu.DataBind();
                // The status with value 10 is selected by default.
                this.ddlCollectStatu.SelectedValue = Convert.ToByte(10).ToString();
            }
        }

        //查询
        public List<StockOutCollectBox> GetList(int pageIndex, int pageSize, out int total)
        {
            DateTime? CreatedOnFrom = dpFromDate.Date;
            DateTime? CreatedOnTo = dpToDate.Date;
            // An end date is moved forward one day before it goes to the procedure, so the day the
            // user picks is passed as the next day's value.
            if (CreatedOnTo.HasValue)
            {
                CreatedOnTo = CreatedOnTo.Value.AddDays(1);
            }
            decimal? weightStart = DataTypeHelper.GetDecimalNull(txtWeightStart.Text.Trim());
            decimal? weightEnd = DataTypeHelper.GetDecimalNull(txtWeightEnd.Text.Trim());
            byte? CollectBoxStatuId = DataTypeHelper.GetByteNull(ddlCollectStatu.SelectedValue, 0);
            // A status that parses to 0 is sent as 10 instead.
            if (CollectBoxStatuId == 0)
            {
                CollectBoxStatuId = 10;//全部时用到转单不成功
            }
            decimal? VolumeStart = DataTypeHelper.GetDecimalNull(txtVolumeStart.Text.Trim());
            decimal? VolumeEnd = DataTypeHelper.GetDecimalNull(txtVolumeEnd.Text.Trim());
            // WarehouseId is always passed as null, and only the target warehouse filter comes
            // from the UI.
            int? WarehouseId = null;
            int TargetWarehouseId = ddlTargetWarehouseId.SelectedWarehouseId;
            // Freight type 0 is the "全部" entry that BindFreightType adds.
            byte FreightTypeId = DataTypeHelper.GetByte(rblFreightType.SelectedValue);
            
            SqlParameter[] parameters = {
                                        new SqlParameter("@CreatedOnFrom", CreatedOnFrom),
                                        new SqlParameter("@CreatedOnTo", CreatedOnTo),
                                        new SqlParameter("@WeightStart", weightStart),
                                        new SqlParameter("@WeightEnd", weightEnd),
                                        new SqlParameter("@VolumeStart", VolumeStart),
                                        new SqlParameter("@VolumeEnd", VolumeEnd),
                                        new SqlParameter("@CTWOrderNo", txtCTWOrderNo.Text.Trim()),
                                        new SqlParameter("@ExpressNo", txtExpressNo.Text.Trim()),
                                        new SqlParameter("@CollectSerialNo", txtCollectSerialNo.Text.Trim()),
                                        new SqlParameter("@CollectBoxStatuId",CollectBoxStatuId.Value),
                                        new SqlParameter("@FreightTypeId",FreightTypeId),
                                        new SqlParameter("@WarehouseId", WarehouseId),
                                        new SqlParameter("@TargetWarehouseId", TargetWarehouseId),
                                         };

            // The procedure returns every matching row. Paging happens afterwards in this method.
            DataTable dt = DB.GetData(DB.DataBase.ItemsSqlServer, "dbo.GetNativeCollectBoxes", parameters);
            DateTime? defTime = null;

            List<StockOutCollectBox> items = new List<StockOutCollectBox>();

            foreach (DataRowView dv in dt.DefaultView)
            {
                // Rows with one column or fewer are skipped, so only full box rows are mapped.
                if (dv.Row.ItemArray.Count() > 1)
                {
                    StockOutCollectBox item = new StockOutCollectBox();
                    item.CreatedOn = (DateTime)dv["CreatedOn"];
                    item.CollectSerialNo = dv["CollectSerialNo"].ToString();
                    item.CTWOrderNo = dv["CTWOrderNo"].ToString();
                    item.E3SubName = dv["E3SubName"].ToString();
                    item.BoxCost = (decimal)dv["BoxCost"];
                    item.CollectBoxStatuId = (byte)dv["CollectBoxStatuId"];
                    // DBNull.ToString() returns an empty string, so a null total becomes 0 here
                    // instead of failing the decimal cast.
                    item.TotalWeight = Convert.ToDecimal(string.IsNullOrEmpty(dv["TotalWeight"].ToString()) ? decimal.Zero : (decimal)dv["TotalWeight"]);
                    item.TotalVolume = Convert.ToDecimal(string.IsNullOrEmpty(dv["TotalVolume"].ToString()) ? decimal.Zero : (decimal)dv["TotalVolume"]);
                    item.AbroadSignWeight = Convert.ToDecimal(string.IsNullOrEmpty(dv["AbroadSignWeight"].ToString()) ? decimal.Zero : (decimal)dv["AbroadSignWeight"]);
                    item.AbroadSignVolume = Convert.ToDecimal(string.IsNullOrEmpty(dv["AbroadSignVolume"].ToString()) ? decimal.Zero : (decimal)dv["AbroadSignVolume"]);
                    item.TotalQuantity = Convert.ToInt32(string.IsNullOrEmpty(dv["TotalQuantity"].ToString()) ? 0 : (int)dv["TotalQuantity"]);
                    item.TargetWarehouseId = (int)dv["TargetWarehouseId"];
                    item.UniqueId = (Guid)dv["UniqueId"];
                    // Null dates stay null through defTime, which has no value.
                    item.StockOutOn = string.IsNullOrEmpty(dv["StockOutOn"].ToString()) ? defTime : (DateTime)dv["StockOutOn"];
                    item.AbroadSignInOn = string.IsNullOrEmpty(dv["AbroadSignInOn"].ToString()) ? defTime : (DateTime)dv["AbroadSignInOn"];
                    item.AbroadSignInByName = dv["AbroadSignInByName"].ToString();
                    items.Add(item);
                }
            }

            // Paging example: with 45 rows, pageIndex 2 and pageSize 20, total is 45 and
            // Skip(40).Take(20) returns the last 5 rows.
            total = items.Count;
            return items.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// The CommandArgument must be a GUID string, otherwise the Guid constructor throws.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                Guid uniqueId = new Guid(e.CommandArgument.ToString());
                string commandName = e.CommandName;
                switch (commandName)
                {
                    case "Detail":
                        // Passing false as the second argument lets the current request finish
                        // instead of ending it at the redirect.
                        Response.Redirect("CollectBoxDetail.aspx?uniqueId=" + uniqueId, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a new Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no lbnDetail link, so only data rows are
            // handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockOutCollectBox item = e.Item.DataItem as StockOutCollectBox;

                LinkButton btnDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                Literal litGoodsName = (Literal)e.Item.FindControl("litGoodsName");

                btnDetail.Text = GetText("详情");
            }
        }

        /// <summary>
        /// The page is rebound at the pager's new index with the current filter values. No
        /// try/catch is used here, so errors are not routed to msg.
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// A new search always goes back to the first page.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        private void BindFreightType()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Only freight types whose DeletionStateCode is 0 are loaded from the database.
                var freightType = db.TransnationalFreightTypes.Where(p => p.DeletionStateCode == 0).ToList();
                // "全部" is added at index 0. The next four inserts go at fixed positions 3 to 6.
                // For example, two database rows A and B give [全部, A, B, 4, 5, 6, 7], and any
                // further database rows end up after 7. Insert(3, …) needs at least two database
                // rows, otherwise it throws ArgumentOutOfRangeException.
                freightType.Insert(0, new TransnationalFreightType { ID = 0, CnName = "全部" });
                freightType.Insert(3, new TransnationalFreightType { ID = 4, CnName = "陆运商检" });
                freightType.Insert(4, new TransnationalFreightType { ID = 5, CnName = "陆运品牌单" });
                freightType.Insert(5, new TransnationalFreightType { ID = 6, CnName = "海运商检" });
                freightType.Insert(6, new TransnationalFreightType { ID = 7, CnName = "海运品牌单" });


                rblFreightType.DataSource = freightType;
                rblFreightType.DataTextField = "CnName";
                rblFreightType.DataValueField = "ID";
                rblFreightType.DataBind();
                // The freight type with value 1 is selected by default.
                rblFreightType.SelectedValue = Convert.ToByte(1).ToString();
            }
        }
        
    }
}
