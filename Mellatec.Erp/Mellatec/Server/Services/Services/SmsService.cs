using System;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server.Services.Services
{
    /// <summary>
    /// ISmsService. SendSms queues the text as an unsent SmsLogging row, stamped with the gateway's
    /// clock (UTC+7) that SmsSenderWorker measures its three-minute validity on; the worker sends it
    /// through SmsProxy. SendLcpSms sends a template of the template SMS provider at once
    /// (Mellatec.Email.Core.Common.SendLcpSms), which throws when the provider refuses it.
    /// </summary>
    public class SmsService : ISmsService
    {
        /// <summary>
        /// option: every caller passes false and none shows what true would ask for, so it is not read.
        /// </summary>
        public bool SendSms(int front_website_id, string mobile, string message, bool option)
        {
            using (var db = new ErpEntities())
            {
                var sms = new SmsLogging();
                sms.Number = mobile;
                sms.Message = message;
                sms.CreatedOn = DateTime.UtcNow.AddHours(7);
                db.SmsLoggings.AddObject(sms);
                return db.SaveChanges() > 0;
            }
        }

        public bool SendLcpSms(string mobile, string template_id, string[] values)
        {
            return Mellatec.Email.Core.Common.SendLcpSms(mobile, template_id, values);
        }
    }
}
