using System;
using System.Web.UI;
using Mellatec.Web.UI.Pages;
using User = Mellatec.Framework.Entities.User;

namespace Mellatec.Web.UI
{
    /// <summary>
    /// A user control of the staff pages: the signed-in user and the screen texts of the page it sits on.
    /// </summary>
    public class MellatecUserControl : UserControl
    {
        public User User
        {
            get
            {
                var page = Page as MemberPage;
                return page != null ? page.User : MemberPage.GetSignedInUser(Context);
            }
        }

        public string GetText(string text)
        {
            return Mellatec.Translator.Engine.GetText(text, User == null ? null : User.Culture);
        }
    }
}
