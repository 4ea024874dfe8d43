using System;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Utilities.Helpers;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;

namespace Mellatec.Passport.Core
{
    /// <summary>
    /// The checks the passport's web service makes on the sites that call it and on the users
    /// they ask about.
    /// </summary>
    public static class ServiceHelper
    {
        /// <summary>
        /// The member site the url belongs to; an url of no member site throws.
        /// </summary>
        public static MemberSite GetCaller(string someUrl)
        {
            MemberSite site = Cache.GetSiteInfo(someUrl);
            if (site == null)
            {
                throw new MellatecException("The calling site is not a member of the passport: " + someUrl);
            }
            return site;
        }

        /// <summary>
        /// Lets the call through only when the site is a member site, securityCode is the site's
        /// security code and signCode is the MD5 (lower-case hex) of the security code followed
        /// by the site's application unique id ("D" format, lower case). Otherwise it throws.
        /// </summary>
        public static void CheckCaller(string securityCode, string signCode, MemberSite site)
        {
            if (site == null)
            {
                throw new MellatecException("The calling site is not a member of the passport.");
            }
            if (string.IsNullOrEmpty(site.SecurityCode) || !string.Equals(securityCode, site.SecurityCode, StringComparison.Ordinal))
            {
                throw new MellatecException("The security code does not belong to the calling site.");
            }
            string expected = CryptHelper.GetPhpMd5(securityCode + site.UniqueId.ToString("D"));
            if (!string.Equals(signCode, expected, StringComparison.OrdinalIgnoreCase))
            {
                throw new MellatecException("The sign code of the call is wrong.");
            }
        }

        /// <summary>
        /// The staff user with the id; an unknown or deleted user throws.
        /// </summary>
        public static User GetUser(int userId)
        {
            using (PassportEntities db = new PassportEntities())
            {
                User user = db.Users.FirstOrDefault(u => u.UserID == userId && u.DeletionStateCode == 0);
                if (user == null)
                {
                    throw new MellatecException("No staff user has the id " + userId + ".");
                }
                return user;
            }
        }

        /// <summary>
        /// The staff user with the id, when the session (a UserSession of the user in the
        /// application) is open, with the user's employee record in emp (null when there is none).
        /// An unknown user or a session that is not the user's in that application throws.
        /// </summary>
        public static User GetUser(int userId, int applicationId, Guid sessionId, out Employee emp)
        {
            using (PassportEntities db = new PassportEntities())
            {
                User user = db.Users.FirstOrDefault(u => u.UserID == userId && u.DeletionStateCode == 0);
                if (user == null)
                {
                    throw new MellatecException("No staff user has the id " + userId + ".");
                }
                bool signedIn = db.UserSessions.Any(s => s.UniqueId == sessionId && s.UserId == userId && s.ApplicationId == applicationId && s.DeletionStateCode == 0);
                if (!signedIn)
                {
                    throw new MellatecException("The session " + sessionId + " is not signed in to this site.");
                }
                emp = db.Employees.FirstOrDefault(e => e.UserId == userId && e.DeletionStateCode == 0);
                return user;
            }
        }
    }
}
