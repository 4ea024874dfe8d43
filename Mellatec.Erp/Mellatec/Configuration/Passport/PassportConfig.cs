using System.Configuration;

namespace Mellatec.Configuration.Passport
{
    /// <summary>
    /// The passport's settings, read from the program's appSettings under "Passport:&lt;name&gt;";
    /// one that is not set is empty.
    /// </summary>
    public class PassportConfig
    {
        public static PassportConfig GetConfig()
        {
            return new PassportConfig();
        }

        /// <summary>
        /// Address of the passport site, ending with "/", which its pages are appended to.
        /// </summary>
        public string PassportSiteRootUrl
        {
            get { return ConfigurationManager.AppSettings["Passport:PassportSiteRootUrl"] ?? string.Empty; }
        }
    }
}
