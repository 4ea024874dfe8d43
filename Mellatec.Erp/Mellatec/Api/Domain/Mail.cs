using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A mail as the services build it: a template from IEmailSendService.GetTemplate gives Subject
    /// and HtmlMsg, whose {placeholders} the caller replaces; the caller sets the sending Website
    /// and the recipients To before it sends or stores the mail.
    /// </summary>
    [Serializable]
    public class Mail
    {
        public FrontWebsite Website { get; set; }

        public string Subject { get; set; }

        public string HtmlMsg { get; set; }

        public List<MailAddress> To { get; set; }
    }
}
