using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The verification codes sent to customers: SendMessage sends a new four-digit code to a mobile
    /// number (the template text message, as MobileVerificationCodeManager sends it) or to an email
    /// address (the website's ValidateEMail template, as SendEmailManager fills it) and records it
    /// (CRM.MobileVerificationCodeRecords, the address in Mobile, a mobile number without its leading 0,
    /// as the login accounts keep it); CheckAccount checks a code sent to that address on that website
    /// within the hour, the number typed with or without its leading 0.
    /// </summary>
    public static class SendVerificationCodeUtils
    {
        private const string RecordSql = @"SELECT TOP 1 RecordID, CreatedOn FROM [CRM].[MobileVerificationCodeRecords]
WHERE Mobile IN (@Account, @Mobile) AND VerificationCode = @Code AND (WebSiteId = @WebsiteId OR WebSiteId IS NULL) AND DeletionStateCode = 0
ORDER BY CreatedOn DESC";

        /// <summary>
        /// Sends a new code to the address and records it; a message not taken by the service
        /// raises 300.176.26.
        /// </summary>
        public static void SendMessage(int websiteId, string sendTo, SendMessageChannel channel, string userAgent, string userIp, string device, string language)
        {
            if (string.IsNullOrWhiteSpace(sendTo))
            {
                throw new MellatecException(300, 176, 14, language);
            }
            sendTo = sendTo.Trim();
            string code = NextCode().ToString();
            bool sent;
            if (sendTo.IsEmailFormat())
            {
                Mail mail = Kernel.GetService<IEmailSendService>().GetTemplate(websiteId, MailClass.ValidateEMail, language);
                string website = mail.Website == null ? string.Empty : mail.Website.WebsiteName;
                mail.HtmlMsg = (mail.HtmlMsg ?? string.Empty).Replace("{Email}", sendTo).Replace("{Website}", website).Replace("{VerifivationCode}", code);
                mail.Subject = website + sendTo + " verification code ";
                mail.To = new List<MailAddress> { new MailAddress(sendTo, sendTo) };
                sent = Kernel.GetService<IEmailSendService>().SendMail(mail);
            }
            else
            {
                sent = Kernel.GetService<ISmsService>().SendLcpSms(sendTo, "3339", new[] { code });
            }
            if (!sent)
            {
                throw new MellatecException(300, 176, 26, language);
            }
            DB.ExecuteNonQuery(@"INSERT INTO [CRM].[MobileVerificationCodeRecords] (RecordID, Mobile, VerificationCode, CreatedOn, CreatedById, CreatedByName,
    ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, IsVerify, WebSiteId)
VALUES (@RecordID, @Mobile, @Code, @Now, 0, @By, @Now, 0, @By, 0, 0, @WebsiteId)", DB.DataBase.Erp,
                new SqlParameter("@RecordID", Guid.NewGuid()),
                new SqlParameter("@Mobile", sendTo.IsEmailFormat() ? sendTo : sendTo.TrimStart('0')),
                new SqlParameter("@Code", code),
                new SqlParameter("@Now", DateTime.Now),
                new SqlParameter("@By", channel + " " + userIp),
                new SqlParameter("@WebsiteId", websiteId));
        }

        /// <summary>
        /// Checks the code sent to the account (email or mobile) on the website: none such raises
        /// 300.176.14, one older than an hour 300.176.37. A good code is marked verified; accountId
        /// is the login account of that email or mobile on the website, null when there is none.
        /// </summary>
        public static bool CheckAccount(string code, string account, string language, int websiteId, SendMessageChannel channel, out long? accountId)
        {
            accountId = null;
            account = (account ?? string.Empty).Trim();
            DataTable dt = DB.GetData(RecordSql, DB.DataBase.Erp,
                new SqlParameter("@Account", account),
                new SqlParameter("@Mobile", account.TrimStart('0')),
                new SqlParameter("@Code", (object)code ?? DBNull.Value),
                new SqlParameter("@WebsiteId", websiteId));
            if (dt.Rows.Count == 0)
            {
                throw new MellatecException(300, 176, 14, language);
            }
            if (Convert.ToDateTime(dt.Rows[0]["CreatedOn"]) < DateTime.Now.AddHours(-1))
            {
                throw new MellatecException(300, 176, 37, language);
            }
            DB.ExecuteNonQuery("UPDATE [CRM].[MobileVerificationCodeRecords] SET IsVerify = 1, ModifiedOn = @Now WHERE RecordID = @RecordID", DB.DataBase.Erp,
                new SqlParameter("@Now", DateTime.Now),
                new SqlParameter("@RecordID", dt.Rows[0]["RecordID"]));
            object id = DB.ExecuteScalar(@"SELECT TOP 1 M.AccountId FROM [user].[MemberLoginAccounts] M JOIN [CRM].[Customers] C ON C.CustomerId = M.CustomerId
WHERE ((M.Email <> '' AND M.Email = @Account) OR (M.Mobile <> '' AND M.Mobile = @Mobile)) AND C.FrontWebsiteId = @WebsiteId", DB.DataBase.Erp,
                new SqlParameter("@Account", account),
                new SqlParameter("@Mobile", account.TrimStart('0')),
                new SqlParameter("@WebsiteId", websiteId));
            if (id != null && id != DBNull.Value)
            {
                accountId = Convert.ToInt64(id);
            }
            return true;
        }

        private static int NextCode()
        {
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                return (int)(BitConverter.ToUInt32(bytes, 0) % 9000) + 1000;
            }
        }
    }
}
