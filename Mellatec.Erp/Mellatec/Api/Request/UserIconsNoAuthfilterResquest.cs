/*
 * Asks for a customer's icon without the usual login check, using snake_case ids alongside a Guid.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class UserIconsNoAuthfilterResquest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string a { get; set; }

        /// <summary>
        /// customer_id and unique_id are strings, so no numeric or Guid parsing takes place here.
        /// </summary>
        public string customer_id { get; set; }

        public string unique_id { get; set; }
    }
}
