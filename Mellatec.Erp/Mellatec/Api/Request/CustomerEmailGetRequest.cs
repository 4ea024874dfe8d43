/*
 * Carries an email binding or lookup request with its code and Rid; every field is a string except
 * the Guid.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerEmailGetRequest
    {
        public string App_Key { get; set; }

        public string Code { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so any text may arrive here and is interpreted only
        /// where it is read.
        /// </summary>
        public string IsBindEmail { get; set; }

        public string Language { get; set; }

        public string Rid { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
