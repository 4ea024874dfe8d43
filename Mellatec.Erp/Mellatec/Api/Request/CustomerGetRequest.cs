/*
 * Carries a customer's editable profile fields alongside the envelope fields; all profile values
 * are free-form strings.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerGetRequest
    {
        public string App_Key { get; set; }

        /// <summary>
        /// Birthday and Sex are text, so no date or enum parsing happens in this class.
        /// </summary>
        public string Birthday { get; set; }

        public string CustomerName { get; set; }

        public string Language { get; set; }

        public string Sex { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string a { get; set; }

        public string nick { get; set; }
    }
}
