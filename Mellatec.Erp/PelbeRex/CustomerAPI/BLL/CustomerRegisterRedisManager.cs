/*
 * Registers, checks and updates customer accounts against a shared cached list of login records
 * stored under one cache key, with the ERP database as the store that is written. Registration
 * first rejects a name, phone or email already in that list for the same front website, then
 * checks the verification code. It then builds a customer and a disabled login account, saves
 * both, and only after a successful save appends the new record to the cache. Password reset
 * writes the database first and then replaces the account's cached entries. GetPromotionCode
 * supplies the customer code that new customers can later give to others as a promotion code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Data.FAQ.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using PelbeRex.CustomerAPI.BLL;
using StockOutMode = Mellatec.Api.Enums.StockOutMode;
using CustomerCharacter = Mellatec.Api.Enums.CustomerCharacter;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomerRegisterRedisManager
    {
        /// <summary>
        /// Cache key for the list of UserLoginRedis records; every method here reads or rewrites
        /// this same list, so changing it detaches all of them from the existing cached data.
        /// </summary>
        private static string UserInfoForRedis = "UserInfoList";

        /// <summary>
        /// 注册前判断客户是否已经存在
        /// </summary>
        public static void IsExitCustomer(CustomerRegisterRequest req)
        {
            Mellatec.Trace.ServerSide.Instance.Info($"IsExitCustomer-1。{req.UniqueId}，时间：{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ff")}");
            // Loads the whole cached list and counts records whose Username and FrontWebsiteId
            // both match, so the same login name may exist on a different front website.
            var IsExitCustomerCount = Mellatec.Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).ToList().Where(p => p.Username == req.LoginName && p.FrontWebsiteId == req.FrontWebsiteId).ToList().Count();
            Mellatec.Trace.ServerSide.Instance.Info($"IsExitCustomer-2。{req.UniqueId}，时间：{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ff")}");
            if (IsExitCustomerCount > 0)
            {
                // Any match aborts with an exception; the method returns normally only when the
                // name is free.
                throw new Mellatec.MellatecException((short)Mellatec.Api.Status.AccountAddFail, 176, 15, req.Language);
            }
        }

        /// <summary>
        /// 用户注册动作
        /// </summary>
        public static CustomerLoginAccountAddResponse CustomerRegister(CustomerRegisterRequest req, bool isuncheck)
        {
            Customer customers = null;
            var response = new CustomerLoginAccountAddResponse();

            #region 会员唯一判断
            //内存判断唯一
            #region 会员的判断是否已经存在
            var cLoginRedisuser = Mellatec.Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).ToList().Where(p => p.FrontWebsiteId == req.FrontWebsiteId).ToList();
            // The cached list is narrowed to this front website once, and the name, phone and
            // email checks below all reuse that narrowed list.
            var isuser = cLoginRedisuser.FirstOrDefault(p => p.Username == req.LoginName);
            if (isuser != null)
            {
                throw new Mellatec.MellatecException((short)Mellatec.Api.Status.AccountAddFail, 176, 15, req.Language);
            }
            #endregion

            #region 手机和Email唯一验证
            string phone = null;        //原始手机号
            //如果手机号不为空
            if (!string.IsNullOrEmpty(req.Phone))     
            {
                // Leading zeros are stripped before comparing, so "0812345678" is checked and
                // later stored as "812345678"; the same trimmed value goes to the code check and
                // the new records.
                phone = req.Phone.TrimStart('0'); //去掉手机号开头的0
                // Cached records with an empty Mobile are skipped, so an input that trims to an
                // empty string cannot match them.
                if (cLoginRedisuser.FirstOrDefault(p => p.Mobile == phone && !string.IsNullOrEmpty(p.Mobile)) != null)
                {
                    throw new Mellatec.MellatecException((short)Mellatec.Api.Status.AccountAddFail, 176, 23, req.Language);
                }

            }
            else   //手机号没有，判断邮箱
            {
                // Email is checked only when no phone was given; when a phone is present, a
                // duplicate email is not tested here.
                if (cLoginRedisuser.FirstOrDefault(p => p.Email == req.Email && !string.IsNullOrEmpty(p.Email)) != null)
                {
                    throw new Mellatec.MellatecException((short)Mellatec.Api.Status.AccountAddFail, 176, 31, req.Language);
                }
            }
            #endregion
            #endregion 会员唯一判断

            using (ErpEntities db = new ErpEntities())
            {
                #region 验证码判断

                // ismobile ends up true on the "email" path and false on every other
                // VerificationType; the "!ismobile" branches below are the phone path.
                bool ismobile = true;
                long? taskid = null;
                if (req.VerificationType == "email")
                {
                    if (!isuncheck)
                    {
                        // CheckAccount is skipped entirely when isuncheck is true, and taskid is
                        // not used again in this method.
                        SendVerificationCodeUtils.CheckAccount(req.VerificationCode, req.Email, req.Language, req.FrontWebsiteId, SendMessageChannel.email, out taskid);
                    }
                    ismobile = true;
                }
                else
                {
                    ismobile = false;
                    if (!isuncheck)
                    {
                        SendVerificationCodeUtils.CheckAccount(req.VerificationCode, phone, req.Language, req.FrontWebsiteId, SendMessageChannel.icodeSms, out taskid);
                    }
                }
                #endregion
                //获取前台是归属地
                var website = db.FrontWebsites.First(p => p.WebsiteId == req.FrontWebsiteId);
                //密码为空时生成随机密码
                var tmpPassword = "";
                var pwd = req.Password;
                bool isuserpwd = !string.IsNullOrEmpty(pwd);
                //如果密码为空
                if (string.IsNullOrEmpty(pwd))
                {
                    using (var rng = new RNGCryptoServiceProvider())
                    {
                        var bytes = new byte[4];
                        rng.GetBytes(bytes);
                        // Four random bytes become a UInt32; taking it modulo 899999 gives
                        // 0..899998, so the result is always six digits from 100000 to 999998,
                        // e.g. a remainder of 42 gives "100042".
                        tmpPassword = (100000 + BitConverter.ToUInt32(bytes, 0) % 899999).ToString();
                    }
                    // The value from CryptHelper.GetPhpMd5, not the six digits, is stored as the
                    // password and also written back into req.Password; tmpPassword keeps the
                    // plain digits for the SMS.
                    pwd = CryptHelper.GetPhpMd5(tmpPassword);
                    req.Password = pwd;
                }
                //设置会员主要信息
                customers = new Customer();
                MemberLoginAccount newLogin = new MemberLoginAccount();
                // The customer code sequence name includes the website's country code, so codes
                // are numbered per country. website comes from First, which throws if the
                // FrontWebsiteId has no row.
                customers.CustomerCode = DB.GetSequenceNo<string>("Members", "MemberCode" + website.CountryCode);
                // All four name fields start as the login name.
                customers.CustomerName = customers.CustomerThName = customers.CustomerCnName = customers.CustomerEnName = req.LoginName;
                customers.IsActive = true;
                //如果不是Email验证
                if (!ismobile)
                {
                    customers.Mobile = phone;
                    newLogin.Mobile = phone;
                    newLogin.IsMobileVerified = true;                           
                    newLogin.IsCnMobile = MobileNumberHelper.IsChineseMobile(phone);
                    customers.IsMobileVerified = true;
                }
                else
                {
                    customers.Email = req.Email;
                    newLogin.Email = req.Email;
                    newLogin.EmailVerified = true;
                }
                //邀请用户推荐人判断
                if (!string.IsNullOrEmpty(req.PromotionCode))
                {
                    // The given promotion code is kept as InvitedCode even when no customer owns
                    // it; a parent is linked only when some customer's IDCardNo equals it.
                    customers.InvitedCode = req.PromotionCode;
                    //拿IDCardNo与Promotioncode匹配（外部系统）
                    Customer parentcustomer = db.Customers.FirstOrDefault(p => p.IDCardNo == req.PromotionCode);
                    if (parentcustomer != null)
                    {
                        //找出上级用户的Id,给自己作为父级用户Id
                        customers.ParentCustomerId = parentcustomer.CustomerId;
                    }
                }

                // IDCardNo holds this customer's own promotion code, which is what the lookup
                // above matches against.
                customers.IDCardNo = GetPromotionCode(db);
                customers.Country = website.CountryCode;
                customers.Language = req.Language;
                customers.CreatedOn = customers.ModifiedOn = DateTime.Now;
                customers.ModifiedById = 0;
                customers.ModifiedByName = "API系统";
                customers.FrontWebsiteId = website.WebsiteId;
                customers.NativeStockOutModeId = (byte)StockOutMode.Auto;
                customers.DefaultCurrencyCode = website.DefaultCurrencyCode;
                customers.SourceId = req.SourceId;
                customers.CustomerCharacterId = (byte)CustomerCharacter.DistributorsSelfUse;  //默认终端客户
                customers.UniqueId = Guid.NewGuid();
                if (!string.IsNullOrEmpty(req.SalesId))
                {
                    // int.Parse throws on a non-numeric SalesId; an unknown employee id just
                    // leaves SalesId and SalesName unset.
                    int salesid = int.Parse(req.SalesId);
                    using (PassportEntities dpp = new PassportEntities())
                    {
                        var employe = dpp.Employees.FirstOrDefault(p => p.EmployeeId == salesid);
                        if (employe != null)
                        {
                            customers.SalesId = employe.EmployeeId;
                            customers.SalesName = employe.EmployeeNo;
                        }
                    }
                }
                customers.DeletionStateCode = 0;
                // Picks the website's active rank with the smallest Amount as the starting rank;
                // First throws if the website has none.
                var customerrank = db.CustomerRanks.Where(p => p.WebsiteId == req.FrontWebsiteId && p.DeletionStateCode == 0).OrderBy(p => p.Amount).First();
                customers.RankId = customerrank.RankId;
                customers.IsCredit = false;
                customers.CreaditAmount = 0;
                customers.ServiceLevelType = 0;
                customers.PayPassword = string.IsNullOrEmpty(req.PayPwd) ? null : req.PayPwd;

                db.Customers.AddObject(customers);
                //设置登录账户信息
                newLogin.Username = req.LoginName;
                newLogin.Password = pwd;
                // PasswordLastModifiedOn is set only when the caller supplied a password, not for
                // a generated one.
                if (isuserpwd)
                {
                    newLogin.PasswordLastModifiedOn = DateTime.Now;
                }
                // New accounts start disabled with status Uncheck.
                newLogin.Enabled = false;
                newLogin.CustomerLoginAccountStatusId = (byte)Mellatec.Api.Enums.CustomerLoginAccountStatus.Uncheck;
                newLogin.CustomerCode = customers.CustomerCode;
                newLogin.CustomerName = customers.CustomerName;
                newLogin.TotalSpend = 0;
                newLogin.LastMonthSpend = 0;
                newLogin.CreateOn = DateTime.Now;
                newLogin.UniqueId = Guid.NewGuid();
                newLogin.CustomerId = customers.CustomerId;
                db.MemberLoginAccounts.AddObject(newLogin);
                // One SaveChanges inserts both the customer and the login account; the cache is
                // updated only if something was saved.
                if (db.SaveChanges() > 0)
                {
                    //注册完成之后，添加缓存
                    UserLoginRedis newUserLoginRedis = new UserLoginRedis()
                    {
                        AccountId = newLogin.AccountId,
                        CustomerId = newLogin.CustomerId,
                        Username = newLogin.Username,
                        CustomerName = newLogin.CustomerName,
                        CustomerCode = newLogin.CustomerCode,
                        CustomerUniqueId = newLogin.UniqueId,
                        Language = req.Language,
                        Mobile = newLogin.Mobile,
                        IsMobileVerified = newLogin.IsMobileVerified,
                        Email = newLogin.Email,
                        IsEmailVerified = newLogin.EmailVerified,
                        Password = newLogin.Password,
                        DeletionStateCode = customers.DeletionStateCode,
                        IsActive = customers.IsActive,
                        Country = customers.Country,
                        FrontWebsiteId = customers.FrontWebsiteId,
                        LastLogin = null
                    };
                    // Appends the new record to the shared list with a fixed far-off expiry, so
                    // later duplicate checks in this class see the new account.
                    Mellatec.Kernel.GetService<ICenterCacheService>().AddList<UserLoginRedis>(UserInfoForRedis, newUserLoginRedis, DateTime.Parse("2040-10-1"));
                    if (customers.IsMobileVerified)
                    {
                        // Runs the coupon stored procedure on a background task that is not
                        // awaited, so registration returns without waiting and errors from it do
                        // not reach the caller. It runs only when the phone path set
                        // IsMobileVerified.
                        Task.Factory.StartNew(() =>
                        {
                            System.Data.SqlClient.SqlParameter[] sqlpa = new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@CustomerId", customers.CustomerId) };
                            DB.GetDataSet(DB.DataBase.Erp, "dbo.SetNewCustomerCoupons", sqlpa);
                        });
                    }
                    var smsService = Mellatec.Kernel.GetService<ISmsService>();
                    var template = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IEmailSendService>().GetMobileTemplate(req.FrontWebsiteId, (MailClass)1160039, req.Language);
                    // When the user supplied a password, tmpPassword is empty and {pwd} is
                    // replaced by an empty string.
                    template.HtmlMsg = template.HtmlMsg.Replace("{pwd}", tmpPassword);
                    template.HtmlMsg = template.HtmlMsg.Replace("{WebsiteName}", website.WebsiteName);

                    //是手机才发短信
                    if (!ismobile&&!string.IsNullOrEmpty(tmpPassword))
                    {
                        smsService.SendSms(req.FrontWebsiteId, req.Phone, template.HtmlMsg, false);
                    }
                    // On success the response is returned with no fields set; only the failure
                    // path sets Message.
                    return response;
                }
                response.Message = "registerFail";
                return response;
            }
        }


        /// <summary>
        /// 重置密码
        /// </summary>
        public static int ResetPassword(Mellatec.Api.Request.CRM.ForgetPwdRequest value)
        {
            int result = 0;
            var cuserLoginRedis_list = Mellatec.Kernel.GetService<ICenterCacheService>().GetList<UserLoginRedis>(UserInfoForRedis).ToList().Where(p => p.AccountId == value.AccountId).ToList();
            // Among cached entries for the account, the one with the latest LastLogin is kept;
            // nulls sort last in descending order.
            var LoginRedis = cuserLoginRedis_list.OrderByDescending(o => o.LastLogin).FirstOrDefault();
            if (LoginRedis == null)
            {
                // A missing cache entry fails before the database is touched.
                throw new Mellatec.MellatecException((short)Mellatec.Api.Status.MemberError, 176, (short)ErrorCode.MemberIsNotExist, value.Language);
            }
            using (var db = new ErpEntities())
            {
                var member = db.MemberLoginAccounts.FirstOrDefault(p => p.AccountId == value.AccountId);
                if (member == null)
                {
                    throw new Mellatec.MellatecException((short)Mellatec.Api.Status.MemberError, 176, (short)ErrorCode.MemberIsNotExist, value.Language);
                }
                // NewPassWord is stored exactly as received, with no hashing in this method.
                member.Password = value.NewPassWord;
                member.PasswordLastModifiedOn = DateTime.Now;
                result = db.SaveChanges();
            }
            if (result > 0)
            {
                // All cached entries for the account are removed and only the chosen one is added
                // back, so duplicates collapse into a single entry with the new password.
                Mellatec.Kernel.GetService<ICenterCacheService>().RemoveList<List<UserLoginRedis>>(UserInfoForRedis, cuserLoginRedis_list);
                LoginRedis.Password = value.NewPassWord;
                Mellatec.Kernel.GetService<ICenterCacheService>().AddList<UserLoginRedis>(UserInfoForRedis, LoginRedis, DateTime.Parse("2040-10-1"));
            }
            return result;
        }


        /// <summary>
        /// Keeps generating codes and querying Customers until one is not used as any customer's
        /// IDCardNo; each attempt costs one database query.
        /// </summary>
        public static string GetPromotionCode(ErpEntities db)
        {
            string code;
            do
            {
                code = PelbeRex.CustomerAPI.Common.StringHelper.GetPromotionCode();
            } while (db.Customers.FirstOrDefault(p => p.IDCardNo == code) != null);

            return code;
        }


    }
}
