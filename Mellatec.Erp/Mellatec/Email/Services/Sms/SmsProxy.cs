using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services.VNSMSAPIClient;

namespace Mellatec.Email.Services.Sms
{
    /// <summary>
    /// Sends the texts that SmsSenderWorker takes from SmsLoggings through the SMS gateway
    /// (the IAPISMS service; its endpoint is the program's system.serviceModel client, the sender
    /// name and account are the Sms:Sender, Sms:UserName and Sms:Password settings), and marks
    /// each row sent, logging what the gateway answered.
    /// </summary>
    public class SmsProxy
    {
        public static bool SendSms(BackgroundWorker bw, int progress, SmsLogging sms)
        {
            var client = new APISMSClient();
            try
            {
                string answer = client.PushMsg2Phone(ConfigurationManager.AppSettings["Sms:Sender"], sms.Message, sms.Number,
                    ConfigurationManager.AppSettings["Sms:UserName"], ConfigurationManager.AppSettings["Sms:Password"]);
                client.Close();
                bw.ReportProgress(progress, string.Format("短信网关回复：{0}，电话：{1}", answer, sms.Number));
                UpdateLogging(sms.ID, answer);
                return true;
            }
            catch (Exception ex)
            {
                client.Abort();
                UpdateLogging(sms.ID, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Marks the row sent (SendOn), so the worker does not take it again, and logs the result
        /// text with it.
        /// </summary>
        public static void UpdateLogging(long id, string result)
        {
            using (var db = new ErpEntities())
            {
                var sms = db.SmsLoggings.FirstOrDefault(p => p.ID == id);
                if (sms == null)
                    return;
                sms.SendOn = DateTime.Now;
                db.SaveChanges();
                Mellatec.Trace.ServerSide.Instance.Info("短信" + id + "：" + result + "。电话:" + sms.Number);
            }
        }
    }
}
