/*
 * Contains the helpers behind SMS-style verification codes. They generate a four-digit code and
 * store it as a MobileVerificationCodeRecord, look up a member's mobile by login name, check
 * whether a mobile is registered for a website, and validate a submitted code. A record is matched
 * later by its RecordID Guid plus the code text, and it counts as expired 120 minutes after
 * CreatedOn. Reads go through DB.ExecuteScalar and DB.GetData, while inserts go through
 * ErpEntities.
 */
using System;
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

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// Only CheckCode is public. The helpers return results through return values and out
    /// parameters.
    /// </summary>
    public class SendSmsManager
    {

        /// <summary>
        /// 检查是否存在会员的手机号
        /// </summary>
        private static bool ExistMobile(string mobile, int websiteId)
        {
            StringBuilder selectQuery = new StringBuilder();
            // The query is parameterized, and a null mobile is sent as DBNull. In SQL, "Mobile =
            // NULL" matches no row, so the count is then 0.
            selectQuery.Append("SELECT COUNT(*) FROM CRM.Customers WHERE Mobile = @Mobile AND FrontWebsiteId = @FrontWebsiteId");
            System.Data.SqlClient.SqlParameter[] sqlParameters = new[] {new System.Data.SqlClient.SqlParameter("@Mobile",   (object)mobile ?? DBNull.Value),
                                                                        new System.Data.SqlClient.SqlParameter("@FrontWebsiteId",   websiteId)
            };
            return Convert.ToInt32(DB.ExecuteScalar(selectQuery.ToString(), sqlParameters)) > 0;
        }

        /// <summary>
        /// 检查会员记录记录是否已经超时
        /// </summary>
        private static bool CheckCodeTimeout(DateTime createdOn, int minutes = 120)
        {
            // A record is expired only when now is strictly after CreatedOn plus minutes. For
            // example, a record created at 10:00 is still valid at exactly 12:00 with the default
            // of 120.
            var timeOut = createdOn.AddMinutes(minutes);
            if (DateTime.Now > timeOut)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查短信验证码是否正确
        /// </summary>
        public static bool CheckCode(string recordId, string code, string language)
        {
            // Both the record id and the exact code text must match. A wrong code and an unknown
            // record therefore produce the same NOT_ACTIVATE error.
            string sql = @"SELECT CreatedOn FROM [CRM].[MobileVerificationCodeRecords]
                           WHERE RecordID = @RecordID AND VerificationCode = @Code";
            System.Data.SqlClient.SqlParameter[] sqlParameters = new[] {new System.Data.SqlClient.SqlParameter("@RecordID",   recordId),
                                                                        new System.Data.SqlClient.SqlParameter("@Code",   code)
            };
            var result = DB.ExecuteScalar(sql.ToString(), sqlParameters);
            // A null result means no row matched. Otherwise it holds the stored CreatedOn, which
            // is checked against the timeout.
            if (result != null)
            {
                //超时了
                if (CheckCodeTimeout(Convert.ToDateTime(result)))
                {
                    throw new MellatecException((int)StatusCode.BAD_REQUEST, (int)Resource.SendSms, Resource.SendSms.MSG_OUTTIME, language);
                }
            }
            else
            {
                throw new MellatecException((int)StatusCode.BAD_REQUEST, (int)Resource.SendSms, Resource.SendSms.NOT_ACTIVATE, language);
            }
            // Reaching this line means the code matched and has not expired. Every failure is
            // raised as a MellatecException with BAD_REQUEST.
            return true;
        }

        /// <summary>
        /// 插入验证码记录
        /// </summary>
        private static bool InsertMobileCode(string mobile, out int code, out Guid rid)
        {
            // code and rid are assigned before the insert, so the caller receives them even when
            // the save reports no rows.
            code = NextVerificationCode();
            rid = Guid.NewGuid();
            using (ErpEntities context = new ErpEntities())
            {
                MobileVerificationCodeRecord record = new MobileVerificationCodeRecord
                {
                    RecordID = rid,
                    Mobile = mobile,
                    VerificationCode = code.ToString(),
                    DeletionStateCode = 0
                };
                // The created and modified stamps share one local DateTime.Now, the same clock
                // CheckCodeTimeout compares against.
                record.CreatedOn = record.ModifiedOn = DateTime.Now;
                record.CreatedById = record.ModifiedById = MellatecContext.Current.User.UserId;
                record.CreatedByName = record.ModifiedByName = MellatecContext.Current.User.NativeName;
                context.MobileVerificationCodeRecords.AddObject(record);
                var result = context.SaveChanges();
                if (result > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <returns>验证是否存在账号，并返回手机号</returns>
        private static string ExistAccount(string account, string websiteId, out string Mobile, out string cid)
        {
            StringBuilder selectQuery = new StringBuilder();
            // Values are written into the SQL text after doubling single quotes. A null account or
            // websiteId formats as an empty string.
            selectQuery.AppendFormat(@"SELECT a.mobile,a.CustomerId,a.[IsMobileVerified] FROM CRM.Customers a Left join [user].[MemberLoginAccounts] b on a.CustomerId = b.CustomerId
                                    WHERE b.UserName = '{0}' AND a.FrontWebsiteId = '{1}' ", account?.Replace("'", "''"), websiteId?.Replace("'", "''"));
            var dt = Mellatec.Data.SqlClient.DB.GetData(selectQuery.ToString(), Mellatec.Data.SqlClient.DB.DataBase.CRM);
            // Only the first matching row is used.
            if (dt.Rows.Count > 0)
            {
                Mobile = dt.Rows[0]["mobile"].ToString();
                cid = dt.Rows[0]["CustomerId"].ToString();
                // Mobile and cid are filled even when the mobile is unverified. Callers tell the
                // outcomes apart by the strings "success", "noexist" and "accountnoexist".
                if (Convert.ToBoolean(dt.Rows[0]["IsMobileVerified"]) == false)
                {
                    return "noexist";
                }
                return "success";
            }
            Mobile = "";
            cid = "";
            return "accountnoexist";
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
                // Uses the same 1000–9999 range as the e-mail code, so codes always have four
                // digits.
                return 1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 9000);
            }
        }
    }
}
