/*
 * A drop-down of finance pay accounts returned by the dbo.GetFinancePayAccount procedure,
 * optionally narrowed by country and card type. Items are added in OnInit before the base handler
 * runs, so the two filters take effect only when set declaratively.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api.Enums;




using System.Collections.Generic;

using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;

using System.Data;






namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text"),
    ToolboxData("<{0}:PayAccountDropDownList runat=server></{0}:PayAccountDropDownList>")]
    public class PayAccountDropDownList : DropDownList
    {
        public BankCardType? CardType { get; set; }
        public Countries? countries { get; set; }

        protected override void OnInit(EventArgs e)
        {
            if (this.DesignMode == false)
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();


                // Filters left null are not sent at all. countries is passed by enum name and
                // CardType by its byte value.
                if (countries.HasValue)
                    lstParam.Add(new SqlParameter("@Country", countries.ToString()));
                if(CardType.HasValue)
                    lstParam.Add(new SqlParameter("@CardType", (byte)CardType.Value));

                // Only the first result table is read; each row gives SignCode as the text and
                // FinanceAccountId as the value.
                DataTable dataTable1 = Data.SqlClient.DB.GetDataSet(Data.SqlClient.DB.DataBase.PelbeRexCrm, "dbo.GetFinancePayAccount", lstParam.ToArray()).Tables[0];
                if (dataTable1.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in dataTable1.Rows)
                    {
                        this.Items.Add(new ListItem { Text = dataRow["SignCode"].ToString(), Value = dataRow["FinanceAccountId"].ToString() });
                    }
                }
            }
            base.OnInit(e);
        }

    }
}
