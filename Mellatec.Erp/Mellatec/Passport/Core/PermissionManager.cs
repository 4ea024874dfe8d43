using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.Passport.SqlClient;
using Newtonsoft.Json;

namespace Mellatec.Passport.Core
{
    /// <summary>
    /// What a staff user may do in one application (site): the codes of the rights the user's
    /// roles hold there, and the functions of the application's modules once a role opens the
    /// application to the user.
    /// </summary>
    public class PermissionManager
    {
        /// <summary>
        /// The right codes the user's roles hold in the application, each once, in order.
        /// </summary>
        public static List<int> GetPermissionOfSingleSite(int applicationId, int userId)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var templateIds = db.User2Templates.Where(u => u.UserId == userId).Select(u => u.TemplateId);
                var rightIds = db.Template2Rights.Where(t => templateIds.Contains(t.TemplateId)).Select(t => t.RightId);
                return db.Rights.Where(r => r.ApplicationId == applicationId && rightIds.Contains(r.ID))
                    .Select(r => r.RightCode).Distinct().OrderBy(c => c).ToList();
            }
        }

        /// <summary>
        /// As the other form, for the application with this unique id (none when it is unknown).
        /// </summary>
        public static List<int> GetPermissionOfSingleSite(Guid applicationUniqueId, int userId)
        {
            int? applicationId = ApplicationIdOf(applicationUniqueId);
            return applicationId == null ? new List<int>() : GetPermissionOfSingleSite(applicationId.Value, userId);
        }

        /// <summary>
        /// The function ids of the application's modules when one of the user's roles opens the
        /// application, else none.
        /// </summary>
        public static List<int> GetFunctionsOfSingleSite(int applicationId, int userId)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var templateIds = db.User2Templates.Where(u => u.UserId == userId).Select(u => u.TemplateId);
                bool opened = db.Template2Applications.Any(t => t.ApplicationId == applicationId && templateIds.Contains(t.TemplateId));
                if (!opened)
                {
                    return new List<int>();
                }
                return db.Functions.Where(f => f.Module.Application.ApplicationId == applicationId)
                    .Select(f => f.FunctionID).OrderBy(f => f).ToList();
            }
        }

        public static List<int> GetFunctionsOfSingleSite(Guid applicationUniqueId, int userId)
        {
            int? applicationId = ApplicationIdOf(applicationUniqueId);
            return applicationId == null ? new List<int>() : GetFunctionsOfSingleSite(applicationId.Value, userId);
        }

        /// <summary>
        /// The text a site keeps for a signed-in user (in its ticket or cache): the user, the
        /// rights and functions given, and the employee record when there is one, as JSON.
        /// </summary>
        public static string GenerateDataToStore(User user, List<int> permissions, List<int> functions, Employee employee)
        {
            return JsonConvert.SerializeObject(new
            {
                UserId = user.UserID,
                user.LoginName,
                user.NativeName,
                user.EnName,
                user.Email,
                Culture = user.CultureInfoName,
                Rights = permissions ?? new List<int>(),
                Functions = functions ?? new List<int>(),
                EmployeeId = employee == null ? (int?)null : employee.EmployeeId,
                EmployeeNo = employee == null ? null : employee.EmployeeNo
            });
        }

        private static int? ApplicationIdOf(Guid applicationUniqueId)
        {
            using (PassportEntities db = new PassportEntities())
            {
                return db.Applications.Where(a => a.UniqueId == applicationUniqueId).Select(a => (int?)a.ApplicationId).FirstOrDefault();
            }
        }
    }
}
