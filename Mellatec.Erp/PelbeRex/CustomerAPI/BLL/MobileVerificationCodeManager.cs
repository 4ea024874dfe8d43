/*
 * Issues numeric SMS verification codes and checks them later. Both SendVerificationCode overloads
 * draw a random code from NextCode and send it by SMS. After a successful send, they store a
 * MobileVerificationCodeRecord stamped with the current user's id and name. The caller receives
 * the new RecordID. CheckVerification later takes that RecordID and the code the user typed, and
 * returns the stored mobile number only if the pair matches a row created within the last hour.
 */
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using System;
using System.Security.Cryptography;
using System.Text;
using Mellatec;
using System.Data;


namespace PelbeRex.CustomerAPI.BLL
{
    public class MobileVerificationCodeManager
    {
        /// <summary>
        /// Sends through the template-based SMS call, then records the code. The ErpEntities
        /// context is opened before sending, but nothing is written when the send fails.
        /// </summary>
        public static CustomerLoginAccountGetResponse SendVerificationCode(string number, string language)
        {
            CustomerLoginAccountGetResponse response = new CustomerLoginAccountGetResponse();
            int vcode = NextCode();
            using (var db = new ErpEntities())
            {
                ISmsService smsService = Kernel.GetService<ISmsService>();

                //发送短信
                bool issend = smsService.SendLcpSms(number, "3339", new string[] { vcode.ToString() });

                if (issend)
                { 
                    MobileVerificationCodeRecord codeRecord = new MobileVerificationCodeRecord();
                    codeRecord.RecordID = Guid.NewGuid();
                    codeRecord.Mobile = number;
                    codeRecord.VerificationCode = vcode.ToString();
                    codeRecord.CreatedOn = DateTime.Now;
                    codeRecord.CreatedById = MellatecContext.Current.User.UserId;
                    codeRecord.CreatedByName = MellatecContext.Current.User.NativeName;
                    codeRecord.ModifiedOn = DateTime.Now;
                    codeRecord.ModifiedById = MellatecContext.Current.User.UserId;
                    codeRecord.ModifiedByName = MellatecContext.Current.User.NativeName;
                    codeRecord.DeletionStateCode = 0;
                    db.MobileVerificationCodeRecords.AddObject(codeRecord);
                    // The count holds the number of rows SaveChanges wrote. RecordID and the
                    // "success" message are set only when that count is positive, so a zero count
                    // returns an empty response instead of throwing.
                    response.count = db.SaveChanges();
                    if (response.count > 0) 
                    {
                        response.RecordID = codeRecord.RecordID;
                        response.Message = "success";
                    }
                }
                else
                {
                    // A failed send throws instead of returning, so no record exists for a code
                    // that never reached the phone.
                    throw new MellatecException(300, 176, 26, language);
                }
            }

            return response;
        }

        /// <summary>
        /// Builds the text from the website's mobile template in the requested language and sends
        /// it through that website's SMS channel.
        /// </summary>
        public static CustomerLoginAccountGetResponse SendVerificationCode(string number, string language,int websiteId)
        {
            CustomerLoginAccountGetResponse response = new CustomerLoginAccountGetResponse();
            int vcode = NextCode();

            var msg = Kernel.GetService<Mellatec.Basic.Contracts.IEmailSendService>().GetMobileTemplate(websiteId, MailClass.CustomerMobileCode, language);
            // Every "{code}" placeholder in the template text becomes the digits of the generated
            // code.
            msg.HtmlMsg = msg.HtmlMsg.Replace("{code}", vcode.ToString());

            //发送短信
            if (!Kernel.GetService<ISmsService>().SendSms(websiteId, number, msg.HtmlMsg, false))
            {
                throw new MellatecException(300, 176, 26, language);
            }

            // Unlike the other overload, the database context is opened only after the send has
            // succeeded.
            using (var db = new ErpEntities())
            {
                MobileVerificationCodeRecord codeRecord = new MobileVerificationCodeRecord();
                codeRecord.RecordID = Guid.NewGuid();
                codeRecord.Mobile = number;
                codeRecord.VerificationCode = vcode.ToString();
                codeRecord.CreatedOn = DateTime.Now;
                codeRecord.CreatedById = MellatecContext.Current.User.UserId;
                codeRecord.CreatedByName = MellatecContext.Current.User.NativeName;
                codeRecord.ModifiedOn = DateTime.Now;
                codeRecord.ModifiedById = MellatecContext.Current.User.UserId;
                codeRecord.ModifiedByName = MellatecContext.Current.User.NativeName;
                codeRecord.DeletionStateCode = 0;
                db.MobileVerificationCodeRecords.AddObject(codeRecord);
                response.count = db.SaveChanges();
                if (response.count > 0)
                {
                    response.RecordID = codeRecord.RecordID;
                    response.Message = "success";
                }
            }
            
            return response;
        }

        public static string CheckVerification(Guid recordId, string code, string language)
        {
            // The cutoff is one hour before now. A row created at 10:00 is accepted until 11:00
            // and rejected after that.
            var time = DateTime.Now.AddHours(-1);
            StringBuilder sql = new StringBuilder();
            // RecordID and code must both match. Single quotes in the code are doubled, and a null
            // code is compared as an empty string.
            sql.AppendFormat("SELECT top 1 * FROM CRM.MobileVerificationCodeRecords WHERE RecordID = '{0}' AND VerificationCode = '{1}'",recordId, (code ?? "").Replace("'", "''"));

            DataTable dt = DB.GetData(sql.ToString(), DB.DataBase.GlobalAccount);
            if (dt.Rows.Count > 0)
            {
                if (Convert.ToDateTime(dt.Rows[0]["CreatedOn"]) < time)
                {
                    // The row matched but is older than the cutoff, so it throws error 37 rather
                    // than the no-match error 14.
                    throw new MellatecException(300, 176, 37, language);
                }
                else
                {
                    return dt.Rows[0]["mobile"].ToString();
                }
            }
            else
            {
                throw new MellatecException(300, 176, 14, language);
            }
        }

        private static int NextCode()
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                // Four random bytes form an unsigned integer, and modulo 9000 plus 1000 keeps the
                // code in the range 1000 to 9999. For example, 123456789 % 9000 = 3789, which
                // gives 4789.
                return (int)(BitConverter.ToUInt32(bytes, 0) % 9000) + 1000;
            }
        }
    }
}
