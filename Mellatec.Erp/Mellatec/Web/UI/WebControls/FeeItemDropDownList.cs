/*
 * A drop-down list of fee items loaded from the PelbeRexFinance database. It is filled once at
 * Init and skipped in design mode.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Security;
using Mellatec.Cache.Contracts;
using Mellatec.MultiLanguage;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:FeeItemDropDownList runat=server></{0}:FeeItemDropDownList>")]
    public class FeeItemDropDownList : DropDownList
    {
        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {

                DataTable dt = DB.GetData(DB.DataBase.PelbeRexFinance, "GetFeeItemNameList");

                // Each result row needs the FeeItemName and FeeItemId columns. These become each
                // item's text and value, in the order the rows come back.
                foreach (DataRow dr in dt.Rows)
                {
                    this.Items.Add(new ListItem
                    {
                        Text = dr["FeeItemName"].ToString(),
                        Value = dr["FeeItemId"].ToString()
                    });
                }


            }
            base.OnInit(e);
        }
    }
}
