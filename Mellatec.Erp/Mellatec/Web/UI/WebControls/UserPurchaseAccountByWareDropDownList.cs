/*
 * Binds a drop-down to the purchase accounts that the stored procedure dbo.GetPurchaseAccountNo
 * returns for a mall, a warehouse and a CsId. MallId, WarehouseId and CsId must be set before
 * Init, because the query runs and binds only once, there. IsShowAllAtFirst, kept in view state,
 * puts a placeholder with id 0 ahead of the query's rows. Account ids are read as long, and each
 * item shows the account name.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Mellatec.Security;
using Mellatec.Api.Rights;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Cache.Contracts;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Translator;
using Mellatec.Api;
namespace Mellatec.Web.UI.WebControls
{
    #region PurchaseAccountDropDownList

    [ToolboxData("<{0}:UserPurchaseAccountByWareDropDownList runat=server></{0}:UserPurchaseAccountByWareDropDownList>")]
    public class UserPurchaseAccountByWareDropDownList : DropDownList
    {
        /// <summary>
        /// Rebuilt from scratch on each Init, so it holds only this request's rows.
        /// </summary>
        List<PurcahseAccount> list;
        public int MallId { get; set; }
        public int WarehouseId { get; set; }
        public long CsId { get; set; }
        public UserPurchaseAccountByWareDropDownList()
        {
            Init += UserIPurchaseAcountByWareDropDownList_Init;
        }
        /// <summary>
        /// 在最前面输出“全部”（ID为空） 
        /// </summary>
        [Category("Required")]
        [Description("在最前面输出“全部”（ID为空）")]
        [DefaultValue(false)]
        public bool IsShowAllAtFirst {
            get
            {
                // An unset view-state entry reads as false, in line with the DefaultValue
                // attribute.
                if (ViewState["IsShowAllAtFirst"] == null) { return false; }
                return (bool)ViewState["IsShowAllAtFirst"];
            }
            set { ViewState["IsShowAllAtFirst"] = value; }
        }

        void UserIPurchaseAcountByWareDropDownList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {

                list = new List<PurcahseAccount>();
                if (IsShowAllAtFirst)
                {
                    // Added before the query rows so it stays first; its id 0 is the value posted
                    // when no account is chosen.
                    list.Add(new PurcahseAccount() { AccountId = 0, AccountName = "请选择" });
                }
                var param = new SqlParameter[] { new SqlParameter("@MallId", MallId),new SqlParameter("@CsId",CsId),
                    new SqlParameter("@WarehouseId",WarehouseId)};
                // Runs the procedure against the Yeejoin database with the three parameters; each
                // returned row must carry AccountId and AccountName columns.
                foreach (DataRow row in DB.GetData(DB.DataBase.Yeejoin, "dbo.GetPurchaseAccountNo", param).Rows)
                {
                    PurcahseAccount account = new PurcahseAccount();
                    // A row whose AccountId text is not a whole number makes long.Parse throw,
                    // which stops the binding.
                    account.AccountId=long.Parse(row["AccountId"].ToString());
                    account.AccountName = row["AccountName"].ToString();
                    list.Add(account);
                }
                DataSource = list;
                DataTextField = "AccountName";
                DataValueField = "AccountId";
                DataBind();
            }
        }
        /// <summary>
        /// Renders just as the base list does; unlike the user and warehouse lists, nothing is
        /// written to the session here.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }
    }
    #endregion
}
