using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;

namespace Mellatec.Passport.Core
{
    /// <summary>
    /// The passport's member sites (its applications that have a host name), loaded once from
    /// the passport database and looked up by the url a site calls from.
    /// </summary>
    public static class Cache
    {
        private static volatile List<MemberSite> _memberSites = new List<MemberSite>();

        /// <summary>
        /// The passport site's own application, from the appSettings key "Passport:ApplicationId".
        /// </summary>
        public static Guid PassportAppId
        {
            get
            {
                Guid id;
                return Guid.TryParse(ConfigurationManager.AppSettings["Passport:ApplicationId"], out id) ? id : Guid.Empty;
            }
        }

        /// <summary>
        /// Reads the applications that are not deleted and have a host name, replacing what was
        /// loaded before.
        /// </summary>
        public static void LoadMemberSites()
        {
            using (PassportEntities db = new PassportEntities())
            {
                _memberSites = db.Applications.Where(a => a.DeletionStateCode == 0 && a.HostName.Length > 0).ToList()
                    .Select(a => new MemberSite
                    {
                        ApplicationId = a.ApplicationId,
                        UniqueId = a.UniqueId,
                        GroupId = a.GroupId,
                        HostName = a.HostName,
                        PortNumber = a.PortNumber,
                        AppDir = a.AppDir,
                        SecurityCode = a.SecurityCode
                    }).ToList();
            }
        }

        /// <summary>
        /// The member site that the url belongs to: its host, its port (none, 80 and 443 stand for
        /// the scheme's own) and the longest directory that starts the url's path; CurrentHost is
        /// the url's host. Null when no site matches or the url is not absolute.
        /// </summary>
        public static MemberSite GetSiteInfo(string someUrl)
        {
            Uri uri;
            if (!Uri.TryCreate(someUrl, UriKind.Absolute, out uri))
            {
                return null;
            }
            string path = uri.AbsolutePath.EndsWith("/") ? uri.AbsolutePath : uri.AbsolutePath + "/";
            MemberSite site = _memberSites
                .Where(s => string.Equals(s.HostName, uri.Host, StringComparison.OrdinalIgnoreCase))
                .Where(s => s.PortNumber == null || s.PortNumber.Value == 80 || s.PortNumber.Value == 443 ? uri.IsDefaultPort : s.PortNumber.Value == uri.Port)
                .Where(s => path.StartsWith(Directory(s.AppDir), StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(s => Directory(s.AppDir).Length)
                .FirstOrDefault();
            if (site == null)
            {
                return null;
            }
            return new MemberSite
            {
                ApplicationId = site.ApplicationId,
                UniqueId = site.UniqueId,
                GroupId = site.GroupId,
                HostName = site.HostName,
                PortNumber = site.PortNumber,
                AppDir = site.AppDir,
                SecurityCode = site.SecurityCode,
                CurrentHost = uri.Host
            };
        }

        private static string Directory(string appDir)
        {
            if (string.IsNullOrEmpty(appDir))
            {
                return "/";
            }
            string dir = appDir.StartsWith("/") ? appDir : "/" + appDir;
            return dir.EndsWith("/") ? dir : dir + "/";
        }
    }
}
