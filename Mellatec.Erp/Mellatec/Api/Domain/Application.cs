using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An application (site) registered in the passport.
    /// </summary>
    [Serializable]
    public class Application
    {
        public int ApplicationId { get; set; }

        public Guid UniqueId { get; set; }

        public string ApplicationName { get; set; }

        public string Abbreviation { get; set; }
    }
}
