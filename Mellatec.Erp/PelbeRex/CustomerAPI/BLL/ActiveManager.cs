/*
 * Sends an account-activation email: it loads the site's activation template for the given
 * language, fills in the email, website name and activation link, converts the text to HTML and
 * hands it to SendEmailManager, returning that call's string result unchanged.
 */
using System;
using PelbeRex.CustomerAPI.Common;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Basic.Contracts;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 激活账户
    /// </summary>
    public class ActiveManager
    {

        /// <summary>
        ///  发送激活链接
        /// </summary>
        /// <param name="email"></param>
        /// <param name="websitename"></param>
        /// <param name="activeLink"></param>
        /// <param name="frontWebsiteId"></param>
        /// <param name="Language"></param>
        /// <returns></returns>
        public static string SendActiveEmail(string email, string websitename ,string activeLink, int frontWebsiteId,string Language)
        {
            Mail mailtemplate = Kernel.GetService<IEmailSendService>().GetTemplate(frontWebsiteId, MailClass.AccountActive, Language); //获取账户激活邮件模板
            mailtemplate.HtmlMsg = mailtemplate.HtmlMsg.Replace("{Email}", email);
            mailtemplate.HtmlMsg = mailtemplate.HtmlMsg.Replace("{Website}", websitename);
            mailtemplate.HtmlMsg = mailtemplate.HtmlMsg.Replace("{ActivateLink}", activeLink);

            // The HTML conversion runs after the placeholders are filled, so the inserted email,
            // website name and link are converted along with the template text.
            mailtemplate.HtmlMsg = StringHelper.String2Html(mailtemplate.HtmlMsg);
            string h= mailtemplate.HtmlMsg;
            // The subject is the website name followed by " Active Link", for example "Shop Active
            // Link" for website name "Shop".
            return SendEmailManager.SendEmail(email, websitename+" Active Link", h, frontWebsiteId, Language);
        }

     
    }
    
}
