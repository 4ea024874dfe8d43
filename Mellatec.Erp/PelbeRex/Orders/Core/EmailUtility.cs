/*
 * Builds an HTML mail for a single recipient and hands it to StoreMailToHardDisk on the email
 * service resolved from Kernel, instead of sending it directly. It reports the outcome as a
 * string: the literal success, or a fixed failure message.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;

namespace PelbeRex.Orders.Core;

public class EmailUtility
{
    public static string SendEmail(string title, string body, int front_website_id, string language, string email, string name)
    {
        IEmailSendService emailService = Kernel.GetService<IEmailSendService>();
        bool result = emailService.StoreMailToHardDisk(
            new Mail()
            {
                Website = new FrontWebsite() { WebsiteId = front_website_id },
                Subject = title,
                HtmlMsg = body,
                To =
                [
                    new MailAddress(email, name)
                ]
            });

        // A caller can only tell success by comparing against the exact text success; every other
        // result is the fixed Chinese message.
        if (result)
            return "success";
        else
            return "发送邮件失败";
    }
}
