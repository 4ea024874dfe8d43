/*
 * Fills in an email template for a website, mail class and country, then queues the mail for
 * background users. Placeholders for customer name, count, time, amount and currency code are
 * substituted. Recipients come from the passport service rather than from the arguments. The
 * finished mail is handed to the email service's disk store instead of being sent directly.
 */
using System;
using System.Collections.Generic;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Utilities.Extensions;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;

namespace PelbeRex.Finance.Core
{
    public class SendMaillMethod
    {
        public void sendMaill(int frontWebsiteId, MailClass MailClass, string Country, string customerName, int count, DateTime createdOn,
            decimal money, string CurrencyCode)
        {
            var _IEmailSendService = Kernel.GetService<IEmailSendService>();
            var mail_template = _IEmailSendService.GetTemplate(frontWebsiteId, MailClass, Country);
            // string.Replace swaps every occurrence and leaves the text unchanged when a
            // placeholder is absent. A null replacement removes the placeholder.
            mail_template.Subject = mail_template.Subject.Replace("{comter}", customerName);
            mail_template.HtmlMsg = mail_template.HtmlMsg.Replace("{comter}", customerName);
            mail_template.HtmlMsg = mail_template.HtmlMsg.Replace("{count}", count.ToString());
            // The time is formatted in 24-hour form, for example 2 pm prints as 14:00:00.
            mail_template.HtmlMsg = mail_template.HtmlMsg.Replace("{created_on}", createdOn.ToString("yyyy-MM-dd HH:mm:ss"));
            // money.ToString follows the current culture, so the decimal separator depends on the
            // server settings.
            mail_template.HtmlMsg = mail_template.HtmlMsg.Replace("{money}", money.ToString());
            mail_template.HtmlMsg = mail_template.HtmlMsg.Replace("{CurrencyCode}", CurrencyCode);
            mail_template.Website = new FrontWebsite() { WebsiteId = frontWebsiteId };
            // The recipient list depends only on the fixed Guid and the value 2, so every call
            // goes to the same addresses whatever the customer.
            List<MailAddress> To = Kernel.GetService<IPassportService>().GetBackgroundUserEmailAddresses(Guid.Parse("9583ddf0-2d6e-492e-b3ce-2e5b82427d88"), 2);
            mail_template.To = To;
            _IEmailSendService.StoreMailToHardDisk(mail_template);
        }
    }
}
