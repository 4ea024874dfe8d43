/*
 * Builds a tab strip of administration pages for the user whose id arrives in the UniqueId
 * query-string value, followed by a one-row table with that user's native name and login name. All
 * the work happens in CreateChildControls. It parses the id, loads the account from
 * PassportEntities, and hides the control when the id is empty or matches no account. Each tab's
 * link is a service root path plus a page path. The tab control's UrlFormat adds the same UniqueId
 * to every link, so each page reopens the same user.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Data.Entity;
using Mellatec;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Basic.Contracts;
using Mellatec.Utilities;

namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:BackgroundUserTabs runat=server></{0}:BackgroundUserTabs>")]
    public class BackgroundUserTabs : WebControl, INamingContainer
    {
        private string NeedFullAddress(string relativePath, string rootPath)
        {
            return rootPath + relativePath;
        }

        protected override void CreateChildControls()
        {
            // A value that GetGuid turns into Guid.Empty hides the control below, before any
            // database work is done.
            Guid background_user_unique_id = DataTypeHelper.GetGuid(HttpContext.Current.Request.QueryString["UniqueId"]);
            // The direct cast throws InvalidCastException if the current identity is not a
            // MellatecIdentity; its Culture sets the language of every translated label below.
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;

            if (background_user_unique_id == Guid.Empty)
            {
                this.Visible = false;
                return;
            }

            TabControl _tab_control = new TabControl();
            // The user's id is fixed into the format after the {0} placeholder. Guid.ToString()
            // uses the hyphenated D form, so every tab carries something like
            // ?UniqueId=xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            _tab_control.UrlFormat = @"{0}?UniqueId=" + background_user_unique_id.ToString();
            using (PassportEntities db = new PassportEntities())
            {
                // FirstOrDefault can return null; an id with no matching account hides the
                // control, as a missing id does.
                var user = db.Users.FirstOrDefault(p => p.UniqueId == background_user_unique_id);
                if (user == null)
                {
                    this.Visible = false;
                    return;
                }
                // Each tab's Value is a service root path joined to a relative page path. Selected
                // comes from NetHelper.IsFilePathSelected with that page's name, so the tab for
                // the page being viewed is marked.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("基本信息",identity.Culture),
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "Admin/UserEdit.aspx",
                    Selected = NetHelper.IsFilePathSelected("UserEdit.aspx")
                });

                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("授权模板", identity.Culture),
                    Value = (Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "Admin/User2TemplateEdit.aspx"),
                    Selected = NetHelper.IsFilePathSelected("User2TemplateEdit.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("仓储中心", identity.Culture),
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "WareHouse/Warehouse2UserEdit.aspx",
                    Selected = NetHelper.IsFilePathSelected("Warehouse2UserEdit.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("前台网站", identity.Culture),
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "WareHouse/FrontWebsite2UserEdit.aspx",
                    Selected = NetHelper.IsFilePathSelected("FrontWebsite2UserEdit.aspx")
                });
                // Unlike the tabs around them, this label and the next one are not passed through
                // Translator, so they show the same text in every culture.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = "代购站点授权",
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "WareHouse/Purchasingsite2UserEdit.aspx",
                    Selected = NetHelper.IsFilePathSelected("Purchasingsite2UserEdit.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = "用户设备列表",
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "Admin/UserDevicesInfo.aspx",
                    Selected = NetHelper.IsFilePathSelected("UserDevicesInfo.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("登陆记录", identity.Culture),
                    Value = Kernel.GetService<Passport.Contracts.IPassportService>().RootPath + "Admin/LoginInfoList.aspx",
                    Selected = NetHelper.IsFilePathSelected("LoginInfoList.aspx")
                });
                // The root of this tab comes from IEventService rather than IPassportService. Its
                // match string also includes the folder, Events/UserEvents.aspx, where the other
                // tabs match on a bare file name.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("日志", identity.Culture),
                    Value = Kernel.GetService<Server.Services.Contracts.IEventService>().RootPath + "Events/UserEvents.aspx",
                    Selected = NetHelper.IsFilePathSelected("Events/UserEvents.aspx")
                });

                // The tab strip is added to Controls before the table, so it renders above the
                // user details.
                this.Controls.Add(_tab_control);
            
                Table _table = new Table();
                if (_table != null)
                {
                    _table.CssClass = "table";
                    _table.CellPadding = 0;
                    _table.CellSpacing = 0;
                    _table.BorderWidth = new Unit(0);
                }

                // One row holds two header/value cell pairs in this order: name header,
                // NativeName, login header, LoginName.
                TableRow bRow = new TableRow();
                _table.Controls.Add(bRow);
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("姓名",identity.Culture) } } });
                // The names stored on the account are HTML-encoded before they go into the
                // Literal. The header texts from Translator are written as they are.
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(user.NativeName) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("登录名",identity.Culture) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(user.LoginName) } } });

                this.Controls.Add(_table);
            }
        }
    }
}
