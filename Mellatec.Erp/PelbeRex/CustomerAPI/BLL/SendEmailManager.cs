/*
 * Sends customer e-mails through the IEmailSendService resolved from Kernel and issues e-mail
 * verification codes. CreateEmailVerificationCode picks the recipient and owner, then fills the
 * site's ValidateEMail template with the address, the site name and a random four-digit code. It
 * sends the mail through SendEmail and, only after a successful send, stores the code as a
 * MobileVerificationCodeRecord keyed by a new Guid. That record goes into the same table
 * SendSmsManager.CheckCode reads, with the e-mail address in its Mobile column, and the returned
 * RecordID is what a caller later presents together with the code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;

namespace PelbeRex.CustomerAPI.BLL
{

    /// <summary>
    ///     发送邮件管理器
    /// </summary>
    public class SendEmailManager
    {
        /// <summary>发送邮件（邮箱，标题，内容）
        /// </summary>
        public static string SendEmail(string to, string title, string body, int front_website_id, string language)
        {
            var Email = to;
            var id = Convert.ToInt32(front_website_id);
            IEmailSendService _emailSendService = Kernel.GetService<IEmailSendService>();
            Mail mail = new Mail();
            mail.Website = new FrontWebsite { WebsiteId = id, WebsiteName = "Customer Service" };
            // A null or empty title leaves Subject unset.
            if (!string.IsNullOrEmpty(title))
            {
                mail.Subject = title;
            }
            mail.HtmlMsg = body;
            // There is a single recipient, and its display name is the raw address.
            mail.To = new List<MailAddress> { new MailAddress { DisplayName = to, Address = Email } };

            // Failure is reported only by exception. The only string ever returned is "success",
            // which CreateEmailVerificationCode compares literally.
            if (_emailSendService.SendMail(mail))
            {
                return "success";
            }
            throw new MellatecException(300, (int)Resource.SendEmail, Resource.SendEmail.SendEmail_Fail, language);
        }


        /// <summary>
        /// 生成邮箱验证码接口
        /// </summary>
        /// <param name="username">手机号/邮箱</param>
        /// <param name="front_website_id">前台网站ID</param>
        /// <param name="_website">网站名</param>
        /// <param name="language">语言</param>
        /// <param name="type">verify：重发验证码 modify：更改账号发送验证码</param>
        public static SendEmailGetResponse CreateEmailVerificationCode(string username, string front_website_id, string _website,
            string language, string type)
        {
            try
            {
                //默认用4位数
                int code = NextVerificationCode();

                // front_website_id must be an integer string, or Convert.ToInt32 throws
                // FormatException. A null value becomes 0.
                int id = Convert.ToInt32(front_website_id);
                string website = _website;
                string email = "";
                long user_id = 0;
                string user_name = "";
                SendEmailGetResponse response = new SendEmailGetResponse();

                using (var context = new ErpEntities())
                {
                    // Only the exact value "verify" takes this branch. Any other type, including
                    // null or "modify", treats username itself as the target address and the
                    // logged-in user as the owner.
                    if (type == "verify")
                    {
                        // The login must belong to a customer of this website, which the join
                        // through Customers enforces by filtering on FrontWebsiteId.
                        var account = (from cu in context.Customers
                                       join me in context.MemberLoginAccounts on cu.CustomerId equals me.CustomerId
                                       where me.Username == username && cu.FrontWebsiteId == id
                                       select me).FirstOrDefault();
                        if (account == null)
                        {
                            throw new MellatecException((int)StatusCode.SERVER_ERROR, (int)Resource.SendSms, Resource.SendSms.ACCOUNT_NOT_NAME, language);
                        }

                        // Sending again is refused once the account's e-mail is already verified.
                        if (account.EmailVerified)
                        {
                            throw new MellatecException((int)StatusCode.VALUE_ERROR, (int)Resource.SendEmail, Resource.SendEmail.EMAIL_YESVERIFY, language);
                        }

                        email = account.Email;
                        user_id = account.CustomerId;
                        user_name = account.CustomerName;
                    }

                    else
                    {
                        email = username;
                        // This branch needs an authenticated user in MellatecContext.
                        user_id = MellatecContext.Current.User.UserId;
                        user_name = MellatecContext.Current.User.NativeName;
                    }

                    //取得邮件模板并替换关键词 verifivationCode
                    IEmailSendService _emailSendService = Kernel.GetService<IEmailSendService>();
                    // The template is chosen per website and language. The tokens {Email},
                    // {Website} and {VerifivationCode} are replaced literally, spelling included,
                    // so a template must contain exactly these tokens.
                    Mellatec.Api.Domain.Mail CRMmail = _emailSendService.GetTemplate(id, MailClass.ValidateEMail, language);//MailClass.ValidateEMail:验证邮箱
                    CRMmail.HtmlMsg = CRMmail.HtmlMsg.Replace("{Email}", email);
                    CRMmail.HtmlMsg = CRMmail.HtmlMsg.Replace("{Website}", website);
                    CRMmail.HtmlMsg = CRMmail.HtmlMsg.Replace("{VerifivationCode}", code.ToString());

                    //发送邮件
                    var file = CRMmail.HtmlMsg;
                    var subject = website + email + " verification code ";
                    // This call throws if sending fails, so a code that was never sent is never
                    // recorded.
                    var result = SendEmail(email, subject, file, id, language);

                    if (result == "success")
                    {
                        // The Created* fields name the owner (the looked-up customer in the verify
                        // path). The Modified* fields always name the current request user.
                        MobileVerificationCodeRecord record = new MobileVerificationCodeRecord();
                        record.RecordID = Guid.NewGuid();
                        record.Mobile = email;
                        record.VerificationCode = code.ToString();
                        record.CreatedOn = DateTime.Now;
                        record.CreatedById = user_id;
                        record.CreatedByName = user_name;
                        record.ModifiedOn = DateTime.Now;
                        record.ModifiedById = MellatecContext.Current.User.UserId;
                        record.ModifiedByName = MellatecContext.Current.User.NativeName;
                        record.DeletionStateCode = 0;
                        context.MobileVerificationCodeRecords.AddObject(record);
                        var execResult = context.SaveChanges();
                        // If nothing is saved, the response comes back with CustomerId, RecordID
                        // and Message unset, so callers must check Message instead of waiting for
                        // an exception.
                        if (execResult > 0)
                        {
                            response.CustomerId = user_id.ToString();
                            response.RecordID = record.RecordID.ToString();
                            response.Message = "success";
                        }
                    }
                }
                return response;
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成4位数验证码
        /// </summary>
        private static int NextVerificationCode()
        {
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] bytes = new byte[4];
                rng.GetBytes(bytes);
                // Maps a random 32-bit value into 1000–9999, so the code always has four digits.
                // For example, 12345 % 9000 = 3345, giving 4345.
                return 1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 9000);
            }
        }
    }
}
