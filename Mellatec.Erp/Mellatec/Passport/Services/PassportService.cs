/*
 * Exposes the passport service's lookups and updates over two Entity Framework contexts:
 * PassportEntities holds applications, users, warehouses, menus and staff sessions, and
 * ErpEntities holds customer accounts. Every method opens its own context in a using block and
 * returns plain Mellatec.Api.Domain objects, so callers never hold entities after the context is
 * disposed. Registration checks each unique field one query at a time before inserting, and
 * deletion is a soft state change. Session helpers pair the database with the central cache:
 * UpdateSessionKeyDate refreshes timestamps and cache expiry, and GetSessionUser rebuilds a
 * customer user from ErpEntities when the cache misses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Passport.Core;
using System.Data;
using Mellatec.Api.Domain;
using Mellatec.Configuration.Passport;
using Mellatec.Api.Rights;
using Mellatec.Api.Response;
using Mellatec.Utilities.Helpers;
using Mellatec.Framework.Entities;
using Mellatec.Data.SqlClient;
using Mellatec.Api;

namespace Mellatec.Passport.Services
{
    public partial class PassportService : Mellatec.Passport.Contracts.IPassportService
    {
        /// <summary>
        /// Forwards to the five-argument overload with true as the final argument, so both entry
        /// points share one query path.
        /// </summary>
        public List<BackgroundUser> GetBackgroundUsersOfWebsite(Guid application_id, int right_code, int website_id, SystemRights system_right)
        {
            return GetBackgroundUsersOfWebsite(application_id, right_code, website_id, system_right, true);
        }

        public List<Mellatec.Api.Domain.Application> GetApplications(Guid group_id)
        {
            // Only valid applications in the group come back, ordered by SortOrder; the projection
            // fills just the id, unique id and name.
            using (PassportEntities db = new PassportEntities())
            {
                return (from a in db.Applications where a.DeletionStateCode == (byte)DeletionStateCode.Valid && a.GroupId == group_id orderby a.SortOrder select new Mellatec.Api.Domain.Application()
                {
                    ApplicationId = a.ApplicationId,
                    UniqueId = a.UniqueId,
                    ApplicationName = a.ApplicationName
                }).ToList();
            }
        }

        public List<Mellatec.Api.Domain.Application> GetApplicationsAll()
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Same projection as GetApplications but across every group, still excluding rows
                // whose DeletionStateCode is not Valid.
                return (from a in db.Applications where a.DeletionStateCode == (byte)DeletionStateCode.Valid orderby a.SortOrder select new Mellatec.Api.Domain.Application()
                {
                    ApplicationId = a.ApplicationId,
                    UniqueId = a.UniqueId,
                    ApplicationName = a.ApplicationName
                }).ToList();
            }
        }

        public Mellatec.Api.Domain.Application GetApplication(int application_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Unlike the list methods this lookup applies no deletion-state filter, so a
                // soft-deleted application is still returned, and it is the only one that also
                // copies Abbreviation.
                Mellatec.Data.Passport.SqlClient.Application o = db.Applications.FirstOrDefault(p => p.ApplicationId == application_id);
                if (o != null)
                {
                    return new Mellatec.Api.Domain.Application()
                    {
                        ApplicationId = o.ApplicationId,
                        UniqueId = o.UniqueId,
                        ApplicationName = o.ApplicationName,
                        Abbreviation = o.Abbreviation
                    };
                }
                else
                {
                    // A missing id yields null rather than an exception, so callers must check the
                    // result.
                    return null;
                }
            }
        }

        #region 注册用户

        public BackgroundUserAddResponse RegisterUser(string login_name, string password, string email, string native_name, string culture_name, string language)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // The length check runs before any query, so a short password fails fast; a null
                // password would throw NullReferenceException here instead of a MellatecException.
                if (password.Length < 6)
                {
                    throw new MellatecException((int)MessageStatus.WARNING, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.PASSWORD_TOO_SHORT, language, 6);
                }
                // Uniqueness is checked in a fixed order of login name, then email, then native
                // name, and the first clash throws a warning carrying the clashing value as the
                // message argument.
                var user = db.Users.FirstOrDefault(p => p.LoginName == login_name);
                if (user != null)
                {
                    throw new MellatecException((int)MessageStatus.WARNING, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.LOGIN_NAME_EXIST, language, login_name);
                }
                user = db.Users.FirstOrDefault(p => p.Email == email);
                if (user != null)
                {
                    throw new MellatecException((int)MessageStatus.WARNING, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.EMAIL_EXIST, language, email);
                }
                user = db.Users.FirstOrDefault(p => p.NativeName == native_name);
                if (user != null)
                {
                    throw new MellatecException((int)MessageStatus.WARNING, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.NATIVE_NAME_EXIST, language, native_name);
                }
                user = new Mellatec.Data.Passport.SqlClient.User();
                user.CultureInfoName = culture_name;
                user.LoginName = login_name;
                user.Email = email;
                user.NativeName = native_name;
                // EnName has no separate input and is seeded with the native name.
                user.EnName = native_name;
                // Each user gets a generator seeded with a fresh Guid, and the salt it produces is
                // stored beside the saved password string so the two stay paired.
                PasswordGenerator password_generator = new PasswordGenerator(Guid.NewGuid());
                password_generator.PlainTextPassword = password;
                user.Password = password_generator.GetStringForSave();
                user.PasswordSalt = password_generator.PasswordSalt;
                // New accounts start in the PASS_EXAMINE status and are recorded as created by
                // user 1.
                user.UserStatusId = (byte)UserStatus.PASS_EXAMINE;
                user.UniqueId = Guid.NewGuid();
                // A second password form from CryptHelper.GetPhpMd5 is stored alongside the salted
                // one.
                user.SimplePassword = CryptHelper.GetPhpMd5(password);
                user.CreateOn = DateTime.Now;
                user.CreateBy = 1;
                db.Users.AddObject(user);
                BackgroundUserAddResponse r = new Mellatec.Api.Response.BackgroundUserAddResponse();
                // SaveChanges returns the number of affected rows, so zero means the insert did
                // not land and the failure message is used instead.
                int count = db.SaveChanges();
                if (count > 0)
                {
                    r.Message = Messages.MessageTranslator.Instance.GetMessage((int)MessageStatus.OK, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.ADD_SUCCESSFULLY, language);
                    // On success the response returns the plain password, which is how the
                    // generated-password overloads pass the new password back to their caller.
                    r.BackgroundUser = new BackgroundUser() { UserId = user.UserID, Password = password };
                }
                else
                {
                    r.Message = Messages.MessageTranslator.Instance.GetMessage((int)MessageStatus.ERROR, MessageModule.Mellatec_Passport_UserRole, (int)StandardMessageDetailCode.ADD_FAILED, language);
                }
                return r;
            }
        }

        public BackgroundUserAddResponse RegisterUser(string login_name, string culture_name, string email)
        {
            // A Guid formatted with "N" is 32 hex digits; Remove(9) keeps the first nine, which
            // passes the six-character minimum in the full overload.
            string s = Guid.NewGuid().ToString("N").Remove(9);
            // The login name doubles as the native name, so native-name uniqueness is tied to
            // login-name uniqueness, and messages are produced in "EN".
            return RegisterUser(login_name, s, email, login_name, culture_name, "EN");
        }

        public BackgroundUserAddResponse RegisterUser(string login_name, string email)
        {
            // Defaults the culture to en-US and inherits the generated password from the
            // three-argument overload.
            var r = this.RegisterUser(login_name, "en-US", email);
            return r;
        }
        #endregion

        #region Properties
        public string RootPath
        {
            // Read from PassportConfig on every access rather than cached in the service.
            get { return PassportConfig.GetConfig().PassportSiteRootUrl; }
        }
        #endregion

        #region 删除后台用户

        /// <summary>
        /// Soft delete: the row stays and only DeletionStateCode becomes Invalid. Returns false
        /// both when no user has the unique id and when SaveChanges reports no affected rows.
        /// </summary>
        public bool DeleteBackgroundUser(Guid user_unique_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var user = db.Users.FirstOrDefault(o => o.UniqueId == user_unique_id);
                if (user != null)
                {
                    user.DeletionStateCode = (byte)DeletionStateCode.Invalid;
                    int result = db.SaveChanges();
                    if (result > 0)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }
        #endregion

        #region 获取模块
        public List<ApplicationModule> GetApplicationModules(Guid application_unique_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Modules are matched through their application's unique id and ordered by name;
                // no deletion-state filter is applied.
                return (from a in db.Modules
                        where a.Application.UniqueId == application_unique_id
                        orderby a.ModuleName
                        select new ApplicationModule
                        {
                            ModuleId = a.ModuleID,
                            ModuleName = a.ModuleName,
                            UniqueId = a.UniqueId
                        }).ToList();
            }
        }

        public List<Mellatec.Api.Domain.Function> GetFunctions(Guid module_unique_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Functions are matched through their module's unique id and ordered by name, with
                // no deletion-state filter.
                return (from a in db.Functions
                        where a.Module.UniqueId == module_unique_id
                        orderby a.FunctionName
                        select new Mellatec.Api.Domain.Function
                        {
                            FunctionId = a.FunctionID,
                            FunctionName = a.FunctionName,
                            UniqueId = a.UniqueId
                        }).ToList();
            }
        }
        #endregion

        #region 获取仓库
        public int GetWebsiteIdByGuid(Guid unique_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var o = db.FrontWebsites.Where(a => a.UniqueId == unique_id).FirstOrDefault();
                if (o == null)
                {
                    // An unknown Guid throws ArgumentOutOfRangeException naming the parameter
                    // rather than returning a sentinel id.
                    throw new ArgumentOutOfRangeException("unique_id");
                }
                return o.WebsiteId;
            }
        }

        public List<Mellatec.Api.Domain.Warehouse> GetWarehousesList(string country_code, string language, int user_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Restricts valid warehouses in the country to those linked to the user through
                // User2Warehouses; the Contains on the subquery is translated into SQL, so the
                // filter runs in the database.
                var r = (from w in db.Warehouses where w.DeletionStateCode == (byte)DeletionStateCode.Valid && w.CountryCode == country_code && db.User2Warehouses.Where(p => p.UserId == user_id).Select(p => p.WarehouseId).Contains(w.WarehouseId) orderby w.WareHouseName select new Mellatec.Api.Domain.Warehouse()
                {
                    WarehouseId = w.WarehouseId,
                    WarehouseName = w.WareHouseName,
                    UniqueId = w.UniqueId,
                    IsAbroad = w.IsAbroad,
                    IsForTest = w.IsForTest,
                    IsNative = w.IsNative,
                    Address = w.Address,
                    CityName = w.CityName,
                    CountryName = w.CountryName,
                    Postalcode = w.Postalcode,
                    Tel = w.Tel,
                    WarehouseCode = w.WareHouseCode,
                    SortOrder = w.SortOrder,
                    Mobile = w.Mobile,
                    DistrictId = w.DistrictId
                }).ToList();
                // Runs after ToList, so each warehouse triggers its own GetDistrict call on the
                // basic service; when a district is found, CountryName is replaced by the district
                // chain's country name.
                r.ForEach(p =>
                {
                    var district = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetDistrict(p.DistrictId, language);
                    if (district != null)
                    {
                        p.DistrictName = district.DistrictName;
                        p.ProvinceName = district.City.Province.ProvinceName;
                        p.RegionName = district.City.Province.Region.RegionName;
                        p.CountryName = district.City.Province.Region.Country.CountryName;
                    }
                });
                return r;
            }
        }

        public List<Mellatec.Api.Domain.Warehouse> GetWarehousesList(string country_code, string language)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Same projection and district enrichment as the per-user overload, without the
                // User2Warehouses restriction.
                var r = (from w in db.Warehouses where w.DeletionStateCode == (byte)DeletionStateCode.Valid && w.CountryCode == country_code orderby w.WareHouseName select new Mellatec.Api.Domain.Warehouse()
                {
                    WarehouseId = w.WarehouseId,
                    WarehouseName = w.WareHouseName,
                    UniqueId = w.UniqueId,
                    IsAbroad = w.IsAbroad,
                    IsForTest = w.IsForTest,
                    IsNative = w.IsNative,
                    Address = w.Address,
                    CityName = w.CityName,
                    CountryName = w.CountryName,
                    Postalcode = w.Postalcode,
                    Tel = w.Tel,
                    WarehouseCode = w.WareHouseCode,
                    SortOrder = w.SortOrder,
                    Mobile = w.Mobile,
                    DistrictId = w.DistrictId
                }).ToList();
                // One GetDistrict call per warehouse; when none is found the warehouse keeps the
                // CountryName read from its own row.
                r.ForEach(p =>
                    {
                        var district = Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetDistrict(p.DistrictId, language);
                        if (district != null)
                        {
                            p.DistrictName = district.DistrictName;
                            p.ProvinceName = district.City.Province.ProvinceName;
                            p.RegionName = district.City.Province.Region.RegionName;
                            p.CountryName = district.City.Province.Region.Country.CountryName;
                        }
                    });
                return r;
            }
        }
        #endregion
        #region 前端网站
        public Mellatec.Api.Domain.FrontWebsite GetWebsite(int website_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // A missing website throws a plain Exception, unlike GetWebsiteIdByGuid, which
                // throws ArgumentOutOfRangeException.
                var o = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == website_id);
                if (o == null)
                {
                    throw new Exception("website_id is not exist.");
                }
                return new Mellatec.Api.Domain.FrontWebsite()
                {
                    WebsiteId = o.WebsiteId,
                    WebsiteName = o.WebsiteName,
                    Country = o.CountryCode,
                    DefaultCurrencyCode = o.DefaultCurrencyCode
                };
            }
        }
        #endregion
        #region 菜单
        public List<Mellatec.Api.Domain.MenuItem> GetMenuItems(Guid application_id, string language)
        {
            List<Mellatec.Api.Domain.MenuItem> items = new List<MenuItem>();
            using (PassportEntities db = new PassportEntities())
            {
                // The application is matched by unique id and then its integer id is used to
                // select menus.
                var app = db.Applications.FirstOrDefault(p => p.UniqueId == application_id);
                if (app == null)
                {
                    throw new Exception("找不到这个应用程序。application_id:" + application_id.ToString());
                }
                //找到此应用程序的菜单
                var ms = db.Menus.Where(a => a.ApplicationId == app.ApplicationId && a.DeletionStateCode == (int)DeletionStateCode.Valid).ToList();
                // Menus are returned flat, unordered and linked only by ParentId, so callers build
                // the tree themselves; a menu with no Right gets RightCode 0, and the text is the
                // name for the requested language via ReflectHelper.
                ms.ForEach(a =>
                {
                    MenuItem item = new MenuItem() { Argument = a.Argument, MenuId = a.MenuID, ParentId = a.ParentID, RightCode = a.Right == null ? 0 : a.Right.RightCode, Text = ReflectHelper.GetCertainLanguageValue(a, language, "Menu", "Name"), DataIndex = a.SortOrder, IsDefaultOpen = a.IsDefaultOpen, Target = a.Target };
                    items.Add(item);
                });
            }
            return items;
        }
        #endregion

        #region 获取销售部销售人员*
        public List<Mellatec.Api.Domain.Employee> GetEmployee2Website(int websiteid)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // An employee appears once per Organization2Website row that links their
                // organization to the site, and only EmployeeID and EmployeeNo are filled.
                return (from a in db.Organization2Websites
                        join b in db.Employees
                        on a.OrganizationId equals b.OrganizationId
                        where a.WebsiteId == websiteid && b.DeletionStateCode == (int)DeletionStateCode.Valid
                        select new Mellatec.Api.Domain.Employee()
                        {
                            EmployeeID = b.EmployeeId,
                            EmployeeNo = b.EmployeeNo,
                        }).ToList();
            }
        }
        #endregion

        #region  获取个人在线状态
        public bool IsOnLine(long userid)
        {
            // The window is 3000 seconds, so with sessions last modified 40 minutes ago the user
            // counts as online and at 51 minutes they do not.
            DateTime time1 = System.DateTime.Now.AddSeconds(-3000);
            using (PassportEntities db = new PassportEntities())
            {
                var user = db.UserSessions.Where(p => p.UserId == userid).ToList();
                if (user.Count() == 0)
                {
                    return false;
                }
                // Only the most recent ModifiedOn across all of the user's sessions matters.
                var mTime = user.Max(o => o.ModifiedOn);
                if (mTime > time1)
                {
                    return true;
                }
                return false;

            }
        }
        #endregion

        #region 更新过滤器里session 时间
        public void UpdateSessionKeyDate(Guid sessionId, long userId)
        {
            using (PassportEntities db = new PassportEntities())
            {
                var user = db.UserSessions.Where(p => p.UserId == userId).ToList();
                var curutcdt = DateTime.UtcNow;
                // The timestamp written is UTC plus eight hours, while IsOnLine compares against
                // DateTime.Now, so the two agree only when local time has that same offset.
                var cndt = curutcdt.AddHours(8);
                // Every session row of the user is touched, not only the one matching sessionId.
                user.ForEach(d =>
                {
                    d.ModifiedOn = cndt;//当前时间
                });
                db.SaveChanges();

                var ckey = string.Format("ErpUserSession:{0}", sessionId.ToString());
                var ccache = Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
                var souer = ccache.GetObject<Mellatec.Framework.Entities.User>(ckey);
                // Re-stores the cached user under the same key so it expires at 02:00 the next
                // day, sliding the expiry forward on each call.
                ccache.SetObject(ckey, souer, System.DateTime.Today.AddDays(1).AddHours(2));
            }
        }
        #endregion

        #region 从Session里面获取用户信息

        public Mellatec.Framework.Entities.User GetSessionUser(string session)
        {
            var cache = Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            // The cache is tried first with the session string as given; only a miss falls through
            // to the database.
            var user = cache.GetObject<Mellatec.Framework.Entities.User>(session);

            if (user == null)
            {
                using (ErpEntities db = new ErpEntities())
                {
                    var dt = DateTime.Now;
                    // A session counts only while ExpiredOn is at or after the current local time.
                    var asession = db.AccountSessions.FirstOrDefault(p => p.SessionKey == session && p.ExpiredOn >= dt);

                    if (asession != null)
                    {
                        // First throws if the session's account has no login account row.
                        var la = db.MemberLoginAccounts.First(p => p.AccountId == asession.AccountId);
                        user = new Mellatec.Framework.Entities.User();
                        user.AuthType = "Customer";
                        user.LoginName = la.Username;
                        user.Email = la.Customer.Email;
                        // The mobile number is exposed only once the customer has verified it.
                        user.Mobile = la.Customer.IsMobileVerified ? la.Customer.Mobile : null;
                        user.NativeName = la.Customer.CustomerName;
                        user.Language = la.Customer.Language;
                        // Customers get an empty rights list, so right checks on them find
                        // nothing.
                        user.Rights = new List<int>();
                        user.Culture = Mellatec.MultiLanguage.XmlResourceReader.GetAvailableCulture(user.Language); ;
                        user.UserId = Convert.ToInt32(la.Customer.CustomerId);
                        user.EmployeeNo = la.Customer.CustomerCode;
                        user.SessionKey = session.ToGuid();
                        user.IsAuthenticated = true;
                        user.Customer = new Mellatec.Api.Domain.Customer()
                        {
                            CustomerId = la.Customer.CustomerId,
                            CustomerName = la.Customer.CustomerName,
                            CustomerCode = la.Customer.CustomerCode,
                            Country = la.Customer.Country,
                            Currency = la.Customer.DefaultCurrencyCode
                        };

                        // Cached under the lowercased session string until the session's own
                        // expiry, so the cache entry never outlives the database session.
                        cache.SetObject(session.ToLower(), user, asession.ExpiredOn);
                    }
                }
            }

            // Null when the cache misses and no unexpired session exists.
            return user;
        }
        #endregion
    }
}
