/*
 * Code-behind for a paged invoice search page. Page_Load checks rights and loads page 0 on the
 * first request. The search button and the pager both go through GetData, which calls GetList to
 * run a stored procedure with the filter controls and binds the returned page to the repeater. As
 * each row binds, its preview and print links get script hrefs carrying that row's invoice id and
 * are enabled by user right. The detail command redirects to a details page.
 */
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System;
using System.Data;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class InvoicesList : MemberPage
    {
        
        /// <summary>
        /// Right 14 gates the whole page, while rights 15 and 57 only toggle the search button and
        /// the transfer link.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {           
            btnSearch.Text = GetText("搜索");

            //页面权限检查
            CheckRight(14);

            //判断按钮应具备的权限
            btnSearch.Enabled = base.User.HasRight(15);

            btnTransfer.Visible = User.HasRight(57);

            // On postbacks nothing is reloaded here; only the search and pager handlers rebind.
            if (!IsPostBack)
            {
                GetData(0);
            }
        }

        /// <summary>
        /// Returns one page of invoices and passes the overall match count out through total.
        /// Callers here start paging at 0.
        /// </summary>
        private DataTable GetList(int pageIndex, int pageSize, out int total)
        {
            using (ErpEntities Entity = new ErpEntities())
            {
                var warehouseId = ddlWarehouse.SelectedWarehouseId;
                string hfWebsite_ = string.Empty;
                // Warehouse ids 6, 8 and 2 each map to their own host, and any other id falls to
                // the last host. The result is written to hfWebsite for the page's client side.
                if (warehouseId == 6)
                {
                    hfWebsite_ = "www.store-kh.example";
                }
                else if (warehouseId == 8)
                { hfWebsite_ = "www.store-id.example"; }
                else if (warehouseId == 2)
                {
                    hfWebsite_ = "www.store-vn.example";
                }
                else
                {
                    hfWebsite_ = "www.store-th.example";
                }

                hfWebsite.Value = hfWebsite_;
                SqlParameter[] param = {
                    new SqlParameter("@PageSize",pageSize),
                    new SqlParameter("@PageIndex",pageIndex),
                    new SqlParameter("@WarehouseId",warehouseId),
                    new SqlParameter("@DateFrom",dpFrom.Date),
                    new SqlParameter("@DateTo",dpTo.Date),
                    new SqlParameter("@InvoiceNo",txtInvoicesNo.Text.Trim()),
                    new SqlParameter("@CustomerCode",txtCustomerCode.Text.Trim()),
                    new SqlParameter("@BoxSerialNo",txtBoxSerialNo.Text.Trim()),
                };
                // The procedure must return two tables: table 0 with TotalCount in its first row,
                // and table 1 holding the page rows.
                DataSet ds = DB.GetDataSet(DB.DataBase.WMS, "dbo.GetBoxInvoicesList", param);
                total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());
                Pager1.Visible = true;
                var InvoiceList = ds.Tables[1];
                return InvoiceList;
            }


        }

        private void GetData(int pageIndex)
        {
            int total = 0;
            // total is filled by GetList's out parameter before the pager reads it.
            InvoRpt.DataSource = GetList(pageIndex, Pager1.PageSize, out total);
            InvoRpt.DataBind();
            Pager1.TotalRecords = total;
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            GetData(0); //调用方法使数据绑定到控件上
        }

        protected void InvoRpt_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no data row, so only data items are wired.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView drv = e.Item.DataItem as DataRowView;

                LinkButton lbtnPreview = e.Item.FindControl("lbtnPreview") as LinkButton;
                LinkButton lbtnprint = e.Item.FindControl("lbtnprint") as LinkButton;
                LinkButton lbtnprintA = e.Item.FindControl("lbtnprintA") as LinkButton;
                LinkButton lbnDetail = e.Item.FindControl("lbnDetail") as LinkButton;

                string invoiceId = drv["InvoiceId"].ToString();
                lbtnPreview.Attributes["href"] = string.Format("javascript:prn2_preview('{0}')", invoiceId);
                lbtnprint.Attributes["href"] = string.Format("javascript:prn2_print('{0}')", invoiceId);
                lbtnprintA.Attributes["href"] = string.Format("javascript:prn2_printA('{0}')", invoiceId);

                // Preview and both print links share right 17, while detail needs right 16.
                lbtnPreview.Enabled = base.User.HasRight(17);
                lbtnprint.Enabled = base.User.HasRight(17);
                lbtnprintA.Enabled = base.User.HasRight(17);
                lbnDetail.Enabled = base.User.HasRight(16);
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // A negative page index, such as -1, falls back to page 0.
            GetData(Pager1.PageIndex > -1 ? Pager1.PageIndex : 0);
        }

        protected void InvoRpt_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // A CommandArgument that is not a GUID makes this constructor throw, and msg then
                // shows the exception. "detail" is the only command acted on; any other name does
                // nothing.
                Guid id = new Guid(e.CommandArgument.ToString());
                string command = e.CommandName;
                switch (command)
                {

                    case "detail"://详细
                        Response.Redirect("InvoiceDetails.aspx?invoiceId=" + id.ToString());
                        break;

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

    }
}
