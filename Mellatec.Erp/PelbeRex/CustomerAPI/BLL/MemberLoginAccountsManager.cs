/*
 * Replaces a customer's stored password after one of two checks: a verification code sent to the
 * account's email or mobile, or the current password for accounts whose password has been changed
 * before. The new password, PasswordLastModifiedOn and a CustomerLog entry are written in one
 * SaveChanges, so none of them is kept without the others.
 */
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using System;
using System.Linq;
using Mellatec;

namespace PelbeRex.CustomerAPI.BLL
{
	public class MemberLoginAccountsManager
	{
        public static string LoginPasswordModify(long cid, string oldPassword, byte? verifyType, string verifyCode, string newPassword, string user_ip,string language)
        {
            using (var db = new ErpEntities())
            {
                // A customer without a login account throws before any check is made.
                var login = db.MemberLoginAccounts.FirstOrDefault(o => o.CustomerId == cid) ?? throw new MellatecException(500, 176, 19, language);

                // The new value, compared exactly as passed in, must not equal the GetPhpMd5 hash
                // of the username.
                if (newPassword == Mellatec.Utilities.Helpers.CryptHelper.GetPhpMd5(login.Username))
                {
                    throw new MellatecException(300,176,24, language);
                }

                // An account that was never modified (null PasswordLastModifiedOn) and has no
                // verifyType skips the old-password check.
                bool isset_newone = login.PasswordLastModifiedOn.HasValue;

                if (verifyType.HasValue)
                {
                    // verifyType 1 targets the email; any other value targets the mobile.
                    var sendTarget = verifyType == 1 ? login.Email : login.Mobile;
                    long? recordID;
                    SendVerificationCodeUtils.CheckAccount(verifyCode, sendTarget, language, login.Customer.FrontWebsiteId, SendMessageChannel.www, out recordID);
                }
                else if (isset_newone)
                { 
                    if (string.IsNullOrEmpty(oldPassword) || login.Password != oldPassword)
                    {
                        throw new MellatecException(300, 176, 25, language);
                    }
                }

                login.Password = newPassword;
                login.PasswordLastModifiedOn = DateTime.Now;
                CustomerLog logObj = new CustomerLog();
                logObj.ID = Guid.NewGuid();
                logObj.CustomerID = login.CustomerId;
                logObj.LogTypeID = 4;
                logObj.CreatedOn = DateTime.Now;
                logObj.CreatedById = MellatecContext.Current.User.UserId;
                logObj.CreatedByName = MellatecContext.Current.User.NativeName;
                logObj.IPAddress = user_ip;
                db.CustomerLogs.AddObject(logObj);

                db.SaveChanges();
                return "success";
            }
        }
    }
}
