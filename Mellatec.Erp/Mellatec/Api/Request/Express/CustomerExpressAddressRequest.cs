/*
 * Asks for a customer's express addresses by Guid and a type_id that is kept as text.
 */
using System;

namespace Mellatec.Api.Request.Express
{
    [Serializable]
    public class CustomerExpressAddressRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        /// <summary>
        /// A string, so any value passes through without numeric checks.
        /// </summary>
        public string type_id { get; set; }
    }
}
