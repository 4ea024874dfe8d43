/*
 * Sets or changes the logged-in customer's pay password after a signed request. When a pay
 * password already exists, the caller must prove control either with the old password or with a
 * verification code sent to the bound mobile or email. A first-time set needs neither proof. A
 * successful change also writes a customer log entry, clears the latest recent password-lock
 * record, saves everything in one SaveChanges, and reloads the customer into the Redis cache.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using System;
using System.Linq;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [Mellatec.Web.Http.Filters.WebApiAuthFilterAttribute]
    public class CustomerDrawPasswordController : MellatecApiController
    {
        public CustomerDrawPasswordResponse Post([FromBody] Mellatec.Api.Request.CustomerDrawPasswordRequest value)
        {
            CustomerDrawPasswordResponse response = new CustomerDrawPasswordResponse();

            // Verification sits outside the try, so its exceptions are not wrapped into the
            // generic 500.
            SignUtils<Mellatec.Api.Request.CustomerDrawPasswordRequest> verify = new SignUtils<Mellatec.Api.Request.CustomerDrawPasswordRequest>(value);
            verify.VerificationReq(value.Sign);

            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Looked up by the base class's login customer id; a missing row gives (500,
                    // 176, 19).
                    var ue = db.Customers.FirstOrDefault(o => o.CustomerId == GetLoginCustoemr.CustomerId);
                    if (ue == null)
                    {
                        throw new MellatecException(500, 176, 19, value.Language);
                    }
                    // An empty stored password counts as not set, which skips both proof paths
                    // below.
                    bool IsSetPayPassword = !string.IsNullOrEmpty(ue.PayPassword);
                    if (IsSetPayPassword)
                    {
                        // Either the flag or a non-empty OldPassword selects the old-password
                        // path; a mismatch with the stored value throws (300, 44, 2).
                        if (value.IsOldPasswordVerification || !string.IsNullOrEmpty(value.OldPassword))
                        {
                            if (ue.PayPassword != value.OldPassword)
                            {
                                throw new MellatecException(300, 44, 2, value.Language);
                            }
                        }
                        else
                        {
                            // The code path requires a code; blank gives (300, 176, 14).
                            if (string.IsNullOrWhiteSpace(value.VerificationCode))
                            {
                                throw new MellatecException(300, 176, 14, value.Language);
                            }

                            // Resolves the mobile or email that the code must have been sent to,
                            // as selected by VerificationAccount.
                            var bound = ResolveBoundVerificationAccount(db, ue.CustomerId, value.VerificationAccount, value.Language);
                            long? sendMessage = null;
                            // The code is checked against that account on the PayPassword channel
                            // for this website; the out value is not used afterwards.
                            SendVerificationCodeUtils.CheckAccount(value.VerificationCode, bound, value.Language, GetWebsiteId, SendMessageChannel.PayPassword, out sendMessage);
                        }
                    }
                    ue.PayPassword = value.NewPassword;
                    ue.PayPasswordLastModifiedOn = DateTime.Now;

                    //记录密码修改日志
                    var log = new CustomerLog();
                    // Type 3 marks a pay-password change; the creator is the context user and the
                    // IP is the caller's address.
                    log.ID = Guid.NewGuid();
                    log.CustomerID = ue.CustomerId;
                    log.LogTypeID = 3;//设置支付密码日志
                    log.CreatedOn = DateTime.Now;
                    log.CreatedById = MellatecContext.Current.User.UserId;
                    log.CreatedByName = MellatecContext.Current.User.NativeName;
                    log.IPAddress = GetIPAddress;
                    db.CustomerLogs.AddObject(log);


                    // Only lock records from the last 3 days count; at noon, anything created from
                    // noon three days earlier onward.
                    var limateTime = DateTime.Now.AddDays(-3);
                    // Only the newest matching TypeId 1 record is reset; older ones keep their
                    // counts.
                    var pwdLock = db.CustomerPwdLockRecords.Where(p => p.CustomerId == ue.CustomerId && p.TypeId == 1 && p.CreatedOn >= limateTime).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                    if (pwdLock != null)
                    {
                        // Zero errors and no limit time release the lock.
                        pwdLock.ErrorCount = 0;
                        pwdLock.LockLimitTime = null;
                        pwdLock.ModifiedByName = "修改密码API";
                        pwdLock.ModifiedOn = DateTime.Now;
                    }

                    // Password, log entry and lock reset are committed together in this single
                    // save.
                    db.SaveChanges();

                    //刷新客户缓存
                    CustomerInfoCacheManager.InitCustomerInRedis(Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>(), ue.CustomerId);

                    // Written after the save and the cache reload, so it records a completed
                    // change.
                    ServerSide.Instance.Info("修改支付密码后", string.Format("CustomerId:{0}", ue.CustomerId.ToString()));
                    response.Message = "success";
                }
                return response;
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=CustomerDrawPassword,用户提现异常，" + ex.Message, ex.StackTrace);
                throw new MellatecException(500, 176, 18, value.Language);
            }

        }

        /// <summary>
        /// Maps the client's account type to the bound address: "1" means mobile and "2" means
        /// email, after trimming, so " 2 " picks email. Any other text, such as "3", empty or null,
        /// throws (300, 176, 14).
        /// </summary>
        private static string ResolveBoundVerificationAccount(ErpEntities db, long customerId, string accountTypeValue, string language)
        {
            if (!byte.TryParse(accountTypeValue?.Trim(), out var ch) || (ch != 1 && ch != 2))
            {
                throw new MellatecException(300, 176, 14, language);
            }

            // Takes the first login account of the customer; none gives (500, 176, 19).
            var u = db.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == customerId)
                    ?? throw new MellatecException(500, 176, 19, language);

            if (ch == 2)
            {
                if (string.IsNullOrWhiteSpace(u.Email))
                {
                    throw new MellatecException(300, 176, 14, language);
                }
                return u.Email.Trim();
            }

            if (string.IsNullOrWhiteSpace(u.Mobile))
            {
                throw new MellatecException(300, 176, 14, language);
            }
            // Leading zeros are removed from the mobile, so "0123" is checked as "123".
            return u.Mobile.Trim().TrimStart('0');
        }
    }
}
