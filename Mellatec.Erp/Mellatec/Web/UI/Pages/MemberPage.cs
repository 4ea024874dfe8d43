using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Mellatec.Api.Domain;
using Mellatec.Security;
using Mellatec.Server.Services;
using Newtonsoft.Json;
using User = Mellatec.Framework.Entities.User;

namespace Mellatec.Web.UI.Pages
{
    /// <summary>
    /// A page for signed-in staff only. The user is the one the site's forms ticket names (written by
    /// LoginPage: id, names, culture, working warehouse and the right codes the user holds in the site);
    /// a request without a valid ticket is sent to the login page. GetText gives a screen text in the
    /// user's culture, CheckRight refuses the page to a user without the right, AvoidRefresh refuses a
    /// form that a browser sends again.
    /// </summary>
    public class MemberPage : Page
    {
        private const string RefreshTokenField = "__AvoidRefreshToken";
        private const string UsedTokensKey = "Mellatec.Web.UI.Pages.MemberPage.UsedTokens";

        private User _user;

        /// <summary>
        /// The signed-in staff user; null when the request has no valid ticket.
        /// </summary>
        public new User User
        {
            get
            {
                if (_user == null)
                {
                    _user = GetSignedInUser(Context);
                }
                return _user;
            }
        }

        /// <summary>
        /// The page's id (each page sets its own).
        /// </summary>
        public Guid PageId { get; set; }

        /// <summary>
        /// The number of the page's issue (its entry in the issue list; each page sets its own).
        /// </summary>
        public int IssueId { get; set; }

        /// <summary>
        /// The right code of a page's operation (027's Freight/TransferAccount checks it for its transfer): an id nothing
        /// here shows, 163, chosen.
        /// </summary>
        public const int RightIndex_Operate = 163;

        /// <summary>
        /// The user named by the request's forms ticket, or null.
        /// </summary>
        public static User GetSignedInUser(HttpContext context)
        {
            if (context == null || context.Request == null || !context.Request.IsAuthenticated)
            {
                return null;
            }
            var identity = context.User == null ? null : context.User.Identity as FormsIdentity;
            if (identity == null || identity.Ticket == null || string.IsNullOrEmpty(identity.Ticket.UserData))
            {
                return null;
            }
            var user = JsonConvert.DeserializeObject<User>(identity.Ticket.UserData);
            user.IsAuthenticated = true;
            if (string.IsNullOrEmpty(user.Language))
            {
                user.Language = user.Culture;
            }
            return user;
        }

        protected override void OnPreInit(EventArgs e)
        {
            var user = User;
            if (user == null)
            {
                Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl), true);
                return;
            }
            // The site's controls read the signed-in identity from the request's principal, the services
            // the creator and modifier from the work's context.
            Context.User = new MellatecPrincipal(new MellatecIdentity
            {
                Name = user.LoginName,
                DisplayName = user.NativeName,
                Culture = user.Culture,
                Language = user.Language,
                IsEmployee = true,
                Rights = user.Rights,
                Employee = ToBackgroundUser(user)
            });
            MellatecContext.Current.User = ToBackgroundUser(user);
            base.OnPreInit(e);
        }

        private static BackgroundUser ToBackgroundUser(User user)
        {
            return new BackgroundUser
            {
                UserId = user.UserId,
                Username = user.LoginName,
                NativeName = user.NativeName,
                EnName = user.EnName,
                Culture = user.Culture,
                Language = user.Language,
                WorkingWarehouseId = user.WorkingWarehouseId,
                WarehouseTypeId = (byte)(user.WarehouseTypeId ?? 0)
            };
        }

        /// <summary>
        /// The screen text in the signed-in user's culture.
        /// </summary>
        public string GetText(string text)
        {
            return Mellatec.Translator.Engine.GetText(text, User == null ? null : User.Culture);
        }

        /// <summary>
        /// A coded screen text: its message group, its number in the group and its kind. No text tables ship with the
        /// code (see Translator.Engine), so the text is its kind and code, e.g. "错误 1.245".
        /// </summary>
        public string GetText(int group, int number, TextType type)
        {
            return GetText(type.ToString()) + " " + group + "." + number;
        }

        /// <summary>
        /// The signed-in staff user, as older pages name it (User).
        /// </summary>
        public User Session_User
        {
            get { return User; }
        }

        /// <summary>
        /// A screen text by its number. No text tables ship with the code (see Translator.Engine), so the text is its
        /// number, e.g. "#339".
        /// </summary>
        public string GetTextValue(int number)
        {
            return "#" + number;
        }

        /// <summary>
        /// Refuses the page (HTTP 403) to a user whose roles do not hold the right.
        /// </summary>
        public void CheckRight(int rightCode)
        {
            if (User == null || !User.HasRight(rightCode))
            {
                throw new HttpException(403, GetText("您没有此操作的权限") + " (" + rightCode + ")");
            }
        }

        /// <summary>
        /// Refuses a form that was sent before (a browser's refresh sends the same form, with the same
        /// token, again): each rendered form carries a new token, and a token is taken once a session.
        /// </summary>
        public void AvoidRefresh()
        {
            string token = Request.Form[RefreshTokenField];
            if (string.IsNullOrEmpty(token) || Session == null)
            {
                return;
            }
            var used = Session[UsedTokensKey] as HashSet<string>;
            if (used == null)
            {
                Session[UsedTokensKey] = used = new HashSet<string>();
            }
            if (!used.Add(token))
            {
                throw new MellatecException(GetText("请勿重复提交"));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ClientScript.RegisterHiddenField(RefreshTokenField, Guid.NewGuid().ToString("N"));
        }
    }
}
