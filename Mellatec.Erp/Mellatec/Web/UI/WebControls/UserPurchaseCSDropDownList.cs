/*
 * Lists the background users who hold one fixed role in the warehouse given by WarehouseId, with a
 * placeholder of user id 0 first, and carries the chosen id between requests through the session.
 * Init binds the users and then selects the session's "WarehouseId" value if the list holds it.
 * Render writes the current selection back to that key after the markup is produced. WarehouseId
 * therefore has to be set before Init runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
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
namespace Mellatec.Web.UI.WebControls
{
    #region UserPurchaseCSDropDownList

    [ToolboxData("<{0}:UserPurchaseCSDropDownList runat=server></{0}:UserPurchaseCSDropDownList>")]
    public class UserPurchaseCSDropDownList : DropDownList
    {
        public UserPurchaseCSDropDownList()
        {
            Init += PurchaseCSDropDownList_Init;
        }
        public int WarehouseId { get; set; }
        void PurchaseCSDropDownList_Init(object sender, EventArgs e)
        {
            // The fixed role that the passport service filters users by.
            Guid roleId = new Guid("b3ea3bb2-bb96-4221-8f2f-366bdd2e2a9e");
            // The role, the 6, the warehouse and SystemRights.View go to the passport service
            // unchanged; the result must be a list, since Insert is called on it below.
            var users = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWarehouse(roleId, 6, WarehouseId, SystemRights.View);
            // The placeholder is added only if no user already has id 0, so the list never shows
            // two items with the value 0.
            if (users.FirstOrDefault(p => p.UserId == 0) == null)
            {
                users.Insert(0, new BackgroundUser { UserId = 0, NativeName = "请选择" });
            }
            this.DataSource = users;
            this.DataTextField = "NativeName";
            this.DataValueField = "UserId";
            this.DataBind();

            // The same session key is written by the other controls here, so the value may not be
            // one of these user ids; it is applied only when the list holds it.
            if (HttpContext.Current.Session["WarehouseId"] != null)
            {
                int warehouseId = (int)HttpContext.Current.Session["WarehouseId"];
                if (Items.FindByValue(warehouseId.ToString()) != null)
                {
                    SelectedValue = warehouseId.ToString();
                }
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(this.SelectedValue))
            {
                // Written after base.Render, so the value saved is the selection sent in this
                // response; with the placeholder chosen, 0 is saved.
                HttpContext.Current.Session["WarehouseId"] = int.Parse(this.SelectedValue);
            }
        }
    }
    #endregion
}
