/*
 * Keeps a cached list of customer login accounts and answers login, session lookup, third-party
 * login binding and password lookups from that list instead of querying customer tables each time.
 * PostDatatoRedis fills the list from the ERP database, and only it and VerifyCustomer add
 * entries, so the list must be loaded before any lookup can find a customer. VerifyCustomer checks
 * credentials against the list, writes a per-channel session into the matched entry, puts that
 * entry back, logs the login and caches a separate user object under the session key.
 * GetCustomerPrincipal and LoginBinding later find the customer through that session key, and
 * NewJointLogin links third-party login records to customers and logs them in through
 * VerifyCustomer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.MultiLanguage;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    public class LoginAccountRedisManager
    {
        /// <summary>
        /// Name of the single cache list shared by every method; entries from all websites sit in
        /// it together, so each lookup filters by FrontWebsiteId itself.
        /// </summary>
        static string UserInfoForRedis = "UserInfoList";


        /// <summary>
        /// 缓存用户登录信息到redis
        /// </summary>
        public static void PostDatatoRedis()
        {
            // The right join keeps login accounts that have no matching customer row, and for
            // those the selected C.CustomerId is null. Only accounts whose LastLogin is after the
            // fixed cutoff are loaded.
            DataTable sUseAccounts = DB.GetData(@"SELECT AccountId,C.CustomerId,Username,c.CustomerName,c.UniqueId,Language,c.CustomerCode
                    ,M.Mobile,M.Email,Password,DeletionStateCode,IsActive
                    ,Country,MobileSessionKey,FrontWebsiteId,M.LastLogOnTime,M.LastLogin
                    FROM
                    [CRM].[Customers] C 
                    right JOIN [user].[MemberLoginAccounts]  M 
                    on C.CustomerId = M.CustomerId WHERE M.LastLogin > '2020-01-01'", DB.DataBase.Erp);
            if (sUseAccounts.Rows.Count > 0)
            {
                // One instance is refilled for every row and passed to AddList on each pass, so
                // each row's values overwrite the previous row's before the call. Sessions is
                // never set here, so loaded entries start with no sessions.
                UserLoginRedis userLoginModel = new UserLoginRedis();
                for (int i = 0; i < sUseAccounts.Rows.Count; i++)
                {
                    // A null CustomerId from the right join becomes an empty string, so accounts
                    // without a customer are skipped. Nulls in other parsed columns, such as
                    // FrontWebsiteId or IsActive, make Parse throw and stop the whole load.
                    if (sUseAccounts.Rows[i]["CustomerId"].ToString() == "")
                    {
                        continue;
                    }
                    userLoginModel.AccountId = long.Parse(sUseAccounts.Rows[i]["AccountId"].ToString());
                    userLoginModel.CustomerId = long.Parse(sUseAccounts.Rows[i]["CustomerId"].ToString());
                    userLoginModel.Username = sUseAccounts.Rows[i]["Username"].ToString();
                    userLoginModel.CustomerName = sUseAccounts.Rows[i]["CustomerName"].ToString();
                    userLoginModel.CustomerUniqueId = Guid.Parse(sUseAccounts.Rows[i]["UniqueId"].ToString());
                    userLoginModel.Language = sUseAccounts.Rows[i]["Language"].ToString();
                    userLoginModel.Mobile = sUseAccounts.Rows[i]["Mobile"].ToString();
                    userLoginModel.Email = sUseAccounts.Rows[i]["Email"].ToString();
                    userLoginModel.CustomerCode = sUseAccounts.Rows[i]["CustomerCode"].ToString();
                    userLoginModel.Password = sUseAccounts.Rows[i]["Password"].ToString();
                    userLoginModel.DeletionStateCode = byte.Parse(sUseAccounts.Rows[i]["DeletionStateCode"].ToString());
                    userLoginModel.IsActive = bool.Parse(sUseAccounts.Rows[i]["IsActive"].ToString());
                    userLoginModel.Country = sUseAccounts.Rows[i]["Country"].ToString();
                    userLoginModel.FrontWebsiteId = int.Parse(sUseAccounts.Rows[i]["FrontWebsiteId"].ToString());
                    // An empty LastLogin becomes null. VerifyCustomer then sorts such entries
                    // after any dated ones.
                    userLoginModel.LastLogin = sUseAccounts.Rows[i]["LastLogin"].ToString() == "" ? null : DateTime.Parse(sUseAccounts.Rows[i]["LastLogin"].ToString());

                    // Each entry gets the same fixed far-future expiry.
                    Kernel.GetService<ICenterCacheService>().AddList(UserInfoForRedis, userLoginModel, DateTime.Parse("2040-10-1"));
                }
            }

        }

        /// <summary>
        /// 验证客户账号
        /// </summary>
        public static UserLoginGetResponse VerifyCustomer(string loginName, string password, int websiteid, string language, string userip, string loginchannel, int expiredhours)
        {
            Guid sessionKey = Guid.NewGuid();

            // Leading zeros are stripped only for the mobile comparison. For example, "0612" is
            // matched against Mobile as "612", while Username and Email are still compared with
            // "0612".
            string mobile = loginName.TrimStart('0');
            // A match needs one identifier (username, email or trimmed mobile) to match, plus the
            // same website and an exactly equal stored password. Empty Email or Mobile values
            // never count as a match.
            var dateForRedis = Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).
                                       Where(o => (o.Username == loginName || (!string.IsNullOrEmpty(o.Email) && o.Email == loginName) || (!string.IsNullOrEmpty(o.Mobile) && o.Mobile == mobile)) && o.FrontWebsiteId == websiteid && o.Password == password).
                                       ToList();

            // If several entries match, the one with the latest LastLogin wins. Entries with a
            // null LastLogin sort last in the descending order.
            UserLoginRedis customer = dateForRedis.OrderByDescending(o => o.LastLogin).FirstOrDefault();
            if (customer == null)
            {
                // The checks run in a fixed order: no match, then inactive, then deleted
                // (DeletionStateCode 2). Each failure throws before anything in the cache or
                // database changes.
                throw new MellatecException(300, 247, 7, language);
            }
            if (Convert.ToBoolean(customer.IsActive) == false)
            {
                throw new MellatecException(300, 247, 8, language);
            }
            if (customer.DeletionStateCode == 2)
            {
                throw new MellatecException(300, 247, 6, language);
            }
            // Every matched entry is passed to RemoveList, and only the chosen one is re-added
            // below with its updated session. The re-added entry therefore takes the place of the
            // matched ones instead of sitting beside them.
            Kernel.GetService<ICenterCacheService>().RemoveList<List<UserLoginRedis>>(UserInfoForRedis, dateForRedis);
            if (customer.Sessions == null)
            {
                customer.Sessions = new List<UserSession>();
            }
            // Each channel keeps at most one session. Logging in again on the same channel
            // overwrites that session's key and expiry, so the previous key for that channel stops
            // matching.
            UserSession existsessions = customer.Sessions.FirstOrDefault(p => p.ChannelType == loginchannel);
            if (existsessions == null)
            {
                existsessions = new UserSession { ChannelType = loginchannel };
                customer.Sessions.Add(existsessions);
            }
            // The stored key is the upper-case GUID text, and it is also the key returned to the
            // caller. GetCustomerPrincipal and LoginBinding compare against it exactly.
            existsessions.SessionKey = sessionKey.ToString().ToUpper();
            existsessions.ExpiredOn = DateTime.Now.AddHours(expiredhours);
            existsessions.ModifiedOn = DateTime.Now;
            // The customer object was changed after removal, so this call writes the entry back
            // with its new session.
            Kernel.GetService<ICenterCacheService>().AddList<UserLoginRedis>(UserInfoForRedis, customer, DateTime.Parse("2040-10-1"));

            using (ErpEntities db = new ErpEntities())
            {
                //记录日志
                CustomerLog Clog = new CustomerLog();
                Clog.ID = Guid.NewGuid();
                Clog.CustomerID = customer.CustomerId;
                Clog.LogTypeID = 1;
                Clog.CreatedOn = DateTime.Now;
                // The log author comes from the current request context's user, not from the
                // customer who is logging in.
                Clog.CreatedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                Clog.CreatedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                Clog.IPAddress = userip;
                db.CustomerLogs.AddObject(Clog);
                db.SaveChanges();
            }

            UserLoginGetResponse result = new UserLoginGetResponse
            {
                User = new Mellatec.Api.Domain.BackgroundUser()
                {
                    NativeName = customer.CustomerName,
                    UniqueId = customer.CustomerUniqueId,
                    Language = customer.Language,
                    Culture = XmlResourceReader.GetAvailableCulture(customer.Language),
                    CountryCode = customer.Country,
                    UserId = customer.CustomerId
                },
                SessionKey = existsessions.SessionKey,
                UserType = 1
            };

            // The user object is cached separately with the same lifetime as the session.
            // Convert.ToInt32 throws OverflowException if CustomerId exceeds the int range.
            var user = new Mellatec.Framework.Entities.User
            {
                AuthType = "Customer",
                LoginName = customer.Username,
                Email = customer.Email,
                Mobile = customer.Mobile,
                NativeName = customer.CustomerName,
                Language = customer.Language,
                Culture = XmlResourceReader.GetAvailableCulture(customer.Language),
                UserId = Convert.ToInt32(customer.CustomerId),
                EmployeeNo = customer.CustomerCode,
                SessionKey = sessionKey,
                IsAuthenticated = true,
                Customer = new Mellatec.Api.Domain.Customer
                {
                    CustomerId = customer.CustomerId,
                    CustomerName = customer.CustomerName,
                    CustomerCode = customer.CustomerCode,
                    Country = customer.Country
                }
            };

            // Guid formatting without a format specifier gives lower-case text. This key's text
            // therefore differs in case from the upper-case SessionKey in the response.
            var key = string.Format("SessionKey:{0}", sessionKey);
            Kernel.GetService<ICenterCacheService>().SetObject(key, user, DateTime.Now.AddHours(expiredhours));

            return result;
        }

        public static bool LoginBinding(string sessionKey, Guid jointId, string language)
        {

            // The customer is found through any of its sessions with this exact key. Unlike
            // GetCustomerPrincipal, this lookup does not check ExpiredOn.
            var customer = Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).
                        Where(p => p.Sessions != null && p.Sessions.Any(o => o.SessionKey == sessionKey)).FirstOrDefault();
            if (customer == null)
            {
                throw new MellatecException(400, 152, 1, language);
            }

            using (var db = new ErpEntities())
            {
                JointLogin joint = db.JointLogins.FirstOrDefault(p => p.UniqueId == jointId);
                if (joint == null)
                {
                    throw new MellatecException(100, 38, 5, language);
                }
                // A customer may hold only one joint login per login type and website. A second
                // binding of the same type throws instead of replacing the first.
                if (db.JointLogins.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.LoginType == joint.LoginType && p.FrontWebsiteId == customer.FrontWebsiteId) != null)
                {
                    throw new MellatecException(100, 39, 1, language);
                }
                joint.CustomerId = customer.CustomerId;
                // Returns true only if the database reported a changed row.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public static string GetPhonePassword(string mobile, int websiteId, string language)
        {
            // The given value is compared against both Email and Mobile, without stripping leading
            // zeros.
            var userLogin = Kernel.GetService<ICenterCacheService>().GetDictionary<UserLoginRedis>(UserInfoForRedis, "").Where(o => ((!string.IsNullOrEmpty(o.Value.Email) && o.Value.Email == mobile) || (!string.IsNullOrEmpty(o.Value.Mobile) && o.Value.Mobile == mobile)) && o.Value.FrontWebsiteId == websiteId).FirstOrDefault();
            // When nothing matches, FirstOrDefault gives a default pair with null Key and Value,
            // and the method returns null instead of throwing.
            if (userLogin.Key == null || userLogin.Value == null)
            {
                return null;
            }
            if (Convert.ToBoolean(userLogin.Value.IsActive) == false)
            {
                throw new MellatecException(300, 247, 8, language);
            }
            // The password is returned only for an active match. Inactive accounts throw with the
            // same error as VerifyCustomer.
            return userLogin.Value.Password.ToString();
        }
        public static UserLoginGetResponse NewJointLogin(Mellatec.Api.Request.JointLoginRequest value, string loginchannel, int expiredhours)
        {
            UserLoginGetResponse resultobj = new UserLoginGetResponse();
            using (var db = new ErpEntities())
            {
                int frontWebsiteId = Convert.ToInt32(value.FrontWebsiteId);
                // Records are matched by UnionId only when the request carries one; otherwise only
                // OpenId counts. Both paths are limited to the request's website.
                List<JointLogin> jointLogins = db.JointLogins.Where(o => ((o.UnionID == value.UnionId && !string.IsNullOrEmpty(value.UnionId)) || o.OpenId == value.OpenId) && o.FrontWebsiteId == frontWebsiteId).ToList();
                string username = "";
                string password = "";
                if (jointLogins.Count == 0)
                {
                    // With no existing record, a new one is created with CustomerId 0, and the
                    // response carries only the new JointLoginId.
                    resultobj.JointLoginId = AddJoint(db, value, 0);
                }
                else
                {
                    var exist = jointLogins.FirstOrDefault(p => p.OpenId == value.OpenId);
                    // Zero marks an unbound record, so the minimum is 0 whenever any matched
                    // record is still unbound.
                    long customerid = jointLogins.Min(o => o.CustomerId);
                    if (exist != null)
                    {
                        if (string.IsNullOrEmpty(exist.UnionID))
                        {
                            exist.UnionID = value.UnionId;
                            db.SaveChanges();
                        }
                        // Unbound records are bound to a customer already linked in the same
                        // group. For example, with CustomerIds {0, 57} and exist at 0, boundId is
                        // 57, the zero record becomes 57 and customerid is 57. If exist is already
                        // bound, its own CustomerId is used instead of the maximum.
                        if (customerid == 0 && jointLogins.Any(o => o.CustomerId > 0))
                        {
                            var boundId = exist.CustomerId > 0 ? exist.CustomerId : jointLogins.Max(o => o.CustomerId);
                            jointLogins.Where(o => o.CustomerId == 0).ToList().ForEach(p => p.CustomerId = boundId);
                            db.SaveChanges();
                            customerid = boundId;
                        }
                        resultobj.JointLoginId = exist.UniqueId;
                    }
                    else
                    {
                        // The OpenId is new but shares a UnionId, so it is added under the group's
                        // minimum CustomerId, which may be 0.
                        resultobj.JointLoginId = AddJoint(db, value, customerid);
                    }
                    UserLoginRedis customer = Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).Where(o => o.CustomerId == customerid).FirstOrDefault();
                    if (customer != null)
                    {
                        username = customer.Username;
                        password = customer.Password;

                        // The cached credentials are fed through the normal login path, which
                        // creates the session. VerifyCustomer's result replaces resultobj, so the
                        // JointLoginId set above is not carried into this response.
                        resultobj = VerifyCustomer(username, password, Convert.ToInt32(value.FrontWebsiteId), value.Language, "", loginchannel, expiredhours);
                    }
                }
            }
            return resultobj;
        }

        private static Guid AddJoint(ErpEntities db, Mellatec.Api.Request.JointLoginRequest value, long customerid)
        {
            // The record is saved immediately so its UniqueId can be returned. CustomerId 0 leaves
            // it unbound until NewJointLogin or LoginBinding assigns a customer.
            Guid jid = Guid.NewGuid();
            JointLogin joint = new JointLogin
            {
                UniqueId = jid,
                CustomerId = customerid,
                Username = value.Username,
                OpenId = value.OpenId,
                LoginType = value.LoginTypeId,
                AccessToken = value.AccessToken,
                CreatedOn = DateTime.Now,
                CreatedById = 0,
                CreatedByName = "PelbeRex",
                ModifiedOn = DateTime.Now,
                ModifiedById = 0,
                ModifiedByName = "PelbeRex",
                DeletionStateCode = 0,
                FrontWebsiteId = Convert.ToInt32(value.FrontWebsiteId),
                UnionID = value.UnionId
            };
            db.JointLogins.AddObject(joint);
            db.SaveChanges();
            return jid;
        }

        public static MellatecPrincipal GetCustomerPrincipal(string mobileSessionKey, string language)
        {
            //会话过期时间不早于当前时间时，表示手机登录的session 仍然存在且有效
            DateTime dt = DateTime.Now;
            // The current time is read once, so all sessions are compared against the same
            // instant. Only a session whose key matches exactly and whose expiry has not passed
            // lets the customer through.
            var customer = Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).
            Where(s => s.Sessions != null && s.Sessions.Any(o => o.SessionKey == mobileSessionKey && o.ExpiredOn >= dt)).FirstOrDefault();
            if (customer == null)
            {
                throw new MellatecException(400, 152, 1, language);
            }

            // CustomerCode serves as both the identity Name and OutCustomerId.
            MellatecPrincipal customerPrincipal = new MellatecPrincipal(new MellatecIdentity
            {
                Name = customer.CustomerCode,
                DisplayName = customer.CustomerName,
                OutCustomerId = customer.CustomerCode,
                CustomerId = customer.CustomerId,
                LoginAccountId = customer.AccountId,
                IsEmployee = false,
                Customer = new Mellatec.Api.Domain.Customer()
                {
                    CustomerId = customer.CustomerId,
                    CustomerCode = customer.CustomerCode,
                    Name = customer.CustomerName
                }
            });
            return customerPrincipal;
        }

        public static string GetPhonePassword(string mobile, int websiteId)
        {
            // Unlike the three-argument overload, this compares Mobile only, skips the IsActive
            // check and returns null when nothing matches.
            UserLoginRedis customer = Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).Where(p => p.Mobile == mobile && p.FrontWebsiteId == websiteId).FirstOrDefault();
            if (customer != null)
            {
                return customer.Password;
            }
            return null;
        }

    }
    /// <summary>
    /// One cached login account per entry. Sessions stays null until VerifyCustomer first logs the
    /// account in.
    /// </summary>
    public class UserLoginRedis
    {
        public long AccountId { get; set; }
        public long CustomerId { get; set; }
        public string Username { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }
        public Guid CustomerUniqueId { get; set; }
        public byte DeletionStateCode { get; set; }  //0(normal):正常;1(apply deletion):申请删除;2(delete):已删除
        public string Mobile { get; set; }
        public bool IsMobileVerified { get; set; }
        public string Email { get; set; }
        public bool IsEmailVerified { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public int FrontWebsiteId { get; set; }
        public DateTime? LastLogin { get; set; }
        public string Language { get; set; }
        public string Country { get; set; }
        public List<UserSession> Sessions { get; set; }
    }
    /// <summary>
    /// One session per login channel within a cached account. ExpiredOn is set from the caller's
    /// hours at login.
    /// </summary>
    public class UserSession
    {
        public string SessionKey { get; set; }
        public DateTime ExpiredOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ChannelType { get; set; }
    }
}
