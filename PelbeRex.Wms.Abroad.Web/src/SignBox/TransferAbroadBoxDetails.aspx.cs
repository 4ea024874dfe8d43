/*
 * Shows the boxes of one handover, named by the uniqueId query value, and lets a user check them
 * in by scanning a box serial number. Page_Load binds the list through BindData and
 * GetStockOutOrder, which call a stored procedure, and rptList_ItemDataBound marks boxes already
 * checked in red. btnCheck_Click stamps the matching TransferBoxDetails row. Once every box of the
 * handover is stamped, it closes the handover record. It then rebinds the list and clears the
 * input for the next scan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferAbroadBoxDetails : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e) 
        {
            try 
            {
                pgTitle.Title = GetText("交接明细");
                // Binding happens only on the first request, so postbacks keep the repeater rows
                // from view state; btnCheck_Click rebinds on its own after each scan.
                if (!IsPostBack)
                {
                    txtOrderNo.Focus();
                    // Without a uniqueId the list stays unbound, since GetStockOutOrder needs that
                    // value to build its Guid.
                    if (Request.QueryString["uniqueId"] != null)
                    {
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        public void GetStockOutOrder()
        {
           // new Guid throws on a missing or malformed value; BindData catches that and shows it
           // in msg.
           Guid transferId =  new Guid( Request.QueryString["uniqueId"]);
           SqlParameter[] param = new SqlParameter[] {                
                new SqlParameter("@UniqueId ",transferId) 
            };
            // The returned table must carry a CheckedOn column, which rptList_ItemDataBound reads
            // for each row.
            DataTable data = DB.GetData(DB.DataBase.Default, "dbo.GetTransferAbroadBoxDetail", param);
            rptList.DataSource = data;
            rptList.DataBind();
        }



        /// <summary>
        /// Wraps GetStockOutOrder so a load failure is shown in msg instead of leaving the event
        /// handler that called it.
        /// </summary>
        private void BindData()
        {
            try
            {
                GetStockOutOrder();
            }
            catch (Exception ex)
            {             
                this.msg.ShowException(ex);
            }
        }


 

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e) 
        {
            Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e) {
            // Only data rows are styled; header, footer and separator items carry no DataItem.
            if (e.Item.ItemType == ListItemType.Item ||
                e.Item.ItemType == ListItemType.AlternatingItem) {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                Label labBoxSerialNo = (Label)e.Item.FindControl("labBoxSerialNo");
                // A DBNull CheckedOn becomes an empty string, so only boxes already checked get
                // the red text and the tooltip.
                if (!string.IsNullOrEmpty(drv["CheckedOn"].ToString()))
                {
                    labBoxSerialNo.CssClass = "redtext";
                    labBoxSerialNo.ToolTip = "已验收完毕";
                   
                }
            }
        }

        /// <summary>
        /// Checks in one scanned box. Example: for a handover with boxes A, B and C, scanning A and
        /// then B stamps only their rows. Scanning C stamps its row, and because all three now have
        /// CheckedOn, the handover itself gets status 3 and the checker's id and name.
        /// </summary>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    Guid uniqueid = Guid.Parse(Request.QueryString["uniqueid"]);
                    // The handover record must exist before any box is touched; otherwise the user
                    // sees the message and nothing is saved.
                    TransferBoxConfirm confirm= db.TransferBoxConfirms.FirstOrDefault(p => p.UniqueId == uniqueid);
                    if (confirm == null)
                    {
                        throw new Exception("未找到交接信息");
                    }
                    if (string.IsNullOrEmpty( txtOrderNo.Text.Trim()   ))
                    {
                        throw new Exception("验收的箱子条码不能为空");
                    }
                    string boxserialno = txtOrderNo.Text.Trim();
                    // The join ties the scanned serial number to a box of this handover only, so a
                    // box that belongs to another handover is not found and raises the message
                    // below.
                    var var = from a in db.TransferBoxDetails
                              join b in db.StockOutBoxes
                              on a.BoxId equals b.BoxId
                              where a.TransferId==uniqueid && b.BoxSerialNo==boxserialno
                              select a;
                    var r = var.FirstOrDefault();
                    if (r!=null)
                    { 
                        // A box that was already checked is stamped again with the current time
                        // and user, and the all-checked test below runs again.
                        r.CheckedOn=DateTime.Now;
                        r.CheckedById = User.UserId;
                        r.CheckedByName = User.NativeName;
                        if (db.SaveChanges()>0)
                        {
                            // Any exception while closing the handover is caught and not shown;
                            // the box check saved above stays in place.
                            try
                            {
                                // This is read after the first SaveChanges, so the box just
                                // checked already counts in the all-checked test.
                                List<TransferBoxDetail> list = db.TransferBoxDetails.Where(p => p.TransferId == uniqueid).ToList();
                                if (list.All(p => p.CheckedOn.HasValue))
                                {
                                    confirm.CheckedOn = DateTime.Now;
                                    confirm.CheckedById = User.UserId;
                                    confirm.CheckedByName = User.NativeName;
                                    confirm.StatuId = 3;
                                    db.SaveChanges();
                                }
                            }
                            catch (Exception)
                            {
                              
                            }                            
                        }
                    }
                    else
                    {
                        throw new Exception("在当前的交接中未找到箱子信息");
                    }
                }           
            }
            catch (Exception ex)
            { 
                this.msg.ShowException(ex);
            }
            // Runs after the try block, so the list is rebound and the input is cleared and
            // refocused whether the scan succeeded or not.
            BindData();
            txtOrderNo.Text= "";
            txtOrderNo.Focus();                         
        }
    }
}
