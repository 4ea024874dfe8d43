using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer as the signed-in identity carries it.
    /// </summary>
    [Serializable]
    public class Customer
    {
        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string Name { get; set; }

        public Guid UniqueId { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public bool IsMobileVerified { get; set; }

        public string OutCustomerId { get; set; }

        public string Country { get; set; }

        public string OutSalesId { get; set; }

        public string SalesName { get; set; }

        public string Currency { get; set; }

        public string Language { get; set; }

        public int FrontWebsiteId { get; set; }

        public FrontWebsite Website { get; set; }

        /// <summary>
        /// The third-party sign-ins bound to the account (JointLogins), as the cached profile
        /// (CustomerInfoCacheManager) carries them.
        /// </summary>
        public bool WeChatBinding { get; set; }

        public bool FBBinding { get; set; }

        public bool GoogleBinding { get; set; }

        /// <summary>
        /// The chat (IM) user signature made when the profile is cached.
        /// </summary>
        public string Usersig { get; set; }

        public List<LoginSecurityRecord> LoginSecurityRecords { get; set; }
    }
}
