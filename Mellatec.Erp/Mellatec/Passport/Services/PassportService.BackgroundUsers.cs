using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Rights;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Passport.Domain;

namespace Mellatec.Passport.Services
{
    /// <summary>
    /// The staff users that the other services pick from: those holding a right, with at least
    /// the SystemRights asked for, through one of their roles, on a website or in a warehouse.
    /// The Guid the callers pass names whose right it is: an application (its UniqueId or its
    /// GroupId) or a role (a Template's UniqueId); Guid.Empty takes the right in any application.
    /// </summary>
    public partial class PassportService
    {
        public List<BackgroundUser> GetBackgroundUsersOfWebsite(Guid application_id, int right_code, int website_id, SystemRights system_right, bool flag)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var holders = HoldersOfRight(db, application_id, right_code, system_right);
                var ofWebsite = db.User2Websites.Where(w => w.WebsiteId == website_id).Select(w => w.UserId);
                // flag keeps only the users whose account is passed (not disabled).
                var users = db.Users.Where(u => u.DeletionStateCode == 0 && holders.Contains(u.UserID) && ofWebsite.Contains(u.UserID)
                    && (!flag || u.UserStatusId == (byte)UserStatus.PASS_EXAMINE));
                return ToBackgroundUsers(users);
            }
        }

        public List<BackgroundUser> GetBackgroundUsersOfWarehouse(Guid role_id, int right_code, int warehouse_id, SystemRights system_right)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var holders = HoldersOfRight(db, role_id, right_code, system_right);
                var ofWarehouse = db.User2Warehouses.Where(w => w.WarehouseId == warehouse_id).Select(w => w.UserId);
                var users = db.Users.Where(u => u.DeletionStateCode == 0 && holders.Contains(u.UserID) && ofWarehouse.Contains(u.UserID));
                return ToBackgroundUsers(users);
            }
        }

        /// <summary>
        /// The email addresses, with the users' names, of the users holding the right; users
        /// without an email are left out.
        /// </summary>
        public List<MailAddress> GetBackgroundUserEmailAddresses(Guid role_id, int right_code)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var holders = HoldersOfRight(db, role_id, right_code, 0);
                return db.Users.Where(u => u.DeletionStateCode == 0 && holders.Contains(u.UserID) && u.Email != null && u.Email.Length > 0)
                    .OrderBy(u => u.UserID).ToList()
                    .Select(u => new MailAddress(u.Email, u.NativeName)).ToList();
            }
        }

        /// <summary>
        /// The passed users that work for at least one website, each with those websites.
        /// </summary>
        public List<AssignUser> GetAssignUsers()
        {
            using (PassportEntities db = new PassportEntities())
            {
                var links = db.User2Websites.ToList();
                var userIds = links.Select(l => l.UserId).Distinct().ToList();
                return db.Users.Where(u => u.DeletionStateCode == 0 && u.UserStatusId == (byte)UserStatus.PASS_EXAMINE && userIds.Contains(u.UserID))
                    .OrderBy(u => u.UserID).ToList()
                    .Select(u => new AssignUser
                    {
                        UserId = u.UserID,
                        UserName = u.NativeName,
                        list = links.Where(l => l.UserId == u.UserID)
                            .Select(l => new AssignUserWebsite { WebSiteId = l.WebsiteId, IsPurchase = l.IsPurchase }).ToList()
                    }).ToList();
            }
        }

        /// <summary>
        /// The ids of the users whose roles hold the right with every flag of system_right (0
        /// asks for none).
        /// </summary>
        private static IQueryable<long> HoldersOfRight(PassportEntities db, Guid owner_id, int right_code, SystemRights system_right)
        {
            int flags = (int)system_right;
            // Right code 0 asks for any right of the application or role.
            var rights = db.Rights.Where(r => right_code == 0 || r.RightCode == right_code);
            if (owner_id != Guid.Empty)
            {
                var applicationIds = db.Applications.Where(a => a.UniqueId == owner_id || a.GroupId == owner_id).Select(a => a.ApplicationId);
                var roleIds = db.Templates.Where(t => t.UniqueId == owner_id).Select(t => t.TemplateId);
                bool isRole = roleIds.Any();
                if (isRole)
                {
                    var grants = db.Template2Rights.Where(g => roleIds.Contains(g.TemplateId) && (g.SystemRights & flags) == flags
                        && rights.Select(r => r.ID).Contains(g.RightId)).Select(g => g.TemplateId);
                    return db.User2Templates.Where(u => grants.Contains(u.TemplateId)).Select(u => u.UserId).Distinct();
                }
                rights = rights.Where(r => applicationIds.Contains(r.ApplicationId));
            }
            var rightIds = rights.Select(r => r.ID);
            var templates = db.Template2Rights.Where(g => rightIds.Contains(g.RightId) && (g.SystemRights & flags) == flags).Select(g => g.TemplateId);
            return db.User2Templates.Where(u => templates.Contains(u.TemplateId)).Select(u => u.UserId).Distinct();
        }

        private static List<BackgroundUser> ToBackgroundUsers(IQueryable<User> users)
        {
            return users.OrderBy(u => u.UserID).ToList().Select(u => new BackgroundUser
            {
                UserId = u.UserID,
                NativeName = u.NativeName,
                EnName = u.EnName,
                Username = u.LoginName,
                Culture = u.CultureInfoName
            }).ToList();
        }
    }
}
