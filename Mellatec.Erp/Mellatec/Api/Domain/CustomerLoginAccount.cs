using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's sign-in account (a member login account) with the customer it belongs to.
    /// </summary>
    [Serializable]
    public class CustomerLoginAccount
    {
        public long UserId { get; set; }

        public long AccountId { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public bool EmailVerified { get; set; }

        public string Mobile { get; set; }

        public bool MobileVerified { get; set; }

        public bool IsCnMobile { get; set; }

        public string Language { get; set; }

        public Customer Customer { get; set; }
    }
}
