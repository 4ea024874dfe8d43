/*
 * Reads and changes the mobile number or email that a customer has bound to their login account,
 * using the ErpEntities database context and a shared user cache. GetBindingInformation returns
 * the stored contact fields. CheckBindingAccount rejects an account already used on the same front
 * website. BindingInformation verifies codes, writes the new value to both the login account row
 * and the customer row, then refreshes the cached user data. Rebinding over an already verified
 * value goes through VerifyRebindIdentity, which demands codes for both the old and the new
 * account. Mobile numbers are compared with leading zeros removed, so "0612" and "612" count as
 * the same number.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Request;
using Mellatec.Api.Response.CRM;
using Mellatec.Api.Enums;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 账号绑定信息管理
    /// </summary>
    public class BindingInformationManager
    {
        /// <summary>
        /// Cache key of the list of UserLoginRedis entries that BindingInformation reads, removes
        /// and re-adds after a save.
        /// </summary>
        static string UserInfoForRedis = "UserInfoList";

        /// <summary>
        /// Copies the first login account row for the customer into a fresh CustomerLoginAccount;
        /// only the five contact fields are projected, so the whole entity is not loaded.
        /// </summary>
        public BindingInformationResponse GetBindingInformation(long customerid, string language)
        {
            var response = new BindingInformationResponse();
            using (ErpEntities entities = new ErpEntities())
            {
                var customerLoginAccount = entities.MemberLoginAccounts.Where(d => d.CustomerId == customerid).Select(d =>
                new { d.Email, d.EmailVerified, d.Mobile, d.IsMobileVerified, d.IsCnMobile, }).FirstOrDefault();
                // A customer with no login account row is an error, not an empty response.
                if (customerLoginAccount == null)
                {
                    throw new MellatecException(500, 176, 19, language);
                }
                response.CustomerLoginAccount = new Mellatec.Api.Domain.CustomerLoginAccount();
                response.CustomerLoginAccount.Email = customerLoginAccount.Email;
                response.CustomerLoginAccount.EmailVerified = customerLoginAccount.EmailVerified;
                response.CustomerLoginAccount.Mobile = customerLoginAccount.Mobile;
                response.CustomerLoginAccount.MobileVerified = customerLoginAccount.IsMobileVerified;
                response.CustomerLoginAccount.IsCnMobile = customerLoginAccount.IsCnMobile;

                return response;
            }
        }
        /// <summary>
        /// 检查绑定账号是否被占用
        /// </summary>
        /// <param name="bindingType"></param>
        /// <param name="bindingAccount"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public BindingInformationResponse CheckBindingAccount(string bindingType, string bindingAccount, string language, int websiteId)
        {
            var response = new BindingInformationResponse();
            using (ErpEntities entities = new ErpEntities())
            {
                // Only the exact lowercase "mobile" selects the phone check; any other value,
                // including "Mobile", is treated as an email.
                if (bindingType == "mobile")
                {
                    // Leading zeros are removed so the lookup matches numbers that
                    // BindingInformation stores in the same stripped form.
                    bindingAccount = bindingAccount.TrimStart('0');
                    // The check is scoped by the customer's FrontWebsiteId, so the same number may
                    // be bound on different websites; no customer id is excluded, so the caller's
                    // own row also counts.
                    if (entities.MemberLoginAccounts.Where(p => p.Mobile == bindingAccount && p.Customer.FrontWebsiteId == websiteId).Count() > 0)
                    {
                        throw new MellatecException(300, 176, 23, language);
                    }
                }
                else
                {
                    if (entities.MemberLoginAccounts.Where(p => p.Email == bindingAccount && p.Customer.FrontWebsiteId == websiteId).Count() > 0)
                    {
                        throw new MellatecException(300, 176, 31, language);
                    }
                }


                // Reaching here means the account is free; the response carries no data.
                return response;
            }
        }

        /// <summary>
        /// Loads cached user entries and the database rows, validates the request, verifies codes,
        /// checks uniqueness, updates both rows and saves, then refreshes the cache and may issue
        /// coupons.
        /// </summary>
        public BindingInformationResponse BindingInformation(long customerid, BindingInformationRequest request)
        {
            var response = new BindingInformationResponse();
            var _ApiUserCachService = Kernel.GetService<ICenterCacheService>();
            // Every cached entry for this customer is kept in data so all of them can be removed
            // later; only the one with the latest LastLogin is updated and re-added.
            var data = _ApiUserCachService.GetList<UserLoginRedis>(UserInfoForRedis).Where(o => o.CustomerId == customerid).ToList();
            var userRedis = data.OrderByDescending(o => o.LastLogin).FirstOrDefault();
            using (ErpEntities entities = new ErpEntities())
            {
                // Set only on a first mobile binding; it decides whether coupons are issued after
                // a successful save.
                var customerCoupon = false;
                var memberLoginAccount = entities.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == customerid);
                var customer = entities.Customers.FirstOrDefault(d => d.CustomerId == customerid);
                // Both rows are required because the new value is written to each of them.
                if (memberLoginAccount == null || customer == null)
                {
                    throw new MellatecException(500, 176, 19, request.Language);
                }
                if (string.IsNullOrWhiteSpace(request.BindAccount))
                {
                    throw new MellatecException(300, 176, 14, request.Language);
                }
                long? accountid = null;
                // Unlike CheckBindingAccount, the type is compared ignoring case; anything other
                // than "mobile" goes to the email branch.
                bool isMobile = string.Equals(request.BindingType, "mobile", StringComparison.OrdinalIgnoreCase);
                // Example: " 0061234 " becomes "61234" as a mobile number, while an email only
                // loses surrounding spaces.
                string newAccount = isMobile ? request.BindAccount.Trim().TrimStart('0') : request.BindAccount.Trim();
                if (isMobile)
                {
                    // Rejects an email-shaped value sent as a mobile number.
                    if (StringExtension.IsEmailFormat(newAccount))
                    {
                        throw new MellatecException(100, 255, 48, request.Language);
                    }
                    // A verified existing mobile means this is a rebind, which needs proof for
                    // both numbers; otherwise only the new number's code is checked.
                    if (!string.IsNullOrEmpty(memberLoginAccount.Mobile) && memberLoginAccount.IsMobileVerified)
                    {
                        // Stripped the same way as newAccount so the equality test in
                        // VerifyRebindIdentity is not fooled by leading zeros.
                        string currentMobile = memberLoginAccount.Mobile.Trim().TrimStart('0');
                        VerifyRebindIdentity(request, currentMobile, newAccount, true, out accountid);
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(request.VerificationCode))
                        {
                            throw new MellatecException(300, 176, 14, request.Language);
                        }
                        // First binding: the code must have been issued for the new number on the
                        // ModifyBindPhoneOrEmail channel.
                        SendVerificationCodeUtils.CheckAccount(request.VerificationCode, newAccount, request.Language, request.WebSiteId, SendMessageChannel.ModifyBindPhoneOrEmail, out accountid);
                    }
                    // Runs after code verification and excludes this customer's own row, so only
                    // other customers on the same website cause a conflict.
                    if (entities.MemberLoginAccounts.Where(p => p.Mobile == newAccount && p.CustomerId != customerid && p.Customer.FrontWebsiteId == request.WebSiteId).Count() > 0)
                    {
                        throw new MellatecException(300, 176, 23, request.Language);
                    }
                    // Coupons go out only when neither the login account nor the customer row had
                    // a verified mobile before this change.
                    if (!memberLoginAccount.IsMobileVerified && !customer.IsMobileVerified)
                    {
                        customerCoupon = true;
                    }
                    memberLoginAccount.Mobile = newAccount;
                    memberLoginAccount.IsMobileVerified = true;
                    customer.Mobile = newAccount;
                    customer.IsMobileVerified = true;
                    // The mobile fields are set on both rows so reads from either table agree.
                    memberLoginAccount.IsCnMobile = MobileNumberHelper.IsChineseMobile(newAccount);
                }
                else
                {
                    // Same split between rebind and first bind as in the mobile branch, with
                    // emails only trimmed.
                    if (!string.IsNullOrEmpty(memberLoginAccount.Email) && memberLoginAccount.EmailVerified)
                    {
                        string currentEmail = memberLoginAccount.Email.Trim();
                        VerifyRebindIdentity(request, currentEmail, newAccount, false, out accountid);
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(request.VerificationCode))
                        {
                            throw new MellatecException(300, 176, 14, request.Language);
                        }
                        SendVerificationCodeUtils.CheckAccount(request.VerificationCode, newAccount, request.Language, request.WebSiteId, SendMessageChannel.ModifyBindPhoneOrEmail, out accountid);
                    }
                    if (entities.MemberLoginAccounts.Where(p => p.Email == newAccount && p.CustomerId != customerid && p.Customer.FrontWebsiteId == request.WebSiteId).Count() > 0)
                    {
                        throw new MellatecException(300, 176, 31, request.Language);
                    }
                    // Only the login account keeps an EmailVerified flag here; the customer row
                    // gets just the address.
                    memberLoginAccount.Email = newAccount;
                    memberLoginAccount.EmailVerified = true;
                    customer.Email = newAccount;
                }

                // The cache and coupons are touched only when SaveChanges reports written rows.
                if (entities.SaveChanges() > 0)
                {
                    // When the customer has no cache entry this step is skipped, but
                    // RefreshCustomerInfo still runs.
                    if (userRedis != null)
                    {
                        userRedis.Mobile = customer.Mobile;
                        userRedis.IsMobileVerified = customer.IsMobileVerified;
                        userRedis.Email = customer.Email;
                        userRedis.IsEmailVerified = memberLoginAccount.EmailVerified;
                        // Removing the whole list of matches before adding the updated entry
                        // leaves a single entry for the customer.
                        _ApiUserCachService.RemoveList(UserInfoForRedis, data);
                        _ApiUserCachService.AddList(UserInfoForRedis, userRedis, DateTime.Parse("2040-10-1"));
                    }
                    CustomerInfoCacheManager.RefreshCustomerInfo(_ApiUserCachService, customerid);
                    // Two coupons are issued on a first mobile binding, valid for 7 days and for
                    // one month from now.
                    if (customerCoupon)
                    {
                        ICouponService couponService = Kernel.GetService<ICouponService>();
                        //首次绑定手机送一张有效期7天的优惠券
                        couponService.CreatedCoupon(customer.FrontWebsiteId,
                               1,
                               customer.DefaultCurrencyCode,
                               DateTime.Now,
                               DateTime.Now.AddDays(7),
                               1, 4, 4,
                               0,
                               "系统",
                               null,
                               "系统",
                               customer.CustomerId,
                               CouponTypes.SendCoupon,
                               CouponStatus.已延期,
                               CouponConsumeRanges.仅适用于官网);

                        //首次绑定手机送一张有效期一个月的优惠券
                        couponService.CreatedCoupon(customer.FrontWebsiteId,
                               1,
                               customer.DefaultCurrencyCode,
                               DateTime.Now,
                               DateTime.Now.AddMonths(1),
                               1, 4, 4,
                               0,
                               "系统",
                               null,
                               "系统",
                               customer.CustomerId,
                               CouponTypes.SendCoupon,
                               CouponStatus.已延期,
                               CouponConsumeRanges.仅适用于官网);

                    }
                }
                // Returned even when SaveChanges writes nothing; validation failures surface as
                // exceptions instead.
                response.Message = "success";
                return response;
            }
        }

        /// <summary>
        /// 重绑手机号/邮箱身份校验
        /// <para>新账号不能与当前账号相同，且必须提供新账号验证码；</para>
        /// <para>另需提供旧账号验证码（仅提供与当前账号一致的旧账号标识不足以证明持有旧账号），否则校验失败</para>
        /// </summary>
        private static void VerifyRebindIdentity(BindingInformationRequest request, string currentAccount, string newAccount, bool isMobile, out long? accountid)
        {
            // Assigned first because every path that returns must set the out parameter; the
            // throwing paths do not need it.
            accountid = null;
            if (string.Equals(currentAccount, newAccount, StringComparison.OrdinalIgnoreCase))
            {
                throw new MellatecException(300, 176, 14, request.Language);
            }
            if (string.IsNullOrWhiteSpace(request.VerificationCode))
            {
                throw new MellatecException(300, 176, 14, request.Language);
            }
            bool hasOld = !string.IsNullOrWhiteSpace(request.OldVerificationCode);
            // The old account is normalized like newAccount so it can be compared with
            // currentAccount, which callers pass already stripped.
            string oldAccountTrim = isMobile ? request.OldAccount?.Trim().TrimStart('0') : request.OldAccount?.Trim();
            bool hasOldAccount = !string.IsNullOrWhiteSpace(oldAccountTrim);
            // With an old code given, that code must match the current account on the
            // SensitiveInfoUpdate channel and the new code must match the new account; accountid
            // ends up with the value from the second check.
            if (hasOld)
            {
                SendVerificationCodeUtils.CheckAccount(request.OldVerificationCode, currentAccount, request.Language, request.WebSiteId, SendMessageChannel.SensitiveInfoUpdate, out accountid);
                SendVerificationCodeUtils.CheckAccount(request.VerificationCode, newAccount, request.Language, request.WebSiteId, SendMessageChannel.ModifyBindPhoneOrEmail, out accountid);
                return;
            }
            // Without an old code, a supplied old account must equal the current one before the
            // same two checks run.
            if (hasOldAccount)
            {
                if (!string.Equals(oldAccountTrim, currentAccount, StringComparison.OrdinalIgnoreCase))
                {
                    throw new MellatecException(300, 176, 14, request.Language);
                }
                SendVerificationCodeUtils.CheckAccount(request.OldVerificationCode, currentAccount, request.Language, request.WebSiteId, SendMessageChannel.SensitiveInfoUpdate, out accountid);
                SendVerificationCodeUtils.CheckAccount(request.VerificationCode, newAccount, request.Language, request.WebSiteId, SendMessageChannel.ModifyBindPhoneOrEmail, out accountid);
                return;
            }
            // Neither an old code nor an old account was given, so the rebind is refused.
            throw new MellatecException(300, 176, 14, request.Language);
        }
    }
}
