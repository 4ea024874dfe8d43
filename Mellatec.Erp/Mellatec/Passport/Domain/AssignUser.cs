using System;
using System.Collections.Generic;

namespace Mellatec.Passport.Domain
{
    /// <summary>
    /// A staff user that orders are handed to automatically, with the websites the user works
    /// for (list); IsPurchase on a website marks that its paid orders go to the user to purchase.
    /// </summary>
    [Serializable]
    public class AssignUser
    {
        public long UserId { get; set; }

        public string UserName { get; set; }

        public List<AssignUserWebsite> list { get; set; }
    }
}
