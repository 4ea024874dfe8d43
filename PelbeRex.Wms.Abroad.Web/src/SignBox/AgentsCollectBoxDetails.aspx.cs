/*
 * Shows the collect-freight detail rows for one record, after checking right 41. The record's id
 * comes from the uniqueid query-string value. On first load a missing id throws; a present one is
 * parsed as a GUID and passed to the detail procedure, and the procedure's first result table is
 * bound to the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AgentsCollectBoxDetails : MemberPage
    {
        #region Protected Methods

        #region Implicit Interfaces

        //集包明细列表
        protected void Page_Load(object sender, EventArgs e)
        {
            //ID为空退出
            this.CheckRight(41);
            if (!this.IsPostBack)
            {
                // Query-string lookup ignores case, so this check and the uniqueId read in GetData
                // see the same value.
                if (!string.IsNullOrEmpty(Request.QueryString["uniqueid"]))
                {
                    this.BindData();
                }
                else
                { throw new Exception("ID为空"); }
            }
        }

        #endregion Implicit Interfaces

        #endregion Protected Methods

        #region Private Methods

        //绑定数据
        private void BindData()
        {
            this.rptList.DataSource = this.GetData();
            this.rptList.DataBind();
        }

        private DataTable GetData()
        {
            // Guid.Parse throws on a value that is not a GUID, and Page_Load has no catch around
            // it.
            Guid uniqueId = Guid.Parse(this.Request.QueryString["uniqueId"]);
            SqlParameter[] parameters = new SqlParameter[] {
              new SqlParameter("@UniqueId",uniqueId)
            };

            //获取信息运费+打托运费
            var ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetStockOutCollectFreightDetailList", parameters);

            // Only the first table is bound here; the batch charge in the agents list reads its
            // fee figures from the second table of the same procedure.
            DataTable tmp = ds.Tables[0];

            return tmp;
        }

        //绑定事件
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
            }
        }

        //列表命令事件
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            string cmdName = e.CommandName;
            switch (cmdName)
            {
            }
        }
        #endregion Private Methods
    }
}
