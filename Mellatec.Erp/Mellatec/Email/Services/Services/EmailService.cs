using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Configuration.Xb2b;
using Mellatec.Data.Notify.SqlClient;

namespace Mellatec.Email.Services.Services
{
    /// <summary>
    /// IEmailSendService over System.Net.Mail. The templates are the notify database's
    /// EmailTemplateDetails (one per website, template id = MailClass value, and language). A mail
    /// goes out through SmtpClient, configured by the program's system.net/mailSettings (host,
    /// or a pickup directory, and the sender address); StoreMailToHardDisk writes the mail as XML
    /// into the folder of the "Email:StorePath" setting, where MsmqEmailSender (run by
    /// EmailSenderWorker) takes it up and sends it.
    /// </summary>
    public class EmailService : IEmailSendService
    {
        private static readonly XmlSerializer MailSerializer = new XmlSerializer(typeof(Mail));

        public string RootPath
        {
            get { return Xb2bConfig.GetConfig().NotifyManagementRootPath; }
        }

        /// <summary>
        /// The folder that stored mails wait in.
        /// </summary>
        public static string StorePath
        {
            get { return FullPath(ConfigurationManager.AppSettings["Email:StorePath"]); }
        }

        // A relative folder in the settings is taken from the program's folder.
        private static string FullPath(string path)
        {
            return string.IsNullOrEmpty(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        public Mail GetTemplate(int front_website_id, MailClass mail_class, string language)
        {
            using (var db = new Mellatec_NotifyEntities())
            {
                long template_id = (long)mail_class;
                // The template in the asked language, else the website's template in any language.
                var details = db.EmailTemplateDetails.Where(p => p.WebsiteId == front_website_id && p.TemplateId == template_id && p.DeletionStateCode == 0).ToList();
                var detail = details.FirstOrDefault(p => string.Equals(p.Language, language, StringComparison.OrdinalIgnoreCase)) ?? details.FirstOrDefault();
                if (detail == null)
                {
                    throw new MellatecException(string.Format("网站{0}没有邮件模板{1}({2})", front_website_id, mail_class, language));
                }
                return new Mail
                {
                    Website = new FrontWebsite { WebsiteId = front_website_id },
                    Subject = detail.Title,
                    HtmlMsg = detail.Body,
                    To = new List<MailAddress>()
                };
            }
        }

        public Mail GetMobileTemplate(int front_website_id, MailClass mail_class, string language)
        {
            // A text message template is kept as a mail template; callers send its HtmlMsg as the text.
            return GetTemplate(front_website_id, mail_class, language);
        }

        public bool SendMail(Mail mail)
        {
            try
            {
                using (var message = CreateMessage(mail))
                using (var client = CreateClient())
                {
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("邮件发送失败：" + (mail == null ? null : mail.Subject), ex);
                return false;
            }
        }

        public bool SendMailAsync(Mail mail)
        {
            Task.Run(() => SendMail(mail));
            return true;
        }

        public bool StoreMailToHardDisk(Mail mail)
        {
            try
            {
                Directory.CreateDirectory(StorePath);
                string file = Path.Combine(StorePath, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N") + ".xml");
                using (var stream = File.Create(file))
                {
                    MailSerializer.Serialize(stream, mail);
                }
                return true;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("邮件存盘失败：" + (mail == null ? null : mail.Subject), ex);
                return false;
            }
        }

        /// <summary>
        /// Reads a mail written by StoreMailToHardDisk.
        /// </summary>
        public static Mail ReadStoredMail(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                return (Mail)MailSerializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// The client as system.net/mailSettings/smtp sets it (Mono's SmtpClient does not read that
        /// section itself): a pickup directory, created when missing, or a server with its port,
        /// SSL and account.
        /// </summary>
        internal static System.Net.Mail.SmtpClient CreateClient()
        {
            var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            var client = new System.Net.Mail.SmtpClient();
            client.DeliveryMethod = smtp.DeliveryMethod;
            if (smtp.DeliveryMethod == System.Net.Mail.SmtpDeliveryMethod.SpecifiedPickupDirectory)
            {
                client.PickupDirectoryLocation = FullPath(smtp.SpecifiedPickupDirectory.PickupDirectoryLocation);
                Directory.CreateDirectory(client.PickupDirectoryLocation);
            }
            else
            {
                client.Host = smtp.Network.Host;
                client.Port = smtp.Network.Port;
                client.EnableSsl = smtp.Network.EnableSsl;
                if (!string.IsNullOrEmpty(smtp.Network.UserName))
                {
                    client.Credentials = new System.Net.NetworkCredential(smtp.Network.UserName, smtp.Network.Password);
                }
            }
            return client;
        }

        /// <summary>
        /// The HTML mail to every address of To, from the configured sender under the website's name.
        /// </summary>
        public static System.Net.Mail.MailMessage CreateMessage(Mail mail)
        {
            var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            string display_name = mail.Website == null ? null : mail.Website.WebsiteName;
            var message = new System.Net.Mail.MailMessage();
            message.From = new System.Net.Mail.MailAddress(smtp.From, display_name, Encoding.UTF8);
            foreach (var to in mail.To)
            {
                message.To.Add(new System.Net.Mail.MailAddress(to.Address, to.DisplayName, Encoding.UTF8));
            }
            message.Subject = mail.Subject;
            message.SubjectEncoding = Encoding.UTF8;
            message.Body = mail.HtmlMsg;
            message.BodyEncoding = Encoding.UTF8;
            message.IsBodyHtml = true;
            return message;
        }
    }
}
