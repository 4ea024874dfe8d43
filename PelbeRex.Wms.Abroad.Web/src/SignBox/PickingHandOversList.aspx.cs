/*
 * Lists picking hand-over sheets for a warehouse through a paged stored procedure and lets the
 * user open a sheet or combine several checked sheets. On first load the start date is set one
 * month back, the status radio list is filled, and page 0 is bound. BindData reads every filter
 * control, shows the combine button only for status filter 15, and binds the first result table
 * while the second table gives the total count. Combining makes the first checked status-15 sheet
 * the parent and repoints the type-16 operation records of the other checked status-15 sheets to
 * it, all in one SaveChanges.
 */
using PelbeRex.Wms.Core;
using System;
using System.Data;
using System.Linq;
using System.Transactions;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Messages;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 拣货单列表
    /// </summary>
    public partial class PickingHandOversList : MemberPage
    {
        //页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The title and search text are set on every request, including postbacks.
                this.ptTitle.Title = this.GetText("拣货单");
                this.btnSearch.Text = this.GetText("搜索");
                if (IsPostBack) return;

                // This default start date is applied only on first load; dtTo keeps whatever date
                // the control itself starts with.
                dtFrom.Date = DateTime.Now.AddMonths(-1);
                // BindStatus must run before BindData because BindData sends
                // rblStatuId.SelectedValue as @StatuId.
                this.BindStatus();
                this.BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindStatus()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The status options are the dictionary entries of type 236 whose
                // DeletionStateCode is 1.
                var status = db.Base_Dictionary.Where(p => p.Type == 236 && p.DeletionStateCode==1).ToList();
                status.Insert(0, new Base_Dictionary()
                {
                    CnName = "全部",
                    Value = 0
                });
                rblStatuId.DataSource = status;
                rblStatuId.DataTextField = "CnName";
                rblStatuId.DataValueField = "Value";
                rblStatuId.DataBind();
                // Selecting "0" cannot fail, because the "全部" (all) entry with value 0 was
                // inserted above.
                rblStatuId.SelectedValue = "0";
            }
        }
        //搜索
        public void BindData(int pageNo)
        {
            // The combine button is hidden again on each bind and shown only while the status
            // filter is "15", which is the only status btnCombine_Click acts on.
            this.btnCombine.Visible = false;
            if(this.rblStatuId.SelectedValue=="15")
            {
                this.btnCombine.Visible = true;
            }
            // pageNo is sent unchanged as @PageIndex, so the first load and a search send 0.
            var parms = new[] {
                new SqlParameter("@PageSize", Pager1.PageSize),
                new SqlParameter("@PageIndex", pageNo),
                new SqlParameter("@WarehouseId", ddlWarehouse.SelectedWarehouseId),
                new SqlParameter("@StartDate", dtFrom.Date),
                new SqlParameter("@EndDate", dtTo.Date),
                new SqlParameter("@StatuId", rblStatuId.SelectedValue),
                new SqlParameter("@OrderNo", txtOrderNo.Text.Trim()),
                new SqlParameter("@CustomerCode", txtCustCode.Text.Trim())
            };

            var ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetPickingHandOversList", parms);
            // Tables[1] must contain at least one row holding the total count, or this line
            // throws.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            // The DataTable is bound directly, so each repeater DataItem is a DataRowView.
            rptList.DataSource = ds.Tables[0];
            rptList.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                this.BindData(Pager1.PageIndex);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The argument is kept as a string and put into the detail URL without any
                // parsing; any command name other than "detail" is ignored.
                string id = e.CommandArgument.ToString();

                string strCommandName = e.CommandName;
                if (strCommandName == "detail")
                {
                    this.Response.Redirect("PickingHandOverDetail.aspx?id="+ id, false);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item ||
                    e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView data = e.Item.DataItem as DataRowView;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Checked sheets are read in repeater order, and any sheet whose status is not 15 is
        /// skipped without notice. The first status-15 sheet becomes the parent. Every later one
        /// has its type-16 operation records repointed to the parent and gets the remark "合并拣货单".
        /// For example, with A, B and C checked, all at status 15, the records of B and C move to
        /// A. A checked id with no sheet throws before SaveChanges, so nothing is saved.
        /// </summary>
        protected void btnCombine_Click(object sender, EventArgs e)
        {

            try
            {
                using (var db = new ErpEntities())
                {
                    Guid? parentId = null;
                    foreach (RepeaterItem ri in rptList.Items)
                    {
                        var cb = ri.FindControl("cb") as HtmlInputCheckBox;
                        if (cb.Checked)
                        {
                            var id = Guid.Parse(cb.Value);
                            var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == id);
                            if (handOrder == null) { throw new Exception("未找到拣货单"); }
                            if (handOrder.StatuId==15)
                            {
                                if (parentId == null)
                                {
                                    parentId = handOrder.UniqueId;
                                }
                                else
                                {
                                    byte TypeId = 16;
                                    var operlist = db.TransnationalOrderOperationRecords.Where(p => p.BusinessId == handOrder.UniqueId && p.TypeId == TypeId).ToList();
                                    if (operlist.Count() > 0)
                                    {
                                        foreach (var oper in operlist)
                                        {
                                            // Records whose BusinessId already equals the parent
                                            // are left as they are.
                                            if (parentId != null && oper.BusinessId != parentId)
                                            {
                                                oper.BusinessId = parentId;
                                            }
                                        }
                                    }
                                    // The remark is set even when the sheet has no type-16
                                    // records, so combining still writes a change for that sheet.
                                    handOrder.Remark = "合并拣货单";
                                }
                            }
                        }
                    }
                    // When only one sheet qualifies, nothing is modified, SaveChanges returns 0
                    // and the "合并拣货单失败" exception is shown.
                    if (db.SaveChanges() > 0)
                    {
                        this.BindData(0);
                        this.msg.Show("合并拣货单成功");
                    }
                    else
                    {
                        throw new Exception("合并拣货单失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
