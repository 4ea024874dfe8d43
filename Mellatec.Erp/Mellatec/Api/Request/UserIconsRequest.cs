/*
 * Uploads a customer icon as raw bytes along with the envelope fields.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class UserIconsRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        /// <summary>
        /// The whole byte array is carried and serialized with the object, so large icons make the
        /// request equally large.
        /// </summary>
        public byte[] customer_icon { get; set; }

        public string unique_id { get; set; }
    }
}
