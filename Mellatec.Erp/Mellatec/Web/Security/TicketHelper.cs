using System;
using System.Web;
using System.Web.Security;

namespace Mellatec.Web.Security
{
    /// <summary>
    /// The forms-authentication cookie of a site signed in through the passport: the ticket names the user
    /// id and carries the user's data (rights, functions, employee).
    /// </summary>
    public static class TicketHelper
    {
        public static void AddLoginCookie(int userId, string userData, bool isPersistent)
        {
            // Reads the forms settings (timeout, cookie name and path) first: Mono hands out a zero timeout before that.
            FormsAuthentication.Initialize();
            DateTime now = DateTime.Now;
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(
                1, userId.ToString(), now, now.Add(FormsAuthentication.Timeout), isPersistent, userData, FormsAuthentication.FormsCookiePath);
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket))
            {
                HttpOnly = true,
                Path = FormsAuthentication.FormsCookiePath
            };
            if (isPersistent)
            {
                cookie.Expires = ticket.Expiration;
            }
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
