/*
 * Binds the background users of one fixed role in the warehouse set through WarehouseId, with a
 * placeholder user of id 0 first when none already exists. It restores and saves the selection
 * through the session key "WarehouseId". Init binds the list and restores the choice, and Render
 * saves it after writing the markup, so the next request's Init sees this response's choice.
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
    #region UserStorageQCDropDownList

    [ToolboxData("<{0}:UserStorageQCDropDownList runat=server></{0}:UserStorageQCDropDownList>")]
    public class UserStorageQCDropDownList : DropDownList
    {
        public UserStorageQCDropDownList()
        {
            Init += StorageQCDropDownList_Init;
        }
        public int WarehouseId { get; set; }
        void StorageQCDropDownList_Init(object sender, EventArgs e)
        {
            Guid roleId = new Guid("31fd37f8-00d0-4639-b172-83a9ed3966d6");
            // The argument after the role is 0 here where the purchase CS list passes 6; otherwise
            // both lists query and bind in the same way.
            var users = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWarehouse(roleId, 0, WarehouseId, SystemRights.View);
            // Checked so that a user already carrying id 0 does not get a second item with id 0
            // beside it.
            if (users.FirstOrDefault(p => p.UserId == 0) == null)
            {
                users.Insert(0, new BackgroundUser { UserId = 0, NativeName = "请选择" });
            }
            this.DataSource = users;
            this.DataTextField = "NativeName";
            this.DataValueField = "UserId";
            this.DataBind();

            // The shared "WarehouseId" session key also holds the CS list's selection; a value
            // missing from this list is not applied.
            if (HttpContext.Current.Session["WarehouseId"] != null)
            {
                int warehouseId = (int)HttpContext.Current.Session["WarehouseId"];
                if (Items.FindByValue(warehouseId.ToString()) != null)
                    SelectedValue = warehouseId.ToString();
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(this.SelectedValue))
            {
                // Stores the id as an int, which the (int) cast in Init expects when it reads the
                // key back.
                HttpContext.Current.Session["WarehouseId"] = int.Parse(this.SelectedValue);
            }
        }
    }
    #endregion
}
