/*
 * Lists outbound express packages for the selected warehouse one page at a time, filtered by
 * tracking number, customer code and creation date range. GetList calls the stored procedure
 * dbo.GetAbroadExpressOrders, maps its first result table to AbroadPackage objects and reads the
 * total row count from the second table for Pager1. The first load, the search button and the
 * pager all go through BindData, and the first load and a search both start at page 0. Rows open
 * in ExpressOrderEdit, and btExcel_Click runs the same filters without paging through a separate
 * procedure, then passes the rows to the Excel builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using ydb = Mellatec.Data.SqlClient.DB;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.Express
{
    public partial class ExpressOrderList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                pgTitle.Title = GetText("泰国发货列表");
                btnQuery.Text = GetText("搜索");
                btExcel.Text = GetText("导出") + "Excel";

                // The page id is assigned again on every request, postbacks included.
                PageId = new Guid("178BEDCF-8C0A-44EA-8868-6C692DDF9681");
                if (!IsPostBack)
                {
                    // The warehouse check runs once, on first load, before any data is read.
                    CheckWare();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        private void CheckWare()
        {

            var id = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(id);
        }

        private void BindData(int pageIndex)
        {
            int total = 0;
            // GetList fills total from the procedure's second result table, and it is then handed
            // to Pager1.TotalRecords.
            List<AbroadPackage> lists = GetList(pageIndex, Pager1.PageSize,out total);
            this.rptMaster.DataSource = lists;
            rptMaster.DataBind();
            this.Pager1.TotalRecords = total;
           
        }

        private List<AbroadPackage> GetList(int pageIndex,int pageSize,out int total)
        {
            int wareId = ddlWarehouse.SelectedWarehouseId;
            string expressNo = txtExpressNo.Text.Trim();
            string code = txtCustomerCode.Text.Trim();
            DateTime? fromdate = dpFrom.Date;
            DateTime? todate = dpTo.Date;
            // Adding one day moves the upper bound to the start of the following day, so the whole
            // chosen To day lies before it.
            if (todate.HasValue)
            {
                todate = todate.Value.AddDays(1);
            }

            // Page size comes from Pager1 and the page index is passed through as given, so the
            // procedure does the paging itself.
            SqlParameter[] param = {new SqlParameter("@PageSize",pageSize),
                                    new SqlParameter("@PageIndex",pageIndex),
                                        new SqlParameter("@WarehouseId",wareId),
                                        new SqlParameter("@FromDate",fromdate),
                                        new SqlParameter("@ToDate",todate),
                                        new SqlParameter("@CustomerCode",code),
                                        new SqlParameter("@ExpressNo",expressNo)
                                        };
                DataSet ds = ydb.GetDataSet(ydb.DataBase.Erp, "dbo.GetAbroadExpressOrders", param);
                var dt = ds.Tables[0];
                List<AbroadPackage> result = new List<AbroadPackage>();
                foreach (DataRowView dv in dt.DefaultView)
                {
                var rowCount = dv.Row.ItemArray.Count();
                // Rows with a single column are skipped; only rows with more than one column are
                // mapped to packages.
                if (rowCount > 1)
                {
                    // The direct casts of TransnationalId, CompanyId and DelegateFreightAmount
                    // throw if the column is NULL or of another type, and the Parse calls throw on
                    // text that is not a GUID or a date; SerialNo is filled from the OrderNo
                    // column.
                    AbroadPackage package = new AbroadPackage()
                    {
                        TransnationalId = (long)dv["TransnationalId"],
                        CustomerCode = dv["CustomerCode"].ToString(),
                        ExpressNo = dv["ExpressNo"].ToString(),
                        UniqueId = Guid.Parse(dv["UniqueId"].ToString()),
                        CreatedOn = DateTime.Parse(dv["CreatedOn"].ToString()),
                        CompanyId = (long)dv["CompanyId"],
                        CompanyName = dv["CompanyName"].ToString(),
                        Address = dv["Address"].ToString(),
                        ReceiverName = dv["ReceiverName"].ToString(),
                        SerialNo = dv["OrderNo"].ToString(),
                        Tel = dv["Tel"].ToString(),
                        Mobile = dv["Mobile"].ToString(),
                        DelegateFreightAmount = (decimal)dv["DelegateFreightAmount"],
                        CreatedByName = dv["CreatedByName"].ToString(),
                        CustomerOrderNo = dv["CustomerOrderNo"].ToString()
                    };
                    result.Add(package);
                }
            }

                // The second table must hold at least one row with TotalCount, or indexing Rows[0]
                // throws.
                total = int.Parse(ds.Tables[1].Rows[0]["TotalCount"].ToString());
                Pager1.Visible = true;
                return result;
        }

        protected void Pager1_PageIndex_Changed(object sender,EventArgs e)
        {
            // Pager1 already holds the newly chosen index, and the current filter inputs are
            // applied again.
            BindData(Pager1.PageIndex);
        }

        protected void rptMaster_ItemCommand(object source,RepeaterCommandEventArgs e)
        {
            
                try
                {
                    // The argument is parsed as a GUID before the command name is checked, so
                    // every command on a row needs a GUID argument.
                    var uniqueId = new Guid(e.CommandArgument.ToString());
                    var cmd = e.CommandName;
                    switch (cmd)
                    {
                        case "edit":
                        // Passing false lets the request keep running instead of ending it with a
                        // thread abort, and the client still receives the redirect.
                        this.Response.Redirect("ExpressOrderEdit.aspx?uniqueId=" + uniqueId, false);
                        break;
                    }

                }
                catch (Exception ex)
                {
                    msg.ShowException(ex);
                    Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
                }
           

        }


        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search always starts again from the first page.
                BindData(0);
            }
            catch (Exception ex)
            {
                // Errors are rethrown with only their message instead of being shown through msg
                // as the other handlers do.
                throw new Exception(ex.Message);
            }
        }

        protected void rptMaster_ItemDataBound(object sender,RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows are skipped because they carry no data item.
            if(e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var pack = e.Item.DataItem as AbroadPackage;
                var litOrderNo = (Literal)e.Item.FindControl("litOrderNo");
                if(!string.IsNullOrEmpty(pack.CustomerOrderNo))
                {
                    // Encoding happens before the replacement, so only the inserted breaks are
                    // markup; for example A1,B2 renders as A1, a line break, then B2.
                    litOrderNo.Text = System.Web.HttpUtility.HtmlEncode(pack.CustomerOrderNo).Replace(",","<br >");
                }
            }
            
        }

        protected void btExcel_Click(object sender, EventArgs e)
        {

            try
            {

                // The same filters as GetList are read, including the extra day on the To date,
                // but no paging parameters are sent.
                int wareId = ddlWarehouse.SelectedWarehouseId;
                string expressNo = txtExpressNo.Text.Trim();
                string code = txtCustomerCode.Text.Trim();
                DateTime? fromdate = dpFrom.Date;
                DateTime? todate = dpTo.Date;
                if (todate.HasValue)
                {
                    todate = todate.Value.AddDays(1);
                }

                SqlParameter[] param = { new SqlParameter("@WarehouseId",wareId),
                                        new SqlParameter("@FromDate",fromdate),
                                        new SqlParameter("@ToDate",todate),
                                        new SqlParameter("@CustomerCode",code),
                                        new SqlParameter("@ExpressNo",expressNo)
                                        };
                 DataTable dt = ydb.GetData(ydb.DataBase.Erp, "dbo.GetAbroadExpressOrdersToExcel", param);
               
                // When the procedure returns no rows, nothing is exported and no message is shown.
                if (dt.Rows.Count > 0)
                {

                    CreateAbroadExpressOrderToExcel ce = new CreateAbroadExpressOrderToExcel();

                    ce.CreateExcel(dt);
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        
        }
    }
}
