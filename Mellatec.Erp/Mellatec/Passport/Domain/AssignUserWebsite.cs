using System;

namespace Mellatec.Passport.Domain
{
    /// <summary>
    /// One website of an AssignUser.
    /// </summary>
    [Serializable]
    public class AssignUserWebsite
    {
        public long WebSiteId { get; set; }

        public bool IsPurchase { get; set; }
    }
}
