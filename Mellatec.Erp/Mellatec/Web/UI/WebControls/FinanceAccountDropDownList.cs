/*
 * A drop-down list of finance accounts. It is filtered by three enum properties: account range,
 * card type and country. Each enum is converted to a byte and sent as a SQL parameter to the
 * GetFinanceAccountData data call on the PelbeRexFinance database. Each returned row becomes an
 * item labelled with its bank, whose value is its sign code.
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
using Mellatec.Api.Enums;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:FinanceAccountDropDownList runat=server></{0}:FinanceAccountDropDownList>")]
    public class FinanceAccountDropDownList : DropDownList
    {
        [Category("Required"), Description("枚举")]
        public FinanceAccountRange AccountRange
        {
            get;
            set;
        }

        [Category("Required"), Description("枚举")]
        public BankCardType CardType
        {
            get;
            set;
        }
        [Category("Required"), Description("枚举")]
        public Countries CountryCode
        {
            get;
            set;
        }

        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {
                // All three numbers start at 0 and are overwritten by the byte value of their
                // enum. An enum whose underlying value exceeds 255 would be truncated by the byte
                // cast.
                byte numRange = 0;
                byte numCard = 0;
                if (!String.IsNullOrEmpty(CardType.ToString()))
                {
                    numCard = (byte)CardType;
                }

                if (!String.IsNullOrEmpty(AccountRange.ToString()))
                {
                    numRange = (byte)AccountRange;
                }
                byte numCountryCode = 0;
                if (!String.IsNullOrEmpty(CountryCode.ToString()))
                {
                    numCountryCode = (byte)CountryCode;
                }
                // The parameter names @RangeId, @CardTypeId and @Country must match what
                // GetFinanceAccountData expects.
                var sqlParameters = new SqlParameter[]
                {
                    new SqlParameter ("@RangeId",numRange),
                    new SqlParameter("@CardTypeId",numCard),
                    new SqlParameter ("@Country",numCountryCode)
                };
                DataTable dt = DB.GetData(DB.DataBase.PelbeRexFinance, "GetFinanceAccountData", sqlParameters);
                // An empty result leaves the list with no items. No placeholder item is added.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        this.Items.Add(new ListItem
                        {
                            Text = dr["Bank"].ToString(),
                            Value = dr["SignCode"].ToString()
                        });
                    }
                }
            }
            base.OnInit(e);
        }
    }
}
