/*
 * Handles sign-in and identity building for two kinds of account: employees, stored in the
 * passport database (PassportEntities), and customers, whose login accounts are read through
 * ErpEntities and Db. Employee logins all follow the same path: find the user by login name, write
 * a User2LoginInfoCollection row for every outcome, check deletion and status, then check the
 * password through EnsureCorrectPassword. On success they store a new session key on the user. API
 * callers are turned into MellatecPrincipal objects in one of three ways: from a stored mobile
 * session key, from a customer session looked up in the database and cached, or from a fixed app
 * key and secret pair. Shared state is limited to the singleton in Current and its lazily loaded
 * private key XML.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Security.Principal;
using System.Linq;
using System.Xml;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Security.Cryptography;
using System.Windows.Forms;
using System.Web;
using Mellatec.Utilities.Helpers;
using Mellatec.Configuration.Passport;
using Mellatec.Data.SqlClient;
using Mellatec.Services.Enums.BaseInfo;
using Newtonsoft.Json;
using Mellatec.Server.Passport;
using Mellatec.TraceLog;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Security;
using Mellatec.Framework.Entities;
using Mellatec.Api.Response;
using Mellatec.Server.Services;
using Mellatec.Passport.Client.Utils;
using Mellatec.Web.Security;
using Mellatec.Api.Enums;
using Mellatec.MultiLanguage;
// User, Employee and Application are the passport model's (the ERP model and Api.Domain hold types of those names too);
// so is Warehouse; OrganizationType and WarehouseType are the enums, not the ERP model's tables.
using User = Mellatec.Data.Passport.SqlClient.User;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;
using Application = Mellatec.Data.Passport.SqlClient.Application;
using OrganizationType = Mellatec.Services.Enums.BaseInfo.OrganizationType;
using WarehouseType = Mellatec.Api.Enums.WarehouseType;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;

namespace Mellatec.Passport.Core
{
    /// <summary>
    /// Reached through the static Current property; the instance methods keep no per-call state, so
    /// one instance serves every caller.
    /// </summary>
    public class LoginManager
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so the null
        /// initializer on _instance is overwritten here and Current is never null once the type is
        /// loaded.
        /// </summary>
        static LoginManager()
        {
            _instance = new LoginManager();
        }

        private static LoginManager _instance = null;
        public static LoginManager Current { get { return _instance; } }


        /// <summary>
        /// Holds the raw XML of the RSA private key file once loaded. Because Current is a single
        /// instance, the file is read at most once per process unless the field is still empty when
        /// several first calls run together.
        /// </summary>
        private string _privateKeys;

        /// <summary>
        /// Entry point for credentials that arrive URL-encoded and RSA-encrypted. It decrypts both
        /// values with the cached key and hands them to LoginByApp as a non-mobile login with a
        /// newly generated session key.
        /// </summary>
        public User Login(string loginName, string password, bool encrypted, string language)
        {
            // Decoding must come before decryption because the encrypted text was URL-encoded for
            // transport; skipping it would feed escaped characters to RSADecrypt.
            loginName = HttpUtility.UrlDecode(loginName);
            password = HttpUtility.UrlDecode(password);
            RSA rsa = new RSA();
            if (string.IsNullOrEmpty(_privateKeys))
            {
                // The key file is resolved against the Windows Forms startup directory, not the
                // current working directory, under App_Data\PrivateKey.config.
                string keyFile = Path.Combine(System.Windows.Forms.Application.StartupPath, "App_Data\\PrivateKey.config");
                if (!File.Exists(keyFile))
                {
                    // The message reports that the private key of the Passport site could not be
                    // found, followed by the path that was tried.
                    throw new FileNotFoundException("找不到Passport站点的私钥，路径：" + keyFile);
                }
                XmlDocument document = new XmlDocument();
                document.Load(keyFile);
                // Only the inner XML string is kept; RSADecrypt receives this text as its key
                // argument on every call.
                _privateKeys = document.InnerXml;
            }

            return LoginByApp(
                rsa.RSADecrypt(_privateKeys, loginName),
                rsa.RSADecrypt(_privateKeys, password),
                false, Guid.NewGuid(), language);
        }

        /// <summary>
        /// Full employee login, including device fingerprint validation and session cache updates.
        /// It either returns the user, now with a new session key stored, or throws a
        /// MellatecException with code 300 and a sub-code that is also written to the login
        /// record's Remark. Every rejected attempt after the user lookup is saved as a failed login
        /// row before the exception is thrown, so the audit trail survives the failure.
        /// </summary>
        public User Login(string loginName, string password, bool is_mobile, Guid session_key, string language, DeviceFingerprintModel fingerprint)
        {

            using (PassportEntities db = new PassportEntities())
            {
                // Login names are matched case-insensitively by lowering both sides; if several
                // rows differ only in case, FirstOrDefault picks one of them.
                var user = db.Users.FirstOrDefault(o => o.LoginName.ToLower() == loginName.ToLower());

                if (user == null)
                {
                    // An unknown login name throws sub-code 2 and writes no login record, because
                    // no UserID exists yet to attach it to.
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 2, language, loginName);
                }
                string ip = GetClientIP();
                // Device validation runs before any status or password check, so the device Id is
                // always available for the login record and for the IsLockMac check further down.
                var device = new DeviceValidationUtils(db).ValidateDevice(user.UserID, fingerprint);

                User2LoginInfoCollection uc = new User2LoginInfoCollection();

                uc.ID = Guid.NewGuid();
                uc.UserID = user.UserID;
                uc.IPAddress = ip;
                uc.DeviceId = device.Id;
                uc.OperationTime = DateTime.Now;
                // The whole fingerprint is kept as JSON on the login record, so every attempt,
                // failed or not, carries the device data it was made with.
                uc.FingerprintJson = JsonConvert.SerializeObject(fingerprint);

                // A non-zero DeletionStateCode is checked before the status switch, so a
                // soft-deleted user gets sub-code 4 even if their status would also reject them.
                if (user.DeletionStateCode != 0)
                {
                    uc.LoginStatus = (byte)LoginStatus.Fail;
                    uc.Remark = "登陆失败，错误代码:300.247.4";
                    db.User2LoginInfoCollection.AddObject(uc);
                    db.SaveChanges();
                    throw new MellatecException(300, MessageCode.DefaultError, 4, language, loginName);
                }
                // Any status not listed here, including Disabled, falls through to the password
                // check. The three listed statuses each log a failure and throw sub-codes 5, 6 and
                // 3.
                switch (user.UserStatusId)
                {
                    case ((int)UserStatus.Deleted):
                        uc.LoginStatus = (byte)LoginStatus.Fail;
                        uc.Remark = "登陆失败，错误代码:300.247.5";
                        db.User2LoginInfoCollection.AddObject(uc);
                        db.SaveChanges();
                        throw new MellatecException(300, MessageCode.DefaultError, 5, language, loginName);
                    case ((int)UserStatus.DisabledByAdministrator):
                        uc.LoginStatus = (byte)LoginStatus.Fail;
                        uc.Remark = "登陆失败，错误代码:300.247.6";
                        db.User2LoginInfoCollection.AddObject(uc);
                        db.SaveChanges();
                        throw new MellatecException(300, MessageCode.DefaultError, 6, language, loginName);
                    // Sub-code 3 also passes the status value to the exception, unlike the other
                    // cases, so callers can tell a password lockout from other refusals.
                    case ((int)UserStatus.DisabledAfterWrongPasswordTooManyTimes):
                        uc.LoginStatus = (byte)LoginStatus.Fail;
                        uc.Remark = "登陆失败，错误代码:300.247.3";
                        db.User2LoginInfoCollection.AddObject(uc);
                        db.SaveChanges();
                        throw new MellatecException(300, MessageCode.DefaultError, 3, language, loginName, (int)UserStatus.DisabledAfterWrongPasswordTooManyTimes);
                }

                // Two password schemes exist. When SimplePassword is empty, the input is salted
                // and hashed through PasswordGenerator and compared with Password. Otherwise
                // SimplePassword is accepted if it equals either the GetPhpMd5 digest of the input
                // or the input itself.
                if (string.IsNullOrEmpty(user.SimplePassword))
                {
                    var generator = new PasswordGenerator(user.PasswordSalt);
                    generator.PlainTextPassword = password;
                    var hased = generator.GetStringForSave();
                    if (hased != user.Password)
                    {
                        // EnsureCorrectPassword always throws, so reaching the next statement
                        // means the password matched.
                        EnsureCorrectPassword(db, user, language, uc);
                    }
                }
                else
                {
                    if (user.SimplePassword != CryptHelper.GetPhpMd5(password) &&
                        user.SimplePassword != password)
                    {
                        EnsureCorrectPassword(db, user, language, uc);
                    }
                }


                // A user marked IsLockMac may only log in from a device that ValidateDevice
                // reported as enabled. The password has already been checked by this point, so a
                // correct password on an unapproved device gives sub-code 15 carrying the device
                // Id, not the login name.
                if (user.IsLockMac && !device.IsEnabled)
                {
                    uc.LoginStatus = (byte)LoginStatus.Fail;
                    uc.Remark = "登陆失败，错误代码:300.247.15";
                    db.User2LoginInfoCollection.AddObject(uc);
                    db.SaveChanges();
                    throw new MellatecException(300, MessageCode.DefaultError, 15, language, device.Id);
                }


                // The status change here only takes effect at the final SaveChanges. It runs after
                // the status switch, so the new status does not block this login, but it does
                // apply to later ones.
                if (user.SpecifyDisabling && user.UserStatusId == (int)UserStatus.Disabled)
                {

                    // Only organizations with a Type set are loaded, so organizations without a
                    // type are ignored in both tests below.
                    var query = from userOrg in db.User2Organizations
                                join org in db.Organizations
                                on userOrg.OrganizationID equals org.OrganizationId
                                where userOrg.UserId == user.UserID
                                && org.Type.HasValue

                                select org;

                    var orgs = query.ToList();

                    var types = new List<int>
                    {
                        (int)OrganizationType.RetailStore,
                        (int)OrganizationType.Mall,
                    };

                    // Retail store or mall membership takes priority. For example, a user in one
                    // Mall and one organization with Country "KH" gets the _Retail status, not the
                    // _Cambodia one.
                    if (orgs.Any(p => types.Contains(p.Type.Value)))
                    {
                        user.UserStatusId = (int)UserStatus.DisabledAfterWrongPasswordTooManyTimes_Retail;
                    }
                    else if (orgs.Any(p => p.Country == "KH"))
                    {
                        user.UserStatusId = (int)UserStatus.DisabledAfterWrongPasswordTooManyTimes_Cambodia;
                    }
                }


                // Existing sessions are cleared only when the user already has a SessionId and
                // MultiLoginType forbids parallel logins; otherwise earlier sessions are left in
                // place.
                if (user.SessionId.HasValue)
                {
                    if (user.MultiLoginType == (int)MultiLoginType.Forbidden)
                    {
                        new EmployeeSessionManager().RemoveAllSession(user.UserID);
                    }
                }
                // The web session key is replaced on every successful login. The mobile key is
                // replaced only when is_mobile is true.
                user.SessionId = session_key;
                if (is_mobile)
                {
                    user.MobileSessionKey = session_key;
                }
                else
                {
                    user.SessionId = session_key;
                }
                user.LastLoginTime = DateTime.Now;
                // A successful login resets the consecutive error counter that
                // EnsureCorrectPassword uses for lockout; PasswordErrorTotalTimes is left as it
                // is.
                user.PasswordErrorTimes = 0;
                uc.LoginStatus = (byte)LoginStatus.Sucess;
                db.User2LoginInfoCollection.AddObject(uc);

                //如果简码为空的话 则将用户输入的默认密码加密存储在数据库中
                if (string.IsNullOrEmpty(user.SimplePassword))
                {
                    // From the next login on, the SimplePassword branch above is used instead of
                    // the salted hash comparison.
                    user.SimplePassword = CryptHelper.GetPhpMd5(password);
                }

                // SetCache receives the context before SaveChanges, so the cache is written while
                // the new session key is still only a pending change in the context.
                new EmployeeSessionManager().SetCache(db, user, PassportServer.Instance.ApplicationId, session_key);
                db.SaveChanges();

                // This is assigned after the final SaveChanges, so this method does not persist
                // it; callers see it only on the returned object.
                user.ShopIdentifier = device.Id;

                return user;
            }
        }

        /// <summary>
        /// 更新所有的session
        /// </summary>
        /// <param name="db">数据库</param>
        /// <param name="user">用户实体</param>
        /// <param name="passSessionId">passport中的用户的sessionID</param>
        private void UpdateAllSession(PassportEntities db, User user, Guid passSessionId)
        {
            // Collects the distinct, non-deleted applications reachable through any template
            // assigned to the user. GroupBy removes applications linked by more than one template,
            // and AsEnumerable moves First() to memory. This method adds and updates entities
            // without calling SaveChanges, so the caller must save the context.
            var ids = db.Template2Applications
                                .Where(t => db.User2Templates.Where(u => u.UserId ==
                                    user.UserID).Select(u => u.TemplateId).Contains(t.TemplateId) &&
                                    t.Application.DeletionStateCode == 0)
                                .Select(t => new
                                {
                                    ApplicationId = t.Application.ApplicationId,
                                    Application = t.Application
                                })
                                .GroupBy(a => a.ApplicationId)
                                .AsEnumerable()
                                .Select(g => g.First().Application);
            EmployeeSessionManager manager = new EmployeeSessionManager();
            // Timestamps use UTC plus a fixed 8 hours instead of the server's local time.
            var CreateOn = DateTime.UtcNow.AddHours(8);
            // The passport's own cache entry uses the passport session id directly; the loop below
            // skips the passport application so it is not cached twice.
            manager.SetCache(db, user, PassportServer.Instance.ApplicationId, passSessionId);
            foreach (var app in ids)
            {
                if (app.UniqueId != PassportServer.Instance.ApplicationId)
                {
                    // Each application gets a fresh UniqueId on every call, so any earlier
                    // per-application id cached for that user is replaced.
                    Guid _uniqueId = Guid.NewGuid();
                    UserSession session = db.UserSessions.FirstOrDefault(
                        s => s.UserId == user.UserID &&
                            s.ApplicationId == app.ApplicationId);
                    // One UserSession row per user and application is reused; it is created only
                    // the first time the user reaches that application.
                    if (session == null)
                    {
                        session = new UserSession();
                        session.UserId = user.UserID;
                        session.ApplicationId = app.ApplicationId;
                        session.CreatedOn = CreateOn;
                        session.CreatedById = user.UserID;
                        session.CreatedByName = "Passport";
                        session.DeletionStateCode = 0;
                        db.UserSessions.AddObject(session);
                    }
                    // Every application session points back to the same passport session id,
                    // linking them all to one sign-in.
                    session.SessionIdInApplication = passSessionId;
                    session.UniqueId = _uniqueId;
                    session.ModifiedById = user.UserID;
                    session.ModifiedByName = "Passport";
                    session.ModifiedOn = CreateOn;

                    // The per-application cache is keyed by the application's UniqueId and stores
                    // the session's new UniqueId, not the passport session id.
                    manager.SetCache(db, user, app.UniqueId, session.UniqueId);
                }
            }

        }

        #region 通过UserName登录On SqlServerDatabase
        /// <summary>
        /// Password login without device checks, multi-login rules or session cache updates. It is
        /// used by the RSA Login overload and by VerifyEmployee. The check order differs from the
        /// fingerprint Login: password lockout first, then the password, then deletion and status.
        /// As a result, a wrong password for a deleted user counts as a password error (sub-code 7)
        /// rather than sub-code 4.
        /// </summary>
        public User LoginByApp(string loginName, string password, bool is_mobile, Guid session_key, string language)
        {

            using (PassportEntities db = new PassportEntities())
            {
                var user = db.Users.FirstOrDefault(o => o.LoginName.ToLower() == loginName.ToLower());

                if (user == null)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 2, language, loginName);
                }
                // Unlike the fingerprint overload, no device Id or fingerprint is recorded on the
                // login row.
                string ip = GetClientIP();
                User2LoginInfoCollection uc = new User2LoginInfoCollection();

                uc.ID = Guid.NewGuid();
                uc.UserID = user.UserID;
                uc.IPAddress = ip;
                uc.OperationTime = DateTime.Now;

                // A locked-out user is refused before the password is checked, so further attempts
                // neither reveal whether the password is right nor raise the error counters.
                if (user.UserStatusId == ((int)UserStatus.DisabledAfterWrongPasswordTooManyTimes))
                {
                    uc.LoginStatus = (byte)LoginStatus.Fail;
                    uc.Remark = "登陆失败，错误代码:300.247.3";
                    db.User2LoginInfoCollection.AddObject(uc);
                    db.SaveChanges();
                    throw new MellatecException(300, MessageCode.DefaultError, 3, language, loginName, (int)UserStatus.DisabledAfterWrongPasswordTooManyTimes);
                }

                // The same dual password check as the fingerprint Login. EnsureCorrectPassword
                // throws on mismatch, increments the counters and may lock the account.
                if (string.IsNullOrEmpty(user.SimplePassword))
                {
                    var generator = new PasswordGenerator(user.PasswordSalt);
                    generator.PlainTextPassword = password;
                    var hased = generator.GetStringForSave();
                    if (hased != user.Password)
                    {
                        EnsureCorrectPassword(db, user, language, uc);
                    }
                }
                else
                {
                    if (user.SimplePassword != CryptHelper.GetPhpMd5(password) &&
                        user.SimplePassword != password)
                    {
                        EnsureCorrectPassword(db, user, language, uc);
                    }
                }
                if (user.DeletionStateCode != 0)
                {
                    uc.LoginStatus = (byte)LoginStatus.Fail;
                    uc.Remark = "登陆失败，错误代码:300.247.4";
                    db.User2LoginInfoCollection.AddObject(uc);
                    db.SaveChanges();
                    throw new MellatecException(300, MessageCode.DefaultError, 4, language, loginName);
                }
                // Only Deleted and DisabledByAdministrator are refused here;
                // DisabledAfterWrongPasswordTooManyTimes was handled before the password check.
                switch (user.UserStatusId)
                {
                    case ((int)UserStatus.Deleted):
                        uc.LoginStatus = (byte)LoginStatus.Fail;
                        uc.Remark = "登陆失败，错误代码:300.247.5";
                        db.User2LoginInfoCollection.AddObject(uc);
                        db.SaveChanges();
                        throw new MellatecException(300, MessageCode.DefaultError, 5, language, loginName);
                    case ((int)UserStatus.DisabledByAdministrator):
                        uc.LoginStatus = (byte)LoginStatus.Fail;
                        uc.Remark = "登陆失败，错误代码:300.247.6";
                        db.User2LoginInfoCollection.AddObject(uc);
                        db.SaveChanges();
                        throw new MellatecException(300, MessageCode.DefaultError, 6, language, loginName);
                }

                // Mobile logins store the key only in MobileSessionKey, which
                // GetEmployeeWebApiPrincipal later uses to find the user; web logins store it only
                // in SessionId.
                if (is_mobile)
                {
                    user.MobileSessionKey = session_key;
                }
                else
                {
                    user.SessionId = session_key;
                }
                user.LastLoginTime = DateTime.Now;
                user.PasswordErrorTimes = 0;
                uc.LoginStatus = (byte)LoginStatus.Sucess;
                db.User2LoginInfoCollection.AddObject(uc);

                //如果简码为空的话 则将用户输入的默认密码加密存储在数据库中
                if (string.IsNullOrEmpty(user.SimplePassword))
                {
                    // As in the other Login, this switches the user to the SimplePassword check
                    // for later logins.
                    user.SimplePassword = CryptHelper.GetPhpMd5(password);
                }

                // One SaveChanges commits the session key, the reset counter, the login record and
                // any new SimplePassword together.
                db.SaveChanges();
                return user;
            }
        }



        /// <summary>
        /// Despite the name, this only runs after a mismatch. It records a failed attempt, bumps
        /// both counters, possibly locks the account, saves and always throws sub-code 7, so it
        /// never returns normally.
        /// </summary>
        private void EnsureCorrectPassword(PassportEntities db, User user, string language, User2LoginInfoCollection uc)
        {
            // Null counters count as zero, so a user's first failure sets PasswordErrorTotalTimes
            // to 1.
            user.PasswordErrorTotalTimes = (user.PasswordErrorTotalTimes ?? 0) + 1;
            var errorTimes = (user.PasswordErrorTimes ?? 0) + 1;
            user.PasswordErrorTimes = errorTimes;

            // The fifth consecutive failure locks the account. Tracing from a reset counter:
            // failures 1 to 4 store 1 to 4, and the fifth stores 5, which is greater than 4. The
            // lock takes effect in the same SaveChanges below.
            if (errorTimes > 4)
            {
                user.UserStatusId = (int)UserStatus.DisabledAfterWrongPasswordTooManyTimes;
            }
            // The failed row is saved together with the counter and status changes, so the lockout
            // and its audit entry persist even though an exception follows.
            uc.LoginStatus = (byte)LoginStatus.Fail;
            uc.Remark = "登陆失败，错误代码:300.247.7";
            db.User2LoginInfoCollection.AddObject(uc);
            db.SaveChanges();
            throw new MellatecException(300, MessageCode.DefaultError, 7, language, user.LoginName);
        }
        #endregion

        /// <summary>
        /// Writes the login cookie for the passport site itself: the user's permissions and
        /// functions for the passport application are packed together with the employee data into
        /// the ticket's user data.
        /// </summary>
        public static void StoreLocalCookie(User user, Employee employee)
        {
            PermissionManager permissionManager = new PermissionManager();

            string userData = PermissionManager.GenerateDataToStore(
                user,
                PermissionManager.GetPermissionOfSingleSite(Cache.PassportAppId, user.UserID),
                PermissionManager.GetFunctionsOfSingleSite(Cache.PassportAppId, user.UserID),
                employee);

            // The false argument is passed straight to AddLoginCookie; its meaning is defined
            // there.
            TicketHelper.AddLoginCookie(user.UserID, userData, false);
        }

        /// <summary>
        /// Tests by substring: any URI whose string form contains the configured passport root URL
        /// anywhere counts as a passport page. String.IndexOf(string) compares case-sensitively,
        /// using the current culture.
        /// </summary>
        public static bool IsPageInPassportSite(Uri uri)
        {
            return uri.ToString().IndexOf(PassportConfig.GetConfig().PassportSiteRootUrl) > -1;
        }

        /// <summary>
        /// 检查userId对应的雇员有没有访问applicationId对应的系统/子系统的权限
        /// 检查不合格时抛出异常
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="applicationId"></param>
        public void EnsureUserAllowedToApplication(int userId, int applicationId, string language)
        {
            // Access is granted through templates: the user may use the application only if one of
            // their templates is linked to it through Template2Applications.
            using (PassportEntities db = new PassportEntities())
            {
                Application app = db.Applications.FirstOrDefault(p => p.ApplicationId == applicationId);
                if (app == null)
                {
                    // A missing application raises a plain Exception rather than a
                    // MellatecException, so it carries no language-specific message.
                    throw new Exception("applicationId is not exist:" + applicationId);
                }

                //查找用户拥有的模板
                var templates = db.Template2Applications
                    .Where(t => t.ApplicationId == applicationId && db.User2Templates.Where(u => u.UserId == userId)
                    .Select(u => u.TemplateId).Contains(t.TemplateId)).ToList();

                // No linking template means no access; the localized error names the application.
                if (templates.Count == 0)
                {
                    throw new MellatecException(300, MessageCode.DefaultError, 1, language, app.ApplicationName);
                }
            }
        }



        /// <summary>
        /// 员工调用webapi时生成Principal
        /// </summary>
        /// <param name="mobileSessionKey">用户Passport系统中的SessionKey</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public MellatecPrincipal GetEmployeeWebApiPrincipal(string mobileSessionKey, string language)
        {
            // Builds an employee principal from the mobile session key that LoginByApp stores when
            // is_mobile is true. Unlike the customer variant, every call queries the database.
            MellatecPrincipal principal = null;

            string key = "api:" + mobileSessionKey;

            ICenterCacheService cache = Kernel.GetService<ICenterCacheService>();

            // The Guid constructor throws FormatException for text that is not a valid GUID and
            // ArgumentNullException for null, before any database lookup.
            Guid sessionKey = new Guid(mobileSessionKey);
            using (PassportEntities entities = new PassportEntities())
            {
                User user = entities.Users.FirstOrDefault(p => p.MobileSessionKey == sessionKey);

                // An unknown session key gives API code 400 with MessageCode.InvalidSessionKey,
                // the same error that customer session lookups use.
                if (user == null)
                {
                    throw new MellatecException(400 /* API */ , MessageCode.InvalidSessionKey, 1, language);
                }

                MellatecIdentity identity = new MellatecIdentity
                {
                    CustomerId = user.UserID,
                    Name = user.LoginName,
                    DisplayName = user.NativeName,
                    IsEmployee = true
                };
                // Employee API rights always come from one fixed application GUID, regardless of
                // which application the session was opened for.
                identity.Rights = PermissionManager.GetPermissionOfSingleSite(new Guid("FB94669D-6067-49CC-A0F6-374B84EEAAF5"), user.UserID);
                identity.Employee = new Mellatec.Api.Domain.BackgroundUser()
                {
                    UserId = user.UserID,
                    NativeName = user.NativeName,
                    Username = user.LoginName,
                    EnName = user.EnName,
                    OutSalesId = user.OutColumn1
                };


                //指定员工负责仓
                User2Warehouses user2ware = entities.User2Warehouses.FirstOrDefault(p => p.UserId == user.UserID && p.IsWorkingWare == true);
                //指定员工负责仓类型
                byte wareType = (byte)WarehouseType.NormalWarehouse;
                // Warehouse fields are set only when the user has a working warehouse; otherwise
                // both WorkingWarehouseId and WarehouseTypeId keep their defaults.
                if (user2ware != null)
                {
                    identity.Employee.WorkingWarehouseId = user2ware.WarehouseId;
                    Warehouse ware = entities.Warehouses.FirstOrDefault(p => p.WarehouseId == user2ware.WarehouseId);

                    if (ware != null)
                    {
                        // Falls back to NormalWarehouse when the warehouse row is missing or has
                        // no type, so WarehouseTypeId is always set once a working warehouse
                        // exists.
                        if (ware.WarehouseTypeId != null)
                            wareType = (byte)ware.WarehouseTypeId;
                    }

                    identity.Employee.WarehouseTypeId = wareType;
                }

                principal = new MellatecPrincipal(identity);
            }

            return principal;
        }

        /// <summary>
        /// 客户登录时API里的Principal
        /// </summary>
        /// <param name="mobileSessionKey"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public MellatecPrincipal GetCustomerWebApiPrincipal(string mobileSessionKey, string language)
        {
           // Results are cached under "api:" plus the session key for 10 hours. During that time a
           // cached principal is returned without checking the database, even after the session's
           // one-day window in GetCustomerBySessionKey has passed.
           string key = "api:" + mobileSessionKey;
           ICenterCacheService cache = Kernel.GetService<ICenterCacheService>();
            if (cache.Contains(key))
            {
                return cache.GetObject<MellatecPrincipal>(key);
            }
            // Throws InvalidSessionKey when no recent login account matches; nothing is cached in
            // that case.
            Mellatec.Framework.Entities.User user = GetCustomerBySessionKey(mobileSessionKey, language);
            MellatecPrincipal principal = new MellatecPrincipal(new MellatecIdentity
            {
                Name = user.OutCustomerId,
                DisplayName = user.NativeName,
                OutCustomerId = user.OutCustomerId,
                CustomerId = user.UserId,
                LoginAccountId = user.LoginAccountId,
                IsEmployee = false,
                Customer = user.Customer
            });
            // The expiry is an absolute local time, 10 hours from now, not a sliding window.
            cache.SetObject(key, principal, DateTime.Now.AddHours(10));
            return principal;
        }

        /// <summary>
        /// Rebuilds a lightweight customer user from a login account, using the read-only database
        /// location.
        /// </summary>
        private Mellatec.Framework.Entities.User GetCustomerBySessionKey(string sessionKey, string language)
        {

            using (Db entities = new Db(Db.Location.ReadOnly))
            {
                //取客户登录账户
                DateTime dt = DateTime.Now.AddDays(-1);
                // A session key is accepted only within one day of LastLogin, which the
                // VerifyCustomer overloads refresh on each login. The key is compared as an exact
                // string, and those overloads store it upper-cased.
                MemberLoginAccount loginAccount = entities.MemberLoginAccounts.FirstOrDefault(o => o.MobileSessionKey == sessionKey && o.LastLogin > dt);

                // A missing or expired key is reported the same way, as InvalidSessionKey.
                if (loginAccount == null)
                {
                    throw new MellatecException(400 /* API */ , MessageCode.InvalidSessionKey, 1, language);
                }

                //生成Principal
                Mellatec.Framework.Entities.User user = new Mellatec.Framework.Entities.User()
                {
                    UserId = Convert.ToInt32(loginAccount.CustomerId.ToString()),
                    NativeName = loginAccount.Customer.CustomerName,
                    IsAuthenticated = true,
                    OutCustomerId = loginAccount.Customer.CustomerCode,
                    LoginAccountId = loginAccount.AccountId
                };
                user.Customer = new Mellatec.Api.Domain.Customer()
                {
                    CustomerId = user.UserId,
                    CustomerCode = user.OutCustomerId,
                    Name = user.NativeName

                };
                return user;
            }
        }

        /// <summary>
        /// Maps fixed app key and secret pairs to fixed non-employee identities, each with
        /// CustomerId 0 and a customer code matching the identity name. Any other pair returns
        /// null, so callers must treat null as an authentication failure.
        /// </summary>
        public MellatecPrincipal GetSv(string appKey, string appSecret)
        {
            if (appKey == "YOUR_APP_KEY_1" && appSecret == "YOUR_APP_SECRET_1")
            {
                MellatecIdentity identity = new MellatecIdentity
                {
                    CustomerId = 0,
                    Name = "MSD",
                    IsEmployee = false,
                    DisplayName = "MSD",
                    Customer = new Mellatec.Api.Domain.Customer() { CustomerId = 0, CustomerCode = "MSD" }
                };
                return new MellatecPrincipal(identity);
            }
            if (appKey == "YOUR_APP_KEY_2" && appSecret == "YOUR_APP_SECRET_2")
            {
                MellatecIdentity identity = new MellatecIdentity { CustomerId = 0, Name = "VCB", IsEmployee = false, DisplayName = "VCB", Customer = new Mellatec.Api.Domain.Customer() { CustomerId = 0, CustomerCode = "VCB" } };
                return new MellatecPrincipal(identity);
            }
            if (appKey == "YOUR_APP_KEY_3" && appSecret == "YOUR_APP_SECRET_3")
            {
                MellatecIdentity identity = new MellatecIdentity { CustomerId = 0, Name = "五百米", IsEmployee = false, DisplayName = "500mi", Customer = new Mellatec.Api.Domain.Customer() { CustomerId = 0, CustomerCode = "500mi" }, OutCustomerId = "5d57d07b-41fb-483d-91c7-86a306c24fe4" };
                return new MellatecPrincipal(identity);
            }
            if (appKey == "YOUR_APP_KEY_4" && appSecret == "YOUR_APP_SECRET_4")
            {
                MellatecIdentity identity = new MellatecIdentity { CustomerId = 0, Name = "Wing", IsEmployee = false, DisplayName = "Wing", Customer = new Mellatec.Api.Domain.Customer() { CustomerId = 0, CustomerCode = "Wing" } };
                return new MellatecPrincipal(identity);
            }

            return null;
        }


        /// <summary>
        /// 验证后台员工 
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public UserLoginGetResponse VerifyEmployee(string loginName, string password, Application app, string language)
        {
            // Same as the full overload with saveSession false, so no employee session is saved
            // through SessionHelper.
            return VerifyEmployee(loginName, password, app, language, false);
        }

        /// <summary>
        /// Logs the employee in through LoginByApp as a mobile login. Because of that, the returned
        /// SessionKey is the same value later matched by GetEmployeeWebApiPrincipal.
        /// </summary>
        public UserLoginGetResponse VerifyEmployee(string loginName, string password, Application app, string language, bool saveSession)
        {
            // A fresh key is generated for each verification, so every successful call replaces
            // the user's previous MobileSessionKey.
            Guid session_key = Guid.NewGuid();

            //转到passport系统验证用户登录信息
            User user = LoginManager.Current.LoginByApp(
                loginName,
                password,
                true,
                session_key,
                language);

            // The caller's language is replaced by the user's culture: zh-CN maps to CN, en-US to
            // EN and id-ID to ID. Any other culture, including null, maps to KH. This mapped value
            // is what the access check below uses for its error text.
            switch (user.CultureInfoName)
            {
                case "zh-CN":
                    language = "CN";
                    break;
                case "en-US":
                    language = "EN";
                    break;
                case "id-ID":
                    language = "ID";
                    break;
                default:
                    language = "KH";
                    break;
            }
            UserLoginGetResponse loginResponse = new UserLoginGetResponse
                {
                    SessionKey = session_key.ToString(),
                    User = new Mellatec.Api.Domain.BackgroundUser
                    {
                        NativeName = user.NativeName,
                        EnName = user.EnName,
                        Culture = user.CultureInfoName,
                        Language = language
                    },
                    UserType = 2,
                    Rights = PermissionManager.GetPermissionOfSingleSite(app.UniqueId, user.UserID)
                };

            // The access check runs after LoginByApp has already saved the new session key, so a
            // user without access to this application still ends up with a stored key before the
            // exception is thrown.
            LoginManager.Current.EnsureUserAllowedToApplication(user.UserID, Convert.ToInt32(app.ApplicationId), language);

            if (saveSession)
            {
                // The session is saved only when requested, keyed by user, numeric application id
                // and the key returned in the response.
                SessionHelper.SaveEmployeeSession(user.UserID, Convert.ToInt32(app.ApplicationId), session_key);
            }

            return loginResponse;
        }

        /// <summary>
        /// Performs the same steps as the five-argument VerifyEmployee: mobile login through
        /// LoginByApp, culture-to-language mapping, rights, access check and optional session save.
        /// </summary>
        public UserLoginGetResponse VerifyEmployeeByApp(string loginName, string password, Application app, string language, bool saveSession)
        {
            Guid session_key = Guid.NewGuid();

            //转到passport系统验证用户登录信息
            User user = LoginManager.Current.LoginByApp(
                loginName,
                password,
                true,
                session_key,
                language);

            // Same mapping as in VerifyEmployee; unknown cultures become KH.
            switch (user.CultureInfoName)
            {
                case "zh-CN":
                    language = "CN";
                    break;
                case "en-US":
                    language = "EN";
                    break;
                case "id-ID":
                    language = "ID";
                    break;
                default:
                    language = "KH";
                    break;
            }
            UserLoginGetResponse loginResponse = new UserLoginGetResponse
            {
                SessionKey = session_key.ToString(),
                User = new Mellatec.Api.Domain.BackgroundUser
                {
                    NativeName = user.NativeName,
                    EnName = user.EnName,
                    Culture = user.CultureInfoName,
                    Language = language
                },
                UserType = 2,
                Rights = PermissionManager.GetPermissionOfSingleSite(app.UniqueId, user.UserID)
            };

            // As in VerifyEmployee, the access check comes after the session key has already been
            // stored.
            LoginManager.Current.EnsureUserAllowedToApplication(user.UserID, Convert.ToInt32(app.ApplicationId), language);

            if (saveSession)
            {
                SessionHelper.SaveEmployeeSession(user.UserID, Convert.ToInt32(app.ApplicationId), session_key);
            }

            return loginResponse;
        }

        /// <summary>
        /// 验证客户
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public UserLoginGetResponse VerifyCustomer(string loginName, string password, bool throwException, Guid session_key, string language)
        {

            // Customer login by exact username in ErpEntities. Only a missing account respects
            // throwException; deleted accounts and wrong passwords always throw.
            using (ErpEntities entities = new ErpEntities())
            {
                // The username match is whatever the database comparison does; there is no
                // explicit case folding as in the employee lookups.
                MemberLoginAccount account = entities.MemberLoginAccounts.FirstOrDefault(o => o.Username == loginName);
                if (account == null)
                {
                    // With throwException false, an unknown name returns an empty response whose
                    // SessionKey is null, so callers must check it.
                    if (throwException)
                    {
                        throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 2, language);
                    }
                    else
                    {
                        return new UserLoginGetResponse();
                    }
                }
                // DeletionStateCode 2 marks a deleted customer here. Other non-zero values are not
                // rejected by this check.
                if (account.Customer.DeletionStateCode == 2)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 6, language);
                }
                // The stored password is compared as-is with the input; no hashing is applied in
                // this method.
                if (account.Password != password)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 7, language);
                }
                // The key is stored as the upper-case string form of the GUID, and the response
                // returns that same upper-case form.
                account.MobileSessionKey = session_key.ToString().ToUpper();
                account.LastLogin = DateTime.Now;
                entities.SaveChanges();

                UserLoginGetResponse response = new UserLoginGetResponse
                {
                    SessionKey = account.MobileSessionKey,
                    User = new Mellatec.Api.Domain.BackgroundUser
                    {
                        NativeName = account.Customer.CustomerName,
                        UniqueId = account.Customer.UniqueId,
                        Language = account.Customer.Language,
                        Culture = XmlResourceReader.GetAvailableCulture(account.Customer.Language),
                        UserId = account.CustomerId
                    },
                    UserType = 1
                };

                // The cache entry is keyed by a fixed application GUID together with the
                // customer's session key.
                CustomerSessionManager sessionManager = new CustomerSessionManager();
                sessionManager.SetCache(new Guid("87664b7c-e83e-4d79-9187-b7a2a79f0bb4"), session_key);

                return response;
            }
        }


        /// <summary>
        /// 验证客户，处理区分网站ID
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <param name="throwException"></param>
        /// <param name="session_key"></param>
        /// <param name="websiteid"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public UserLoginGetResponse VerifyCustomer(string loginName, string password, bool throwException, Guid session_key, int websiteid, string language, string userip, LogType logtype)
        {

            // Same checks as the five-argument VerifyCustomer, but restricted to accounts whose
            // customer belongs to the given front website. It also writes a CustomerLog row and
            // returns the customer's country code.
            using (ErpEntities entities = new ErpEntities())
            {
                // The same username can exist on several websites; the website filter selects the
                // account for this site only.
                MemberLoginAccount account = entities.MemberLoginAccounts.FirstOrDefault(o => o.Username == loginName && o.Customer.FrontWebsiteId == websiteid);
                if (account == null)
                {
                    if (throwException)
                    {
                        throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 2, language);
                    }
                    else
                    {
                        return new UserLoginGetResponse();
                    }
                }
                if (account.Customer.DeletionStateCode == 2)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 6, language);
                }
                if (account.Password != password)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 7, language);
                }
                // These changes are not saved yet; the SaveChanges below commits them together
                // with the log row.
                account.MobileSessionKey = session_key.ToString().ToUpper();
                account.LastLogin = DateTime.Now;

                CustomerLog log = new CustomerLog();
                log.ID = Guid.NewGuid();
                log.CustomerID = account.CustomerId;
                log.LogTypeID = (byte)logtype;
                log.CreatedOn = DateTime.Now;
                // The log's creator comes from the current request context user, not from the
                // customer who is logging in, so MellatecContext.Current.User must be set when
                // this runs.
                log.CreatedById = MellatecContext.Current.User.UserId;
                log.CreatedByName = MellatecContext.Current.User.NativeName;
                log.IPAddress = userip;
                entities.CustomerLogs.AddObject(log);

                // A single SaveChanges writes the new session key, LastLogin and the CustomerLog
                // entry together.
                entities.SaveChanges();

                var joinInfo = entities.JointLogins.FirstOrDefault(k => k.CustomerId == account.CustomerId);

                UserLoginGetResponse response = new UserLoginGetResponse
                {
                    SessionKey = account.MobileSessionKey,
                    User = new Mellatec.Api.Domain.BackgroundUser
                    {
                        NativeName = account.Customer.CustomerName,
                        UniqueId = account.Customer.UniqueId,
                        Language = account.Customer.Language,
                        Culture = XmlResourceReader.GetAvailableCulture(account.Customer.Language),
                        CountryCode = account.Customer.Country,
                        UserId = account.CustomerId
                    },
                    UserType = 1
                };

                CustomerSessionManager sessionManager = new CustomerSessionManager();
                sessionManager.SetCache(new Guid("87664b7c-e83e-4d79-9187-b7a2a79f0bb4"), session_key);


                return response;
            }
        }


        /// <summary>
        /// 验证客户，精细化判断客户输入的方式(mobile,email,username)，从而返回响应的信息
        /// </summary>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <param name="throwException"></param>
        /// <param name="session_key"></param>
        /// <param name="websiteid"></param>
        /// <param name="language"></param>
        /// <param name="userip"></param>
        /// <param name="logtype"></param>
        /// <returns></returns>
        public UserLoginGetResponse VerifyCustomer(string loginName, string password, Guid session_key, int websiteid, string language, string userip, LogType logtype)
        {

            // Accepts a username, an email or a mobile number as the login name, and puts the
            // password into the query. As a result, an unknown name and a wrong password both
            // produce sub-code 7.
            using (ErpEntities entities = new ErpEntities())
            {
                // Leading zeros are stripped only for the mobile comparison; for example "00812"
                // is matched against Mobile as "812", while Username and Email see "00812".
                var mobile = loginName.TrimStart('0');
                // The IsNullOrEmpty guards stop accounts with empty Email or Mobile from matching
                // an empty login name through those columns.
                MemberLoginAccount account = entities.MemberLoginAccounts.FirstOrDefault(o => (o.Username == loginName || (!string.IsNullOrEmpty(o.Email) && o.Email == loginName) || (!string.IsNullOrEmpty(o.Mobile) && o.Mobile == mobile)) && o.Customer.FrontWebsiteId == websiteid && o.Password == password);

                if (account == null)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 7, language);
                }

                // The deletion check runs only after the password has matched, so deleted
                // customers learn that their password was correct.
                if (account.Customer.DeletionStateCode == 2)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 6, language);
                }

                account.MobileSessionKey = session_key.ToString().ToUpper();
                account.LastLogin = DateTime.Now;

                CustomerLog log = new CustomerLog();
                log.ID = Guid.NewGuid();
                log.CustomerID = account.CustomerId;
                log.LogTypeID = (byte)logtype;
                log.CreatedOn = DateTime.Now;
                log.CreatedById = MellatecContext.Current.User.UserId;
                log.CreatedByName = MellatecContext.Current.User.NativeName;
                log.IPAddress = userip;
                entities.CustomerLogs.AddObject(log);

                // As in the other overload, the session, LastLogin and log row are committed in
                // one SaveChanges, and the context user must be available for the log fields.
                entities.SaveChanges();

                UserLoginGetResponse response = new UserLoginGetResponse
                {
                    SessionKey = account.MobileSessionKey,
                    User = new Mellatec.Api.Domain.BackgroundUser
                    {
                        NativeName = account.Customer.CustomerName,
                        UniqueId = account.Customer.UniqueId,
                        Language = account.Customer.Language,
                        Culture = XmlResourceReader.GetAvailableCulture(account.Customer.Language),
                        CountryCode = account.Customer.Country,
                        UserId = account.CustomerId
                    },
                    UserType = 1
                };

                CustomerSessionManager sessionManager = new CustomerSessionManager();
                sessionManager.SetCache(new Guid("87664b7c-e83e-4d79-9187-b7a2a79f0bb4"), session_key);

                return response;
            }
        }

        /// <summary>
        /// 验证前台用户 
        /// </summary>
        /// <param name="throwException"></param>
        /// <param name="session_key"></param>
        /// <param name="websiteid"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public bool VerifyCustomer(bool throwException, Guid session_key, int websiteid, string language)
        {
            // Checks that a customer session key is still bound to an account on the given website
            // and refreshes its cache entry. Unlike GetCustomerBySessionKey, there is no one-day
            // LastLogin window here.
            using (ErpEntities entities = new ErpEntities())
            {
                // Guid.ToString produces lower-case text, while the login overloads store the key
                // upper-cased, so whether they match depends on the database comparison.
                string sessionkey = session_key.ToString();
                MemberLoginAccount account = entities.MemberLoginAccounts.FirstOrDefault(o => o.MobileSessionKey == sessionkey && o.Customer.FrontWebsiteId == websiteid);
                if (account == null)
                {
                    if (throwException)
                    {
                        throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 2, language);
                    }
                    else
                    {
                        return false;
                    }
                }
                // A deleted customer always throws, even when throwException is false.
                if (account.Customer.DeletionStateCode == 2)
                {
                    throw new MellatecException(300 /* Passport */, MessageCode.DefaultError, 6, language);
                }
             
                UserLoginGetResponse response = new UserLoginGetResponse
                {
                    SessionKey = account.MobileSessionKey,
                    User = new Mellatec.Api.Domain.BackgroundUser
                    {
                        NativeName = account.Customer.CustomerName,
                        UniqueId = account.Customer.UniqueId,
                        Language = account.Customer.Language,
                        Culture = XmlResourceReader.GetAvailableCulture(account.Customer.Language)
                    },
                    UserType = 1
                };

                // The cache is refreshed with the same fixed application GUID used at login, then
                // true is returned.
                CustomerSessionManager sessionManager = new CustomerSessionManager();
                sessionManager.SetCache(new Guid("87664b7c-e83e-4d79-9187-b7a2a79f0bb4"), session_key);
                return true;
            }
        }



        /// <summary>
        /// 获取当前连接的客户端的IP地址
        /// </summary> 
        public static string GetClientIP()
        {
            // Returns an empty string outside a web request, because HttpContext.Current is null
            // there.
            string ip = string.Empty;

            if (HttpContext.Current != null)
            {
                if (HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != "")
                {
                    ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                }
                else
                {
                    ip = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                }
                // When the chosen server variable is null or empty, Request.UserHostAddress is
                // used instead.
                if (ip == null || ip == "")
                {
                    ip = HttpContext.Current.Request.UserHostAddress;
                }
            }

            return ip;
        }

        /// <summary>
        /// Ends every cached session of the employee through EmployeeSessionManager. SessionId and
        /// MobileSessionKey stored on the user row are left unchanged, so
        /// GetEmployeeWebApiPrincipal can still resolve the mobile key.
        /// </summary>
        public static void Logout(int userId)
        {
            EmployeeSessionManager manager = new EmployeeSessionManager();
            manager.RemoveAllSession(userId);
        }
    }
}
