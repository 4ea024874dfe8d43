/*
 * Carries a customer's identity and bank card details as plain strings; none of them is parsed or
 * validated here.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerCodIdentityRequest
    {
        public string App_Key { get; set; }

        public string BankCardNumber { get; set; }

        public string BankName { get; set; }

        public string BranchBankName { get; set; }

        /// <summary>
        /// The three image fields are strings, so images travel as references or encoded text,
        /// never as bytes.
        /// </summary>
        public string IdentityBackImage { get; set; }

        /// <summary>
        /// The expiry is stored as free text, so its format is whatever the sender supplies.
        /// </summary>
        public string IdentityExpired { get; set; }

        public string IdentityFrontImage { get; set; }

        public string IdentityHandImage { get; set; }

        public string IdentityNumber { get; set; }

        public string IdentityType { get; set; }

        public string Language { get; set; }

        public string Mobile { get; set; }

        public string RealName { get; set; }

        public string Sign { get; set; }
    }
}
