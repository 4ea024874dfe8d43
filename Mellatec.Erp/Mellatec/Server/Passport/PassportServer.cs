using System;
using System.Configuration;

namespace Mellatec.Server.Passport
{
    /// <summary>
    /// The passport site itself: its application (Applications.UniqueId), from the appSettings key
    /// "Passport:ApplicationId".
    /// </summary>
    public class PassportServer
    {
        private static readonly PassportServer _instance = new PassportServer();

        public static PassportServer Instance { get { return _instance; } }

        public Guid ApplicationId
        {
            get
            {
                Guid id;
                return Guid.TryParse(ConfigurationManager.AppSettings["Passport:ApplicationId"], out id) ? id : Guid.Empty;
            }
        }
    }
}
