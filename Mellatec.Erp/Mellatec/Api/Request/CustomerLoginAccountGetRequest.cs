/*
 * Carries a country code and Guid for a login account lookup; unlike most requests here it has no
 * Language field.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerLoginAccountGetRequest
    {
        public string App_Key { get; set; }

        public string CountryCode { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
