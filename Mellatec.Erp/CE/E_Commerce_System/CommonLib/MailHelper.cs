using System.Configuration;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;

namespace CE.E_Commerce_System.CommonLib
{
    /// <summary>
    /// Sends a plain mail through the program's SMTP settings (system.net/mailSettings/smtp: a host or a pickup
    /// folder, as EmailService's client reads them, and the sender, whom the password, when given, signs in).
    /// </summary>
    public static class MailHelper
    {
        public static void SendMail(string subject, string body, string to, string displayName, string password)
        {
            var settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            using (var client = Mellatec.Email.Services.Services.EmailService.CreateClient())
            using (var message = new MailMessage(new MailAddress(settings.From, displayName), new MailAddress(to)))
            {
                message.Subject = subject;
                message.Body = body;
                if (!string.IsNullOrEmpty(password))
                {
                    client.Credentials = new NetworkCredential(settings.From, password);
                }
                client.Send(message);
            }
        }
    }
}
