using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Passport.Core;
using Mellatec.Web.Security;
using Newtonsoft.Json;
using User = Mellatec.Framework.Entities.User;

namespace Mellatec.Web.UI.Pages
{
    /// <summary>
    /// The staff sign-in page of a site. A form posted with the fields UserName and Password (and
    /// Language: CN or EN, as the pages compare it; CN when not given) is checked by the passport (LoginManager: the user, the password,
    /// the user's state), then the user must be allowed to the site's application (appSettings
    /// "ApplicationId", the passport's Applications.ApplicationId). The site's forms ticket then carries
    /// the user, the right codes the user's roles hold in the site and the working warehouse, and the
    /// browser goes back to the page it came from (ReturnUrl) or to the site's default page. A refusal
    /// is shown on the page.
    /// </summary>
    public class LoginPage : Page
    {
        /// <summary>
        /// The refusal of the last sign-in, empty when none.
        /// </summary>
        public string ErrorMessage { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string loginName = Request.Form["UserName"];
            string password = Request.Form["Password"];
            if (!IsPostBack && Request.HttpMethod != "POST" || string.IsNullOrEmpty(loginName))
            {
                return;
            }
            string language = string.IsNullOrEmpty(Request.Form["Language"]) ? "CN" : Request.Form["Language"];
            try
            {
                var user = LoginManager.Current.LoginByApp(loginName, password ?? string.Empty, false, Guid.NewGuid(), language);
                int applicationId = int.Parse(ConfigurationManager.AppSettings["ApplicationId"]);
                LoginManager.Current.EnsureUserAllowedToApplication(user.UserID, applicationId, language);

                var data = JsonConvert.DeserializeObject<User>(PermissionManager.GenerateDataToStore(
                    user,
                    PermissionManager.GetPermissionOfSingleSite(applicationId, user.UserID),
                    PermissionManager.GetFunctionsOfSingleSite(applicationId, user.UserID),
                    null));
                data.Language = language;
                using (PassportEntities db = new PassportEntities())
                {
                    var wares = db.User2Warehouses.Where(w => w.UserId == user.UserID).ToList();
                    var working = wares.FirstOrDefault(w => w.IsWorkingWare == true) ?? wares.FirstOrDefault();
                    if (working != null)
                    {
                        data.WorkingWarehouseId = working.WarehouseId;
                        var warehouse = db.Warehouses.FirstOrDefault(w => w.WarehouseId == working.WarehouseId);
                        data.WarehouseTypeId = warehouse == null ? null : warehouse.WarehouseTypeId;
                    }
                    var employee = db.Employees.FirstOrDefault(p => p.UserId == user.UserID);
                    if (employee != null)
                    {
                        data.EmployeeNo = employee.EmployeeNo;
                    }
                }
                TicketHelper.AddLoginCookie(user.UserID, JsonConvert.SerializeObject(data), false);
                Response.Redirect(FormsAuthentication.GetRedirectUrl(user.UserID.ToString(), false), false);
                Context.ApplicationInstance.CompleteRequest();
            }
            catch (MellatecException ex)
            {
                ShowError(ex.Message);
            }
        }

        private void ShowError(string message)
        {
            ErrorMessage = message;
            Control holder = Form ?? (Control)this;
            holder.Controls.Add(new LiteralControl("<p class=\"login-error\">" + HttpUtility.HtmlEncode(message) + "</p>"));
        }
    }
}
