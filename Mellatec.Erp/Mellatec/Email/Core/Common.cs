/*
 * Writes outgoing short messages and emails as rows in database tables, and sends template SMS
 * through the CCPRestSDK client, recording each accepted SMS as a short message row. Inserts are
 * built as SQL text, with each caller-supplied value quote-escaped first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mellatec.Data.SqlClient;

using System.Data.SqlClient;
using CCPRestSDK;

namespace Mellatec.Email.Core
{
    public class Common
    {
        public static void SaveShortMessage(string sendFrom, string sendTo, string title, string message)
        {
            // No column list is given, so the twelve values must match the table's column order.
            // After the body come the current time, 1 and a fixed label twice, then "0".
            DB.ExecuteNonQuery(string.Format(@"insert into dbo.ShortMessages values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')", Guid.NewGuid(), EscapeSql(sendFrom), EscapeSql(sendTo), EscapeSql(title), EscapeSql(message), DateTime.Now, 1, "邮件服务", DateTime.Now, 1, "邮件服务", "0"));
        }
        public static void SaveEmail(string sendFrom, string sendTo, string subject, string content)
        {
            DB.ExecuteNonQuery(string.Format(@"insert into dbo.Emails              values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')", Guid.NewGuid(), EscapeSql(sendFrom), EscapeSql(sendTo), EscapeSql(subject), EscapeSql(content), DateTime.Now, 1, "邮件服务", DateTime.Now, 1, "邮件服务", "0"));
        }

        /// <summary>
        /// Doubles single quotes, so it's becomes it''s inside the literal. Null stays null, and
        /// string.Format writes it as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public static bool SendLcpSms(string to_number, string template_id, string[] message)
        {
            //生产环境请求地址：app.cloopen.com
            //沙盒环境用于应用开发调试：sandboxapp.cloopen.com
            CCPRestSDK.CCPRestSDK api = new CCPRestSDK.CCPRestSDK();
            api.init("app.cloopen.com", "8883");
            //ApK 生产环境
            api.setAccount("YOUR_ACCOUNT_SID", "YOUR_AUTH_TOKEN");
            api.setAppId("YOUR_APP_ID");

            Dictionary<string, object> retData = api.SendTemplateSMS(to_number, template_id, message);
            // Any status other than "000000" throws with the service's message, and nothing is
            // saved. Failure is reported only this way, since the method otherwise returns true.
            if (retData["statusCode"].ToString() != "000000")
            {
                throw new Exception(retData["statusMsg"].ToString());

            }

            // A null parameter array leaves the parameter text empty, while ["a","b"] is stored as
            // "a,b".
            SaveShortMessage("云通讯短信", to_number, "", "该短信为云通讯短信,模板id是：" + template_id + ";内容参数：" + (message == null ? null : string.Join(",", message)));

            return true;
        }
    }


}
