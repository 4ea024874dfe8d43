using System;
using System.IO;
using System.Linq;
using Mellatec.Basic.Contracts;
using Mellatec.Email.Services.Services;

namespace Mellatec.Email.Services
{
    /// <summary>
    /// The sending side of the mail queue: Receive takes the mails that
    /// IEmailSendService.StoreMailToHardDisk left in the store folder, oldest first, sends each
    /// through IEmailSendService.SendMail and removes it once sent; a mail that fails stays for the
    /// next run.
    /// </summary>
    public class MsmqEmailSender
    {
        public void Receive()
        {
            string store = EmailService.StorePath;
            if (string.IsNullOrEmpty(store) || !Directory.Exists(store))
                return;

            var sender = Kernel.GetService<IEmailSendService>();
            foreach (var file in Directory.GetFiles(store, "*.xml").OrderBy(p => p, StringComparer.Ordinal))
            {
                try
                {
                    if (sender.SendMail(EmailService.ReadStoredMail(file)))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    Mellatec.Trace.ServerSide.Instance.Error("邮件队列读取失败：" + file, ex);
                }
            }
        }
    }
}
