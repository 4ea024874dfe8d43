/*
 * Builds the HTML for a shared navigation header that lists the visible applications of a site
 * group. It also returns menu nodes, function codes and user data for the calling site, and
 * resolves right names. Most public methods first resolve the caller's site from the given URL and
 * pass the security and sign codes to ServiceHelper.CheckCaller before any database work. The
 * header methods leave a div open, and GlobalHeaderAfter supplies the closing tag, so a page needs
 * both calls around its header. Each query opens its own PassportEntities context, which is
 * disposed when the call ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Utilities.Helpers;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;

namespace Mellatec.Passport.Services
{
    public class PassportWebService : IPassportWebService
    {
        #region IPassportWebService 成员

        /// <summary>
        /// Cache.LoadMemberSites runs on every construction, so it has run before any method below
        /// calls Cache.GetSiteInfo.
        /// </summary>
        public PassportWebService()
        {
            Passport.Core.Cache.LoadMemberSites();
        }

        /// <summary>
        /// 获取头部输出。
        /// </summary>
        /// <param name="someUrl"></param>
        /// <param name="securityCode">应用程序的security_code</param>
        /// <param name="signCode">签名码</param>
        /// <returns></returns>
        public string GlobalHeaderBefore(string someUrl, string securityCode, string signCode)
        {
            StringBuilder sb = new StringBuilder();
            // The site found for the URL supplies the GroupId, CurrentHost and ApplicationId used
            // in the query and in the links.
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);

            // The caller check comes before the query, so no application data is read for a caller
            // that fails it.
            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);

            using (var db = new PassportEntities())
            {
                // Keeps only applications that are not deleted (DeletionStateCode 0), are visible,
                // have a non-empty HostName and are in the caller's group. SortOrder sets the
                // order of the links.
                var apps = db.Applications.Where(a => a.DeletionStateCode == 0 && a.IsVisible &&
                    a.HostName.Length > 0 && a.GroupId == site.GroupId).OrderBy(o => o.SortOrder).ToList();
                // The div is left open here. With no matching applications, the result is just
                // this opening tag.
                sb.Append("<div class=\"globalheader\">");
                // The scheme is taken from someUrl, so the links keep the caller's http or https.
                // new Uri throws on a relative or malformed URL.
                var scheme = new Uri(someUrl).Scheme;
                foreach (var app in apps)
                {
                    sb.AppendFormat(
                        "<a href=\"{0}\" title=\"{1}\" class=\"app{2}\"{3}><span>{4}</span></a>",
                        string.Format("{0}://{1}{2}{3}{4}", scheme, site.CurrentHost,
                          (app.PortNumber == null ? string.Empty
                                  : (app.PortNumber.Value == 80 || app.PortNumber.Value == 443)
                                          ? string.Empty
                                          : ":" + app.PortNumber.Value.ToString()),
                              app.AppDir, app.DefaultPage),
                        app.Remark,
                        site.ApplicationId == app.ApplicationId ? " current" : string.Empty,
                        string.IsNullOrEmpty(app.Target) ? string.Empty : " target=\"_blank\"",
                        app.ApplicationName
                        );
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取头部输出。这个需要验证访问者是会员，并且这个会员有权限访问这个网站。
        /// </summary>
        /// <param name="someUrl"></param>
        /// <param name="securityCode">应用程序的security_code</param>
        /// <param name="signCode">签名码</param>
        /// <param name="userId">用户id。</param>
        public string GlobalHeaderBeforeByUser(string someUrl, string securityCode, string signCode, long userId)
        {
            StringBuilder sb = new StringBuilder();
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);

            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);

            using (var db = new PassportEntities())
            {
                // Uses the same filter as GlobalHeaderBefore, narrowed to applications the user
                // reaches through templates. The user's TemplateIds from User2Templates select
                // ApplicationIds in Template2Applications. A user with no templates gets only the
                // opening div.
                var apps = db.Applications
                .Where(a => a.DeletionStateCode == 0 && a.IsVisible && a.HostName.Length > 0
                && a.GroupId == site.GroupId
                && db.Template2Applications.Where(t => db.User2Templates.Where(u => u.UserId == userId).Select(u => u.TemplateId).Contains(t.TemplateId)).Select(t => t.ApplicationId).Contains(a.ApplicationId)
                ).OrderBy(o => o.SortOrder).ToList();
                sb.Append("<div class=\"globalheader\">");
                var scheme = new Uri(someUrl).Scheme;
                foreach (var app in apps)
                {
                    sb.AppendFormat(
                        "<a href=\"{0}\" title=\"{1}\" class=\"app{2}\"{3}><span>{4}</span></a>",
                        string.Format("{0}://{1}{2}{3}{4}", scheme, site.CurrentHost,
                          (app.PortNumber == null ? string.Empty
                                  : (app.PortNumber.Value == 80 || app.PortNumber.Value == 443)
                                          ? string.Empty
                                          : ":" + app.PortNumber.Value.ToString()),
                              app.AppDir, app.DefaultPage),
                        app.Remark,
                        site.ApplicationId == app.ApplicationId ? " current" : string.Empty,
                        string.IsNullOrEmpty(app.Target) ? string.Empty : " target=\"_blank\"",
                        app.ApplicationName
                        );
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获取头部输出，按照语言环境。这个需要验证访问者是会员，并且这个会员有权限访问这个网站。
        /// </summary>
        /// <param name="someUrl"></param>
        /// <param name="securityCode">应用程序的security_code</param>
        /// <param name="signCode">签名码</param>
        /// <param name="userId">用户id。</param>
        /// <param name="language">语言环境。比如zh_cn。</param>
        /// <returns></returns>
        public string GlobalHeaderBeforeByUserLanguage(string someUrl, string securityCode,
            string signCode, long userId, string language)
        {
            StringBuilder sb = new StringBuilder();
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);

            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);

            using (var db = new PassportEntities())
            {
                // The query is the same template-based user filter as in GlobalHeaderBeforeByUser.
                var apps = db.Applications
                .Where(a => a.DeletionStateCode == 0 && a.IsVisible && a.HostName.Length > 0
                && a.GroupId == site.GroupId
                && db.Template2Applications.Where(t => db.User2Templates.Where(u => u.UserId == userId).Select(u => u.TemplateId).Contains(t.TemplateId)).Select(t => t.ApplicationId).Contains(a.ApplicationId)
                ).OrderBy(o => o.SortOrder).ToList();

                sb.Append("<div class=\"globalheader\">");
                var scheme = new Uri(someUrl).Scheme;
                foreach (var app in apps)
                {
                    sb.AppendFormat(
                        "<a href=\"{0}\" title=\"{1}\" class=\"app{2}\"{3}><span>{4}</span></a>",
                        string.Format("{0}://{1}{2}{3}{4}", scheme, site.CurrentHost,
                          (app.PortNumber == null ? string.Empty
                                  : (app.PortNumber.Value == 80 || app.PortNumber.Value == 443)
                                          ? string.Empty
                                          : ":" + app.PortNumber.Value.ToString()),
                              app.AppDir, app.DefaultPage),
                        app.Remark,
                        site.ApplicationId == app.ApplicationId ? " current" : string.Empty,
                        string.IsNullOrEmpty(app.Target) ? string.Empty : " target=\"_blank\"",
                        ReflectHelper.GetCertainLanguageValue(app, language, "Application", "Name")
                        );
                }
            }

            // The finished markup is written to the console before it is returned.
            Console.WriteLine("PublicService.asmx.GlobalHeaderBeforeByUserLanguage:" + sb.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// 获取头部输出，按照语言环境。这个需要验证访问者是会员。
        /// </summary>
        /// <param name="someUrl"></param>
        /// <param name="securityCode">应用程序的security_code</param>
        /// <param name="signCode">签名码</param>
        /// <param name="language">语言环境。比如zh_cn。</param>
        /// <param name="applicationId">应用程序的ApplicationId。</param>
        /// <returns></returns>
        public string GlobalHeaderBeforeByApplicationAndUserLanguage(string someUrl, string securityCode,
            string signCode, Guid applicationId, string language)
        {
            StringBuilder sb = new StringBuilder();
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);

            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);

            using (var db = new PassportEntities())
            {
                // The application is found by its Guid UniqueId, not by its numeric ApplicationId.
                // An unknown id throws before any markup is built.
                var currentApp = db.Applications.FirstOrDefault(p => p.UniqueId == applicationId);
                if (currentApp == null)
                {
                    throw new Exception("找不到这个应用。applicationId: " + applicationId.ToString());
                }

                // The group comes from the given application, not from the caller's site. No
                // template filter is applied, since this method takes no user id. The " current"
                // marker below still compares against site.ApplicationId.
                var apps = db.Applications
                .Where(a => a.GroupId == currentApp.GroupId && a.DeletionStateCode == 0 && a.IsVisible 
                && a.HostName.Length > 0)
                .OrderBy(a => a.SortOrder).ToList();

                sb.Append("<div class=\"globalheader\">");
                var scheme = new Uri(someUrl).Scheme;
                foreach (var app in apps)
                {
                    sb.AppendFormat(
                        "<a href=\"{0}\" title=\"{1}\" class=\"app{2}\"{3}><span>{4}</span></a>",
                        string.Format("{0}://{1}{2}{3}{4}", scheme, site.CurrentHost,
                          (app.PortNumber == null ? string.Empty
                                  : (app.PortNumber.Value == 80 || app.PortNumber.Value == 443)
                                          ? string.Empty
                                          : ":" + app.PortNumber.Value.ToString()),
                              app.AppDir, app.DefaultPage),
                        app.Remark,
                        site.ApplicationId == app.ApplicationId ? " current" : string.Empty,
                        string.IsNullOrEmpty(app.Target) ? string.Empty : " target=\"_blank\"",
                        ReflectHelper.GetCertainLanguageValue(app, language, "Application", "Name")
                        );
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获取页面尾部输出。
        /// </summary>
        public string GlobalHeaderAfter(string securityCode, string signCode)
        {
            StringBuilder sb = new StringBuilder();
            // Only the closing tag for the div opened by the header methods is returned. The two
            // codes are not checked here.
            sb.Append("</div>");
            return sb.ToString();
        }

        /// <summary>
        /// 根据网站url来获取当前菜单所有节点。
        /// </summary>
        public List<MenuItem> GetMenuItems(string someUrl, DateTime currentTime,
            string securityCode, string signCode)
        {
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);
            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);
            using (var db = new PassportEntities())
            {
                // Returns all non-deleted menu rows of the caller's application as a flat list.
                // ParentId carries the tree shape. There is no OrderBy, so SortOrder reaches the
                // caller only as DataIndex. The projection reads a.Right.RightCode directly, with
                // no null case as in GetMenuItemsByLanguage.
                return db.Menus.Where(a => a.ApplicationId == site.ApplicationId && a.DeletionStateCode == 0).Select(
                    a => new MenuItem()
                    {
                        Argument = a.Argument,
                        MenuId = a.MenuID,
                        ParentId = a.ParentID,
                        RightCode = a.Right.RightCode,
                        Text = a.MenuName,
                        DataIndex = a.SortOrder,
                        IsDefaultOpen = a.IsDefaultOpen,
                        Target = a.Target
                    }).ToList();
            }
        }


        /// <summary>
        /// 根据网站url来获取当前菜单所有节点。
        /// </summary>
        public List<MenuItem> GetMenuItemsByLanguage(string someUrl, DateTime currentTime,
            string securityCode, string signCode, string language)
        {
            var site = Passport.Core.Cache.GetSiteInfo(someUrl);
            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, site);
            var items = new List<MenuItem>();
            using (var db = new PassportEntities())
            {
                // ToList loads the rows first, so the reflection-based text lookup and the null
                // check on Right run on loaded entities. A menu without a Right gets RightCode 0.
                db.Menus.Where(a => a.ApplicationId == site.ApplicationId && a.DeletionStateCode == 0)
                    .ToList().ForEach(a =>
                    {
                        MenuItem nowItem = new MenuItem()
                        {
                            Argument = a.Argument,
                            MenuId = a.MenuID,
                            ParentId = a.ParentID,
                            RightCode = a.Right == null ? 0 : a.Right.RightCode,
                            Text = ReflectHelper.GetCertainLanguageValue(a, language, "Menu", "Name"),
                            DataIndex = a.SortOrder,
                            IsDefaultOpen = a.IsDefaultOpen,
                            Target = a.Target
                        };
                        items.Add(nowItem);
                    });
            }
            return items;
        }

        /// <summary>
        /// 获取我的权限。适合分开部署的。
        /// </summary>
        public List<int> GetMyFunctions(int userId, string someUrl, DateTime currentTime,
            string securityCode, string signCode)
        {
            // The caller here is resolved through ServiceHelper.GetCaller rather than
            // Cache.GetSiteInfo. The result goes through the same CheckCaller step.
            MemberSite caller = Passport.Core.ServiceHelper.GetCaller(someUrl);
            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, caller);
            var user = Passport.Core.ServiceHelper.GetUser(userId);
            // The function codes are scoped to the caller's application and the UserID of the user
            // returned by GetUser.
            return Passport.Core.PermissionManager.GetFunctionsOfSingleSite(caller.ApplicationId, user.UserID);
        }

        /// <summary>
        /// 获取用户信息。这个不返回权限。适合统一用户中心。
        /// <param name="sessionId">这个来源SSO UserSessionService的SessionId。</param>
        /// </summary>
        public string GetUser(int userId, string someUrl, DateTime currentTime,
            string securityCode, string signCode, Guid sessionId)
        {
            MemberSite caller = Passport.Core.ServiceHelper.GetCaller(someUrl);
            Passport.Core.ServiceHelper.CheckCaller(securityCode, signCode, caller);
            Employee emp;
            // This GetUser overload also takes the caller's application and the session id. It
            // hands back the matching Employee through emp for the data string below.
            var user = Passport.Core.ServiceHelper.GetUser(userId, caller.ApplicationId, sessionId, out emp);

            // Combines the user, the site permissions, the function codes and the employee into
            // one string through GenerateDataToStore. The permission lookup uses the userId
            // argument, while the function lookup uses user.UserID.
            return Passport.Core.PermissionManager
                .GenerateDataToStore(user, Passport.Core.PermissionManager
                .GetPermissionOfSingleSite(caller.ApplicationId, userId), Passport.Core.PermissionManager
                .GetFunctionsOfSingleSite(caller.ApplicationId, user.UserID), emp);
        }

        /// <summary>
        /// 根据权限，生成权限名称对。
        /// </summary>
        public Api.Domain.ApplicationRightPair GetRight(Guid application_id, int right_code)
        {
            using (var db = new PassportEntities())
            {
                // The application is matched by its Guid UniqueId. Its numeric ApplicationId is
                // then used to find the right.
                var app = db.Applications.FirstOrDefault(o => o.UniqueId == application_id);
                if (app == null)
                {
                    throw new Exception("application_id不存在。");
                }

                // A right is identified by the pair of application and right code. The same code
                // under another application does not match.
                var right = db.Rights.FirstOrDefault(p => p.ApplicationId == app.ApplicationId && p.RightCode == right_code);
                if (right == null)
                {
                    throw new Exception("right_code " + right_code.ToString() + "不存在。");
                }

                // Only ApplicationName is filled on the returned Application. The other fields
                // keep their defaults.
                return new ApplicationRightPair()
                {
                    Application = new Api.Domain.Application() { ApplicationName = app.ApplicationName },
                    RightCode = right_code, RightName = right.RightName
                };
            }
        }

        /// <summary>
        /// 获取所有的消息格式。
        /// </summary>
        /// <returns></returns>
        public List<MessageFormat> GetAllMessageFormats()
        {
            // The call is delegated to the message format service obtained from Kernel.GetService.
            // There is no caller check in this method.
            return Mellatec.Kernel.GetService<Server.Services.Contracts.IMessageFormatService>().GetMessageFormats();
        }
        #endregion

    }
}
