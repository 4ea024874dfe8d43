/*
 * Lists interception records and lets a user release them. BindData sends the page size and index,
 * date range, express number and lock filter to a stored procedure. The procedure returns rows in
 * its first table, which feed the repeater, and the total count in its second, which feeds the
 * pager. On first load the start date defaults to two months back and the first page is bound;
 * search and pager events rebind. The release command loads a record by its UniqueId, checks that
 * it is still locked, finds the parcel's boxes the same way the edit page does, sets them to
 * Normal, unlocks the record and rebinds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InterceptPackageList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Title and button text are set on every request, postbacks included, so only the
                // data binding below is limited to the first load.
                this.ptTitle.Title = this.GetText("拦截包裹列表");
                this.btnSearch.Text = this.GetText("搜索");

                if (!this.IsPostBack)
                {

                    // Only the start date gets a default; the end date is sent as whatever dtTo
                    // currently holds.
                    this.dtFrom.Date = DateTime.Now.AddMonths(-2);
                    this.BindData(0);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        public void BindData(int pageIndex)
        {
            int pageSize = this.Pager1.PageSize;

            // The filter values are read from the controls at call time, so paging keeps using
            // whatever the user last entered, even without pressing search.
            SqlParameter[] paramList = new SqlParameter[]{
           new SqlParameter("@PageSize",pageSize),
           new SqlParameter("@PageIndex",pageIndex),
            new SqlParameter("@StartDate",this.dtFrom.Date),
            new SqlParameter("@EndDate",this.dtTo.Date),
            new SqlParameter("@ExpressNo",this.txtExpressNo.Text.Trim()),
           new SqlParameter("@TypeId",this.rblIsLock.SelectedValue)
          };


            // The procedure must return two tables: the rows to show in table 0 and a single row
            // whose first cell is the total count in table 1.
            DataSet ds = DB.GetDataSet(DB.DataBase.Orders, "dbo.GetInterceptPackageRecordList", paramList);

            // The pager needs the total across all pages, not the count of rows on this page, to
            // size its page links.
            this.Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            this.rptList.DataSource = ds.Tables[0];
            this.rptList.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                this.BindData(Pager1.PageIndex + 1);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Only the "release" command name is handled; any other command falls through to the
        /// default branch and does nothing.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                switch (e.CommandName)
                {

                    case "release":
                        {
                            try
                            {
                                this.AvoidRefresh();
                                using (var db = new ErpEntities())
                                {
                                    // CommandArgument must hold the record's UniqueId text;
                                    // Guid.Parse throws on anything else, and the inner catch
                                    // shows that message.
                                    Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());
                                    var model = db.InterceptPackageRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                                    if (model == null)
                                    {
                                        throw new Exception("未找到拦截单号");
                                    }
                                    // A record that is already released is refused, so its boxes
                                    // are not updated a second time.
                                    if (model.IsLock==false)
                                    {
                                        throw new Exception("该包裹已经释放，请勿重复操作");
                                    }

                                    var express = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == model.ExpressNo);
                                    if (express == null)
                                    {
                                        throw new Exception("未找到包裹信息");
                                    }

                                    // The box lookup repeats the one on the edit page: serial
                                    // numbers are taken from boxes joined to the parcel's stock-in
                                    // orders on BoxId.
                                    var boxNos = (from a in db.StockOutBoxes
                                                  join b in db.StockInOrders on a.BoxId equals b.BoxId
                                                  where b.ExpressOrderId == express.ExpressOrderId
                                                  select a.BoxSerialNo).ToList();
                                    if (boxNos == null || boxNos.Count() == 0)
                                    {
                                        throw new Exception("包裹未装箱,请联系国内仓库");
                                    }

                                    // Only boxes whose deletion state is Normal and that have no
                                    // target warehouse are selected; if none match, the release
                                    // stops with an error and the record stays locked.
                                    var exitBoxs = from p in db.StockOutBoxes
                                                   where boxNos.Contains(p.BoxSerialNo) && (p.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal && p.TargetWarehouseId == null)
                                                   select p;
                                    if (exitBoxs.Count() == 0)
                                    {
                                        throw new Exception("箱子未操作发往海外,请联系国内仓库");
                                    }

                                    foreach (var item in exitBoxs)
                                    {
                                        // Each selected box is given the Normal state and stamped
                                        // with the releasing user and time.
                                        item.DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Normal;
                                        item.ModifiedById = this.User.UserId;
                                        item.ModifiedByName = this.User.NativeName;
                                        item.ModifiedOn = DateTime.Now;
                                    }

                                    // The record is unlocked in the same SaveChanges call as the
                                    // box updates, so a failure before that call leaves both
                                    // unchanged.
                                    model.IsLock = false;
                                    model.ModifiedById = this.User.UserId;
                                    model.ModifiedByName = this.User.NativeName;
                                    model.ModifiedOn = DateTime.Now;
                                    if (db.SaveChanges() > 0)
                                    {

                                        // Rebinding from page 0 shows the changed lock state, so
                                        // the release link for this row disappears.
                                        this.BindData(0);
                                        this.msg.Show("释放成功", MessageBox.Style.Success);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The inner catch shows business errors as plain messages; the
                                // outer catch only sees exceptions raised outside the release
                                // branch.
                                this.msg.Show(ex.Message);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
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
                throw new Exception(ex.Message);
            }
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data row, so only item and alternating
            // rows are formatted.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal litIsLock = (Literal)e.Item.FindControl("litIsLock");
                DataRowView drv = e.Item.DataItem as DataRowView;
                LinkButton lbnRelease = (LinkButton)e.Item.FindControl("lbnRelease");
                // The defaults mark the row as released; they are replaced only when IsLock is
                // true.
                lbnRelease.Visible = false;
                litIsLock.Text = " X ";
                // The IsLock column text must parse as a bool: "True" shows the check mark and the
                // release link, and "False" keeps the X with the link hidden.
                if (bool.Parse(drv.Row["IsLock"].ToString()))
                {
                    lbnRelease.Visible = true;
                    litIsLock.Text = "√ ";
                }
            }
        }
    }
}
