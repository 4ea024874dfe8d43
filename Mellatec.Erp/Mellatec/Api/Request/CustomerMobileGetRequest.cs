/*
 * Carries a mobile binding or lookup request with its code and Rid, mirroring the email variant
 * field for field.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerMobileGetRequest
    {
        public string App_Key { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// A string rather than a bool, so its meaning depends on how the reader parses it.
        /// </summary>
        public string IsBindMobile { get; set; }

        public string Language { get; set; }

        public string Mobile { get; set; }

        public string Rid { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
