/*
 * Tests LoginManager's staff login against users written straight into PassportEntities, each
 * under a fresh random login name so tests share no rows. A wrong password is counted and the
 * fifth locks the user. A locked user is refused even with the right password. A right password
 * stores the session, the device and a successful login record. The API app check runs without the
 * database.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Cache.Service;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Passport.Core;
using Mellatec.Server.Services.Contracts;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 045's LoginManager: a staff login's checks through the passport model (PassportEntities) on the SQL Server
    /// stand-in, and the API's app key check, which needs no database.
    /// </summary>
    [Collection("SqlServer")]
    public class Part045LoginManagerTests
    {
        private readonly string passport;

        public Part045LoginManagerTests(SqlServerFixture sql)
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            // Connection string for the passport model, used by NewUser and Read and, once
            // configured, by LoginManager.
            passport = sql.Entity("PassportModel");
            // LoginManager opens PassportEntities by its name in the configuration, set once
            // Entity Framework has opened a context (which under Mono switches to System.Web's configuration).
            using (var db = new PassportEntities(passport))
                db.Users.Any();
            SqlServerFixture.Configure("PassportEntities", passport);
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
        }

        // A staff user whose password is "secret" (salted SHA-256, no simple password yet).
        private string NewUser(int status)
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string salt = Guid.NewGuid().ToString();
            using (var db = new PassportEntities(passport))
            {
                // UserID is a new GUID's hash masked to 30 bits plus 1, so it lies between 1 and
                // 1073741824. Password is the salted form PasswordGenerator produces for saving,
                // the form a login is checked against.
                db.Users.AddObject(new User
                {
                    UserID = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1,
                    LoginName = name,
                    NativeName = name,
                    PasswordSalt = salt,
                    Password = new PasswordGenerator(salt) { PlainTextPassword = "secret" }.GetStringForSave(),
                    UserStatusId = status,
                    UniqueId = Guid.NewGuid()
                });
                db.SaveChanges();
            }
            return name;
        }

        /// <summary>
        /// Opens a new context for each read, so values LoginManager saved are read fresh and not
        /// from a context's cached entities.
        /// </summary>
        private User Read(string name)
        {
            using (var db = new PassportEntities(passport))
                return db.Users.Single(u => u.LoginName == name);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndCountedAndTheFifthLocksTheUser()
        {
            string name = NewUser((int)UserStatus.PASS_EXAMINE);

            var error = Assert.Throws<MellatecException>(() => LoginManager.Current.LoginByApp(name, "wrong", false, Guid.NewGuid(), "CN"));
            // The first wrong password is refused with "300.247.7" and counted once in both the
            // current and the total counter; a login record with status 0 is written.
            Assert.Equal("300.247.7", error.ErrorCode);
            User user = Read(name);
            Assert.Equal(1, user.PasswordErrorTimes);
            Assert.Equal(1, user.PasswordErrorTotalTimes);
            using (var db = new PassportEntities(passport))
                Assert.Equal(0, db.User2LoginInfoCollection.Single(l => l.UserID == user.UserID).LoginStatus);

            // Four more failures make five, which moves the user to
            // DisabledAfterWrongPasswordTooManyTimes.
            for (int i = 0; i < 4; i++)
                Assert.Throws<MellatecException>(() => LoginManager.Current.LoginByApp(name, "wrong", false, Guid.NewGuid(), "CN"));
            Assert.Equal((int)UserStatus.DisabledAfterWrongPasswordTooManyTimes, Read(name).UserStatusId);
        }

        [Fact]
        public void ALockedUserIsRefusedEvenWithTheRightPassword()
        {
            string name = NewUser((int)UserStatus.DisabledAfterWrongPasswordTooManyTimes);

            var error = Assert.Throws<MellatecException>(() => LoginManager.Current.LoginByApp(name, "secret", false, Guid.NewGuid(), "CN"));

            // A locked user gets "300.247.3" even with the right password, and no session id is
            // stored.
            Assert.Equal("300.247.3", error.ErrorCode);
            Assert.Null(Read(name).SessionId);
        }

        [Fact]
        public void TheRightPasswordLogsInFromARegisteredDevice()
        {
            string name = NewUser((int)UserStatus.PASS_EXAMINE);
            Guid session = Guid.NewGuid();
            var fingerprint = new DeviceFingerprintModel { VisitorId = Guid.NewGuid().ToString("N"), Platform = "Linux" };

            // With a fingerprint, a successful login stores the session id and resets the error
            // count. It saves a UserDevice for the visitor id, whose Id comes back as
            // ShopIdentifier, and writes a login record with status 1.
            User user = LoginManager.Current.Login(name, "secret", false, session, "CN", fingerprint);

            User saved = Read(name);
            Assert.Equal(session, saved.SessionId);
            Assert.Equal(0, saved.PasswordErrorTimes);
            using (var db = new PassportEntities(passport))
            {
                UserDevice device = db.UserDevices.Single(d => d.UserId == saved.UserID);
                Assert.Equal(fingerprint.VisitorId, device.VisitorId);
                Assert.Equal(device.Id, user.ShopIdentifier);
                Assert.Equal(1, db.User2LoginInfoCollection.Single(l => l.UserID == saved.UserID).LoginStatus);
            }
        }

        [Fact]
        public void AnApiAppIsKnownOnlyByItsKeyAndSecret()
        {
            // A known key with its matching secret gives a principal named "MSD"; the same key
            // with another secret gives null.
            Assert.Equal("MSD", LoginManager.Current.GetSv("YOUR_APP_KEY_1", "YOUR_APP_SECRET_1").Identity.Name);
            Assert.Null(LoginManager.Current.GetSv("YOUR_APP_KEY_1", "YOUR_APP_SECRET_2"));
        }
    }
}
