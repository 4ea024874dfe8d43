using Mellatec.Api.Domain;
using Mellatec.Api.Enums;

namespace Mellatec.Basic.Contracts
{
    /// <summary>
    /// Mail of the programs: a template per website, kind and language, sent at once (SendMail,
    /// SendMailAsync) or stored for the mail worker to send (StoreMailToHardDisk). Each returns
    /// whether the mail was taken.
    /// </summary>
    public interface IEmailSendService
    {
        string RootPath { get; }

        Mail GetTemplate(int front_website_id, MailClass mail_class, string language);

        Mail GetMobileTemplate(int front_website_id, MailClass mail_class, string language);

        bool SendMail(Mail mail);

        bool SendMailAsync(Mail mail);

        bool StoreMailToHardDisk(Mail mail);
    }
}
