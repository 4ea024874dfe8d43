/*
 * Keeps one UserSessions row for each pair of user and application and stamps it with the latest
 * session key. Each call opens its own PassportEntities context and saves before returning, so
 * every call is a separate unit of work.
 */
using System;
using System.Linq;
using Mellatec.Data.Passport.SqlClient;

namespace Mellatec.Passport.Client.Utils
{
    /// <summary>
    /// Records a staff user's session in an application (UserSessions): the session key the application
    /// knows him by, one row a user and application.
    /// </summary>
    public static class SessionHelper
    {
        public static void SaveEmployeeSession(int userId, int applicationId, Guid sessionKey)
        {
            using (PassportEntities db = new PassportEntities())
            {
                long id = userId;
                DateTime now = DateTime.Now;
                // The lookup is by user and application. A later call for the same pair finds the
                // row saved by an earlier call and overwrites its key instead of adding a second
                // row.
                UserSession session = db.UserSessions.FirstOrDefault(s => s.UserId == id && s.ApplicationId == applicationId);
                if (session == null)
                {
                    session = new UserSession
                    {
                        UniqueId = Guid.NewGuid(),
                        UserId = userId,
                        ApplicationId = applicationId,
                        CreatedOn = now,
                        CreatedById = userId,
                        CreatedByName = "Passport",
                        DeletionStateCode = 0
                    };
                    db.UserSessions.AddObject(session);
                }
                // These are set on both new and found rows, so the key reflects the last call,
                // while CreatedOn and CreatedById keep the values from the first call.
                session.SessionIdInApplication = sessionKey;
                session.ModifiedOn = now;
                session.ModifiedById = userId;
                session.ModifiedByName = "Passport";
                db.SaveChanges();
            }
        }
    }
}
