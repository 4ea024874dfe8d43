using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Passport.Client.Utils
{
    /// <summary>
    /// A staff user's sessions in the center cache: each application's session key names the signed-in
    /// user ("passport:session:{application}:{session key}"), and the user's list
    /// ("passport:sessions:{user id}") names his session keys, so that all of them can be ended at once.
    /// </summary>
    public class EmployeeSessionManager
    {
        private readonly ICenterCacheService _cache = Kernel.GetService<ICenterCacheService>();

        public static string SessionKey(Guid applicationId, Guid sessionKey)
        {
            return "passport:session:" + applicationId + ":" + sessionKey;
        }

        private static string UserSessionsKey(int userId)
        {
            return "passport:sessions:" + userId;
        }

        /// <summary>
        /// Keeps the user as the one signed in under the session key in the application for a day, with
        /// his working warehouse (User2Warehouses) read from db.
        /// </summary>
        public void SetCache(PassportEntities db, User user, Guid applicationId, Guid sessionKey)
        {
            long userId = user.UserID;
            User2Warehouses working = db.User2Warehouses.FirstOrDefault(w => w.UserId == userId && w.IsWorkingWare == true);
            BackgroundUser employee = new BackgroundUser
            {
                UserId = user.UserID,
                UniqueId = user.UniqueId,
                Username = user.LoginName,
                NativeName = user.NativeName,
                EnName = user.EnName,
                Culture = user.CultureInfoName,
                OutSalesId = user.OutColumn1,
                WorkingWarehouseId = working == null ? null : working.WarehouseId
            };
            DateTime expiresOn = DateTime.Now.AddDays(1);
            string key = SessionKey(applicationId, sessionKey);
            _cache.SetObject(key, employee, expiresOn);
            _cache.AddList(UserSessionsKey(user.UserID), key, expiresOn);
        }

        /// <summary>
        /// Ends every session of the user in every application.
        /// </summary>
        public void RemoveAllSession(int userId)
        {
            string listKey = UserSessionsKey(userId);
            List<string> keys = _cache.GetList<string>(listKey) ?? new List<string>();
            foreach (string key in keys)
            {
                _cache.Remove(key);
            }
            _cache.Remove(listKey);
        }
    }
}
