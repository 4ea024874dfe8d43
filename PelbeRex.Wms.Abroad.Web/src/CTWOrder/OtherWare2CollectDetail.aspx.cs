/*
 * Shows collected freight detail rows for the id in the query string. On first load it runs a
 * stored procedure with that id, binds the first result set to a repeater that numbers its rows,
 * and puts the first cell of the third result set in a box-count label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class OtherWare2CollectDetail : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["uniqueid"]))
                {
                    BindData();
                }
                else
                {
                    // A missing or empty id throws out of Page_Load, so the page fails instead of
                    // showing an empty list.
                    throw new Exception("ID为空");
                }
            }
        }

        private void BindData()
        {
            rptList.DataSource = GetData();
            rptList.DataBind();
        }
        
        private DataTable GetData()
        {

            // Query string keys ignore case, so this reads the value checked as uniqueid; text
            // that is not a GUID makes Guid.Parse throw.
            Guid uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);
            
            SqlParameter[] paras = new SqlParameter[] {
                new SqlParameter("@UniqueId", uniqueId)
            };

            var ds = DB.GetDataSet(DB.DataBase.Wms_Db,"dbo.GetStockOutCollectFreightDetailList_new", paras);
            var data = ds.Tables[0];
            BoxCount.Text = ds.Tables[2].Rows[0][0].ToString();
            return data;
        }

        protected void rptList_ItemDataBound(object sender,
       System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem
               || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item)
            {
                var lbNo = e.Item.FindControl("lbNo") as System.Web.UI.WebControls.Label;//显示当前是第几行
                lbNo.Text = (e.Item.ItemIndex + 1).ToString();
            }
        }

        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            string cmdName = e.CommandName;
            
        }
    }
}
