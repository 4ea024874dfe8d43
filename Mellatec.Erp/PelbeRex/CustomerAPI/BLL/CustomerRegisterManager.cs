/*
 * Registers shop customers and edits their login data through the ERP data context, for two
 * request shapes. In one, the caller supplies a login name and an optional email or phone. In the
 * other, a single email-or-mobile account is turned into a generated login. Both registration
 * paths follow the same order: reject duplicates, check the verification code, build a Customer
 * and its MemberLoginAccount, save both in one SaveChanges call, then grant coupons, refresh the
 * customer-info cache and, on the second path, log the new user in. A later update call resolves a
 * customer id from the center cache by a verify id, and login names are checked against a
 * per-website regex read from that cache.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using Mellatec.Basic.Contracts;

using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using DeletionState = Mellatec.Api.DeletionStateCode;
using NativeStockOutModeType = Mellatec.Api.Enums.StockOutMode;
using CustomerLoginAccountStatusType = Mellatec.Api.Enums.CustomerLoginAccountStatus;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// All members are static and share no state except the key template; every public method opens
    /// and disposes its own ErpEntities context, so calls never share tracked entities.
    /// </summary>
    public class CustomerRegisterManager
    {


        /// <summary>
        /// Registers from a CustomerRegisterRequest; isuncheck true skips verification-code
        /// checking. Every rejection throws with a numeric code triple and req.Language. On success
        /// an empty response is returned; "registerFail" is set only when SaveChanges wrote no
        /// rows.
        /// </summary>
        public static CustomerLoginAccountAddResponse CustomerRegister(CustomerRegisterRequest req, bool isuncheck)
        {
            CustomerLoginAccountAddResponse r = new CustomerLoginAccountAddResponse();
            // Resolved once and reused for the login-name rule and for the cache refresh after
            // saving.
            ICenterCacheService cacheService = Kernel.GetService<ICenterCacheService>();

            using (ErpEntities erp = new ErpEntities())
            {

                //验证规则
                if (!CheckLoginName(cacheService, req.LoginName, req.FrontWebsiteId))
                {
                    throw new MellatecException(100, 38, 11, req.Language);
                }

                Customer info = null;
                // Uniqueness of login names, emails and mobiles is scoped to the request's website
                // through the account's customer, so the same value may exist on another site.
                var logincheck = erp.MemberLoginAccounts.FirstOrDefault(p => p.Username == req.LoginName && p.Customer.FrontWebsiteId == req.FrontWebsiteId);
                if (logincheck != null)
                {
                    throw new MellatecException(300, 176, 15, req.Language);
                }
                //验证信息
                if (!string.IsNullOrEmpty(req.Email))
                {
                    if (!req.Email.IsEmailFormat())
                    {
                        throw new MellatecException(300, 176, 16, req.Language);
                    }
                    // The !IsNullOrEmpty(p.Email) term keeps accounts without an email from
                    // counting as matches.
                    var emailChek = erp.MemberLoginAccounts.FirstOrDefault(p => p.Email == req.Email && !string.IsNullOrEmpty(p.Email) && p.Customer.FrontWebsiteId == req.FrontWebsiteId);
                    if (emailChek != null)
                    {
                        throw new MellatecException(300, 176, 31, req.Language);
                    }
                }
                string phone = null;
                if (!string.IsNullOrEmpty(req.Phone))
                {
                    // A value shaped like an email is refused as a phone number before any lookup.
                    if (req.Phone.IsEmailFormat())//验证的时候，手机不可能为邮箱
                    {
                        throw new MellatecException(100, 255, 48, req.Language);
                    }
                    // Leading zeros are stripped before both the duplicate check and storage, so
                    // "013800" and "13800" count as the same number; phone stays null when no
                    // phone was sent.
                    phone = req.Phone.TrimStart('0');//去掉区号前的0
                    var mobileChek = erp.MemberLoginAccounts.FirstOrDefault(p => p.Mobile == phone && !string.IsNullOrEmpty(p.Mobile) && p.Customer.FrontWebsiteId == req.FrontWebsiteId);
                    if (mobileChek != null)
                    {
                        throw new MellatecException(300, 176, 23, req.Language);

                    }
                }
                bool isEmailChannel = true;

                long? accountId = null;
                // Only "email", in any letter case, selects the email channel; every other value,
                // such as "sms", takes the mobile branch, and a null VerificationType throws.
                if (req.VerificationType.ToLower() == "email")
                {
                    if (!isuncheck)
                        SendVerificationCodeUtils.CheckAccount(req.VerificationCode, req.Email, req.Language, req.FrontWebsiteId, SendMessageChannel.Email, out accountId);
                }
                else
                {
                    isEmailChannel = false;
                    if (!isuncheck)
                        SendVerificationCodeUtils.CheckAccount(req.VerificationCode, phone, req.Language, req.FrontWebsiteId, SendMessageChannel.icodeSms, out accountId);
                }

                // First throws when the website id does not exist, and this happens after the
                // duplicate checks have already passed.
                var website = erp.FrontWebsites.First(p => p.WebsiteId == req.FrontWebsiteId);
                string initpwd = "";
                string passwordOriginal = req.Password;
                // Captured before a blank password is replaced, so PasswordLastModifiedOn is
                // stamped only for passwords the user chose.
                bool isPwdSetByUser = !string.IsNullOrEmpty(passwordOriginal);
                if (string.IsNullOrEmpty(passwordOriginal))
                {
                    // With no password sent, a six-digit number is drawn. initpwd keeps the plain
                    // digits for the SMS, while the GetPhpMd5 form becomes the stored password and
                    // is also written back into req.Password.
                    initpwd = NextSecureNumber(100000, 999999).ToString();
                    passwordOriginal = CryptHelper.GetPhpMd5(initpwd);
                    req.Password = passwordOriginal;
                }
                info = new Customer();
                var login = new MemberLoginAccount();
                // The sequence name embeds the website's country code, e.g. country code "TH"
                // gives "MemberCodeTH", so codes are numbered per country.
                info.CustomerCode = DB.GetSequenceNo<string>("Members", "MemberCode" + website.CountryCode);
                // All four display names start out equal to the login name.
                info.CustomerEnName = info.CustomerCnName = info.CustomerThName = info.CustomerName = req.LoginName;
                info.IsActive = true;

                // Only the chosen channel's contact is stored and marked verified;
                // IsMobileVerified becomes true on this branch alone, and that later decides
                // whether coupons are granted.
                if (!isEmailChannel)   //mobile
                {
                    info.Mobile = phone;
                    login.Mobile = phone;
                    login.IsMobileVerified = true;
                    login.IsCnMobile = MobileNumberHelper.IsChineseMobile(phone);
                    info.IsMobileVerified = true;

                }
                else
                {
                    info.Email = req.Email;
                    login.Email = req.Email;
                    login.EmailVerified = true;
                }
                if (!string.IsNullOrEmpty(req.PromotionCode))
                {
                    info.InvitedCode = req.PromotionCode;
                    // IDCardNo holds each customer's own invite code (filled by GetPromotionCode
                    // below), so a promotion code equal to an existing customer's IDCardNo makes
                    // that customer the parent.
                    var parent = erp.Customers.FirstOrDefault(p => p.IDCardNo == req.PromotionCode);//找业务员
                    if (parent != null)
                    {
                        info.ParentCustomerId = parent.CustomerId;
                    }
                    else
                    {
                        // When no customer owns the code, a coupon activity rule on the same
                        // website is looked up by it instead; InvitedCode keeps the raw code
                        // either way.
                        var rule = erp.CouponActivityRules.FirstOrDefault(p => p.PromotionCode == req.PromotionCode && p.FrontWebsiteId == website.WebsiteId);
                        if (rule != null)
                        {
                            if (!rule.ExpiredOn.HasValue || (rule.ExpiredOn.HasValue && rule.ExpiredOn.Value < DateTime.Now))
                            {
                                _ = rule.ID;
                            }
                        }
                    }
                }

                // Generates this customer's own invite code, retrying until no customer already
                // holds it.
                info.IDCardNo = GetPromotionCode(erp);
                info.Country = (website.CountryCode);
                info.Language = req.Language;
                info.CreatedOn = info.ModifiedOn = DateTime.Now;
                info.ModifiedById = 0;
                info.ModifiedByName = "API系统";
                info.FrontWebsiteId = website.WebsiteId;
                // New customers start with stock-out disallowed, the website's default currency
                // and customer character Yes.
                info.NativeStockOutModeId = (byte)NativeStockOutModeType.OutOfStockUnAllowed;
                info.DefaultCurrencyCode = website.DefaultCurrencyCode;
                info.SourceId = req.SourceId;

                info.CustomerCharacterId = (byte)YesOrNo.Yes;
                info.UniqueId = Guid.NewGuid();
                if (!string.IsNullOrEmpty(req.SalesId))
                {
                    // int.Parse throws FormatException for a non-numeric SalesId; an id with no
                    // matching employee in the Passport context leaves SalesId and SalesName
                    // unset.
                    int salesid = int.Parse(req.SalesId);
                    using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        var salesgetter =
                            passport.Employees.FirstOrDefault(p => p.EmployeeId == salesid);
                        if (salesgetter != null)
                        {
                            info.SalesId = salesgetter.EmployeeId;
                            info.SalesName = salesgetter.EmployeeNo;
                        }
                    }
                }
                info.DeletionStateCode = (byte)DeletionState.NotDeleted;
                // Picks the non-deleted rank with the smallest Amount for this website as the
                // entry rank; First throws if the website has none.
                var newRank = erp.CustomerRanks.Where(p => p.WebsiteId == req.FrontWebsiteId && p.DeletionStateCode == (byte)DeletionState.NotDeleted).OrderBy(p => p.Amount).First();
                info.RankId = newRank.RankId;
                info.IsCredit = false;
                info.CreaditAmount = 0;
                info.ServiceLevelType = 0;
                // An empty pay password is stored as null rather than as an empty string.
                info.PayPassword = string.IsNullOrEmpty(req.PayPwd) ? null : req.PayPwd;
                erp.Customers.AddObject(info);
                login.Username = req.LoginName;
                // Receives the same value as req.Password: either the caller's password or the
                // generated hash.
                login.Password = passwordOriginal;
                if (isPwdSetByUser)
                {
                    login.PasswordLastModifiedOn = DateTime.Now;
                }
                login.Enabled = false;
                login.CustomerLoginAccountStatusId = (byte)CustomerLoginAccountStatusType.Active;
                login.CustomerCode = info.CustomerCode;
                login.CustomerName = info.CustomerName;
                login.TotalSpend = 0m;
                login.LastMonthSpend = 0m;
                login.CreateOn = DateTime.Now;
                login.UniqueId = Guid.NewGuid();
                login.CustomerId = info.CustomerId;
                login.WebsiteId = info.FrontWebsiteId;

                erp.MemberLoginAccounts.AddObject(login);
                // Customer and login account are saved in one SaveChanges call; a count of zero
                // falls through to "registerFail".
                if (erp.SaveChanges() > 0)
                {
                    if (info.IsMobileVerified)
                    {
                        // SetCouponsAsync contains no await, so it runs to completion
                        // synchronously here. It logs failures instead of rethrowing them, so a
                        // coupon error never undoes the saved registration.
                        SetCouponsAsync(info.CustomerId);
                    }
                    // Refreshed after the save so the cached customer info includes the new
                    // customer.
                    CustomerInfoCacheManager.RefreshCustomerInfo(cacheService, info.CustomerId);//更新customer-info cache

                    //发短信告知用户密码
                    ISmsService sendSms = Kernel.GetService<ISmsService>();
                    var content = Kernel.GetService<IEmailSendService>().GetMobileTemplate(req.FrontWebsiteId, MailClass.SendUserRegisterPassword, req.Language);
                    // {pwd} receives initpwd, which is empty when the user chose a password;
                    // {WebsiteName} receives the site's name.
                    content.HtmlMsg = content.HtmlMsg.Replace("{pwd}", initpwd);
                    content.HtmlMsg = content.HtmlMsg.Replace("{WebsiteName}", website.WebsiteName);//网站名称
                    // The password SMS goes out only for mobile registrations whose password the
                    // system generated.
                    if (!isEmailChannel && !string.IsNullOrEmpty(initpwd))//系统发送的密码
                        sendSms.SendSms(req.FrontWebsiteId, req.Phone, content.HtmlMsg, false);//注册成功后发送密码
                    return r;
                }
                r.Message = "registerFail";
                return r;
            }
        }
        /// <summary>
        /// Calls the stored procedure dbo.SetNewCustomerCoupons on the Product database with the
        /// customer id; any exception is logged with its message and swallowed.
        /// </summary>
        private static async Task SetCouponsAsync(long customerid)
        {
            try
            {
                SqlParameter[] sp = new SqlParameter[]{
                    new SqlParameter("@CustomerId",customerid)
                };
                DB.GetDataSet(DB.DataBase.Product, "dbo.SetNewCustomerCoupons", sp);
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("新用户发放优惠券失败", ex);
            }
        }

        /// <summary>
        /// Draws four bytes from the cryptographic generator, reads them as an unsigned int and
        /// maps that onto the range with a modulo. For (100000, 999999) the span is 899999, so
        /// value % 899999 lies in 0..899998 and the result in 100000..999998, always six digits.
        /// </summary>
        private static int NextSecureNumber(int minValue, int maxValue)
        {
            byte[] bytes = new byte[4];
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            uint value = BitConverter.ToUInt32(bytes, 0);
            return (int)(minValue + value % (uint)(maxValue - minValue));
        }


        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="value"></param>
        public static int ResetPassword(Mellatec.Api.Request.CRM.ForgetPwdRequest value)
        {
            // Stores NewPassWord exactly as sent, with no hashing here, and returns the number of
            // rows SaveChanges wrote; an unknown AccountId throws with code (500, 176, 19).
            using (ErpEntities erp = new ErpEntities())
            {
                var login = erp.MemberLoginAccounts.FirstOrDefault(p => p.AccountId == value.AccountId);
                if (login == null)
                {
                    throw new MellatecException(500, 176, 19, value.Language);
                }
                login.Password = value.NewPassWord;
                login.PasswordLastModifiedOn = DateTime.Now;
                return erp.SaveChanges();
            }
        }
        /// <summary>
        /// 获取邀请码
        /// </summary>
        public static string GetPromotionCode(Mellatec.Data.SqlClient.ErpEntities db)
        {
            // Each attempt generates a code and queries Customers for an equal IDCardNo, looping
            // until none matches, so the code is unique at query time; the loop has no attempt
            // limit.
            string code = "";
            do
            {
                code = GetPromotionCode();
            } while (db.Customers.FirstOrDefault(p => p.IDCardNo == code) != null);
            return code;
        }

        /// <summary>
        /// 生成邀请码
        /// </summary>
        private static string GetPromotionCode()
        {

            string code = "";
            // Six characters are drawn from 58: letters plus the digits 2 to 9, without O, l, 0 or
            // 1, giving 58^6 (about 38 billion) possible codes.
            string chars = "ABCDEFGHIJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";

            Random random = new Random();
            for (int i = 0; i < 6; i++)
            {
                int index = random.Next(chars.Length);
                string sres = chars.Substring(index, 1);
                code += sres;
            }
            return code;
        }


        /// <summary>
        /// Throws, with the same code as the registration duplicate check, only when the login name
        /// already exists on the website; otherwise it returns without effect.
        /// </summary>
        public static void IsExitCustomer(CustomerRegisterRequest req)
        {
            using (ErpEntities erp = new ErpEntities())
            {
                //检验登录名是否重复
                if (erp.MemberLoginAccounts
                        .Where(p => p.Username == req.LoginName && p.Customer.FrontWebsiteId == req.FrontWebsiteId).Count() > 0)
                {
                    throw new MellatecException(300, 176, 15, req.Language);
                }
            }
        }

        /// <summary>
        /// Thin pass-through to AuthManager.ApplyRegisterUpdateInfo; expireMinutes defaults to 10.
        /// </summary>
        public static void ApplyRegisterUpdateInfo(
            Mellatec.Api.Response.CRM.CustomerLoginResponse response,
            long customerId,
            string defaultLoginName,
            int expireMinutes = 10)
        {
            AuthManager.ApplyRegisterUpdateInfo(response, customerId, defaultLoginName, expireMinutes);
        }

        /// <summary>
        /// Registers from one account value, an email when AccountType is 2 and a mobile number
        /// otherwise, then logs the user in through the given AuthManager and returns its tokens.
        /// The user never chooses a password on this path.
        /// </summary>
        public static CustomerLoginResponse CustomerRegister(RegisterRequest req, int websiteId, AuthManager auth)
        {
            var result = new CustomerLoginResponse();

            using (ErpEntities erp = new ErpEntities())
            {

                // Compares req.Account with login names on this website, before any leading zeros
                // are stripped.
                var logincheck = erp.MemberLoginAccounts.FirstOrDefault(p => p.Username == req.Account && p.Customer.FrontWebsiteId == websiteId);
                if (logincheck != null)
                    throw new MellatecException(300, 176, 15, req.Language);

                bool isAccountChannel = true;
                string loginusername = "";
                string loginPrefix = ConstantManager.GetLoginPrefix(websiteId);

                if (req.AccountType == 2)//email
                {
                    if (!req.Account.IsEmailFormat())
                        throw new MellatecException(300, 176, 16, req.Language);
                    var emailChek = erp.MemberLoginAccounts.FirstOrDefault(p => p.Email == req.Account && !string.IsNullOrEmpty(p.Email) && p.Customer.FrontWebsiteId == websiteId);
                    if (emailChek != null)
                    {
                        throw new MellatecException(300, 176, 31, req.Language);
                    }
                    // Takes everything before the first '@', so an account whose local part is
                    // "jane" with prefix "ab_" yields the login name "ab_jane".
                    string accountprefixregex = @"^[^@]+";
                    Match match = System.Text.RegularExpressions.Regex.Match(req.Account, accountprefixregex);//取邮箱的前缀
                    loginusername = loginPrefix + match.Value;
                }
                else//mobile
                {
                    isAccountChannel = false;
                    // req.Account itself is overwritten with the trimmed number, so the
                    // verification check, storage and login below all use the trimmed form.
                    req.Account = req.Account.TrimStart('0');//去掉区号前的0
                    var mobileChek = erp.MemberLoginAccounts.FirstOrDefault(p => p.Mobile == req.Account && !string.IsNullOrEmpty(p.Mobile) && p.Customer.FrontWebsiteId == websiteId);
                    if (mobileChek != null)
                    {
                        throw new MellatecException(300, 176, 23, req.Language);
                    }
                    // Mobile sign-ups get a generated login name, produced by the helper using
                    // this same context.
                    loginusername = ConstantManager.GenerateUniqueDefaultLoginName(websiteId, erp);
                }

                long? accountId = null;
                // Unlike the other overload there is no skip flag: the code is always checked, and
                // SendMessageChannel.Email is passed for both account types.
                SendVerificationCodeUtils.CheckAccount(req.VerificationCode, req.Account, req.Language, websiteId, SendMessageChannel.Email, out accountId);

                var website = erp.FrontWebsites.First(p => p.WebsiteId == websiteId);
                // The password is a random six-digit number hashed twice with GetPhpMd5; it is
                // never returned and serves only the immediate login below.
                string initpwd = CryptHelper.GetPhpMd5(CryptHelper.GetPhpMd5(NextSecureNumber(100000, 999999).ToString()));


                var info = new Customer();
                var login = new MemberLoginAccount();
                info.CustomerCode = DB.GetSequenceNo<string>("Members", "MemberCode" + website.CountryCode);
                info.CustomerEnName = info.CustomerCnName = info.CustomerThName = info.CustomerName = loginusername;
                info.IsActive = true;

                if (!isAccountChannel)   //mobile
                {
                    info.Mobile = req.Account;
                    login.Mobile = req.Account;
                    login.IsMobileVerified = true;
                    login.IsCnMobile = MobileNumberHelper.IsChineseMobile(req.Account);
                    info.IsMobileVerified = true;

                }
                else
                {
                    info.Email = req.Account;
                    login.Email = req.Account;
                    login.EmailVerified = true;
                }
                if (!string.IsNullOrEmpty(req.PromotionCode))
                {
                    info.InvitedCode = req.PromotionCode;
                    var parent = erp.Customers.FirstOrDefault(p => p.IDCardNo == req.PromotionCode);//找业务员
                    if (parent != null)
                    {
                        info.ParentCustomerId = parent.CustomerId;
                    }
                    else
                    {
                        var rule = erp.CouponActivityRules.FirstOrDefault(p => p.PromotionCode == req.PromotionCode && p.FrontWebsiteId == website.WebsiteId);
                        if (rule != null)
                        {
                            if (!rule.ExpiredOn.HasValue || (rule.ExpiredOn.HasValue && rule.ExpiredOn.Value < DateTime.Now))
                            {
                                _ = rule.ID;
                            }
                        }
                    }
                }

                info.IDCardNo = GetPromotionCode(erp);
                info.Country = (website.CountryCode);
                info.Language = req.Language;
                info.CreatedOn = info.ModifiedOn = DateTime.Now;
                info.ModifiedById = 0;
                info.ModifiedByName = "API系统";
                info.FrontWebsiteId = website.WebsiteId;
                info.NativeStockOutModeId = (byte)NativeStockOutModeType.OutOfStockUnAllowed;
                info.DefaultCurrencyCode = website.DefaultCurrencyCode;

                info.CustomerCharacterId = (byte)YesOrNo.Yes;
                info.UniqueId = Guid.NewGuid();
                if (!string.IsNullOrEmpty(req.SalesId))
                {
                    int salesid = int.Parse(req.SalesId);
                    using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        var salesgetter =
                            passport.Employees.FirstOrDefault(p => p.EmployeeId == salesid);
                        if (salesgetter != null)
                        {
                            info.SalesId = salesgetter.EmployeeId;
                            info.SalesName = salesgetter.EmployeeNo;
                        }
                    }
                }
                info.DeletionStateCode = (byte)DeletionState.NotDeleted;
                var newRank = erp.CustomerRanks.Where(p => p.WebsiteId == websiteId && p.DeletionStateCode == (byte)DeletionState.NotDeleted).OrderBy(p => p.Amount).First();
                info.RankId = newRank.RankId;
                info.IsCredit = false;
                info.CreaditAmount = 0;
                info.ServiceLevelType = 0;
                erp.Customers.AddObject(info);
                login.Username = loginusername;
                login.Password = initpwd;
                login.Enabled = false;
                login.CustomerLoginAccountStatusId = (byte)CustomerLoginAccountStatusType.Active;
                login.CustomerCode = info.CustomerCode;
                login.CustomerName = info.CustomerName;
                login.TotalSpend = 0m;
                login.LastMonthSpend = 0m;
                login.CreateOn = DateTime.Now;
                login.UniqueId = Guid.NewGuid();
                login.CustomerId = info.CustomerId;
                login.WebsiteId = info.FrontWebsiteId;

                erp.MemberLoginAccounts.AddObject(login);

                // Adds an empty CustomerBasicInfo row for the new customer in the same save; the
                // first overload creates none.
                var characterInfo = new CustomerBasicInfo
                {
                    UniqueId = Guid.NewGuid(),
                    CustomerId = info.CustomerId,
                    CreatedOn = DateTime.Now,
                    ModifiedOn = DateTime.Now
                };
                erp.CustomerBasicInfoes.AddObject(characterInfo);

                if (erp.SaveChanges() > 0)
                {
                    if (info.IsMobileVerified)
                    {
                        SetCouponsAsync(info.CustomerId);
                    }
                    CustomerInfoCacheManager.RefreshCustomerInfo(Kernel.GetService<ICenterCacheService>(), info.CustomerId);

                    // Logs in with the account value and the generated hashed password.
                    var loginResult = auth.AuthLogin(req.Account, initpwd, websiteId, null, true);

                    // Fills result through ApplyRegisterUpdateInfo with 10 minutes before the
                    // tokens from loginResult are copied in.
                    ApplyRegisterUpdateInfo(result, info.CustomerId, loginusername, 10);
                    result.AccessToken = loginResult.AccessToken;
                    result.RefreshToken = loginResult.RefreshToken;
                    result.RefreshExpireOn = loginResult.RefreshExpireOn;

                    return result;
                }
                result.Message = "registerFail";
                return result;
            }
        }

        /// <summary>
        /// Cache key template; with UpdateVerifyId "abc" the key is "RegisterUpdateKey:abc", and
        /// its cached value is read as the customer id.
        /// </summary>
        private static string _registerUpdateKey = "RegisterUpdateKey:{0}";
        /// <summary>
        /// Changes the login name, password and pay password of the customer whose id is cached
        /// under the verify id; empty fields are left unchanged. A missing key throws (100, 38,
        /// 10).
        /// </summary>
        public static void RegisterUpdateInfo(RegisterUpdateInfoRequest req)
        {
            string key = string.Format(_registerUpdateKey, req.UpdateVerifyId);

            ICenterCacheService _cacheSvc = Kernel.GetService<ICenterCacheService>();

            if (!_cacheSvc.Contains(key))
                throw new MellatecException(100, 38, 10, req.Language);

            // Both First calls below throw if the account or customer for the cached id no longer
            // exists.
            long cid = _cacheSvc.GetObject<long>(key);
            using (ErpEntities erp = new ErpEntities())
            {
                var logindata = erp.MemberLoginAccounts.First(p => p.CustomerId == cid);
                var customer = erp.Customers.First(p => p.CustomerId == cid);
                if (!string.IsNullOrEmpty(req.LoginName))
                {
                    // The rule is taken from the customer's own website as stored in the database,
                    // not from the request.
                    if (!CheckLoginName(_cacheSvc, req.LoginName, customer.FrontWebsiteId))//验证规则
                    {
                        throw new MellatecException(100, 38, 11, req.Language);//如果不匹配验证规则
                    }
                    // Excludes the customer's own account but, unlike the registration checks, has
                    // no website filter.
                    var logincheck = erp.MemberLoginAccounts.FirstOrDefault(p => p.Username == req.LoginName.Trim() && p.CustomerId != cid);
                    if (logincheck != null)
                        throw new MellatecException(300, 176, 15, req.Language);
                    logindata.Username = req.LoginName.Trim();
                    // CustomerName follows the new login name, while the En, Cn and Th names set
                    // at registration keep their values.
                    customer.CustomerName = req.LoginName.Trim();
                }
                if (!string.IsNullOrEmpty(req.Password))
                {
                    // Password and pay password are stored as sent, and each change stamps its own
                    // last-modified time.
                    logindata.Password = req.Password;
                    logindata.PasswordLastModifiedOn = DateTime.Now;
                }
                if (!string.IsNullOrEmpty(req.PayPassword))
                {
                    customer.PayPassword = req.PayPassword;
                    customer.PayPasswordLastModifiedOn = DateTime.Now;
                }
                if (erp.SaveChanges() > 0)
                {
                    // The cache is refreshed only when something was actually written.
                    CustomerInfoCacheManager.RefreshCustomerInfo(_cacheSvc, customer.CustomerId);//更新customer-info cache
                }
            }
        }


        /// <summary>
        /// Reads the website's app config from the center cache under
        /// "AppPreferences:{websiteId}:{StyleB value}" and tests the input against its
        /// LoginNameRegex; for website 5 the key is "AppPreferences:5:" followed by the integer of
        /// AppType.StyleB. Regex.IsMatch matches anywhere in the input unless the pattern anchors
        /// itself.
        /// </summary>
        private static bool CheckLoginName(ICenterCacheService cache, string input, int websiteId)//验证登录名是否通过验证规则
        {
            string pattern = cache.GetObject<Mellatec.Api.Response.Basic.AppConfigResponse>(
                     String.Format("AppPreferences:{0}:{1}", websiteId, (int)Mellatec.Api.Enums.AppType.StyleB)
                     ).LoginNameRegex;
            return System.Text.RegularExpressions.Regex.IsMatch(input, pattern);
        }

    }
}
