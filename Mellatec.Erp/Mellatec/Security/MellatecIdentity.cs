using System;
using System.Collections.Generic;
using System.Security.Principal;
using Mellatec.Api.Domain;

namespace Mellatec.Security
{
    /// <summary>
    /// Who a request comes from, built when a customer or an employee signs in: a customer
    /// carries Customer, an employee (IsEmployee) carries Employee; Culture and Language pick the
    /// texts shown to them.
    /// </summary>
    [Serializable]
    public class MellatecIdentity : IIdentity
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Culture { get; set; }

        public string Language { get; set; }

        public long CustomerId { get; set; }

        public string OutCustomerId { get; set; }

        public long LoginAccountId { get; set; }

        public bool IsEmployee { get; set; }

        public Customer Customer { get; set; }

        public BackgroundUser Employee { get; set; }

        public List<int> Rights { get; set; }

        public string AuthenticationType
        {
            get { return "Mellatec"; }
        }

        /// <summary>
        /// An identity is made only for someone who has signed in.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return true; }
        }
    }
}
