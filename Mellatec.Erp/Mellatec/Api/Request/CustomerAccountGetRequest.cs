/*
 * Holds the inputs of a customer account lookup as settable properties with no logic, marked
 * serializable for the runtime serializers.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerAccountGetRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        /// <summary>
        /// UniqueId is a Guid and unique_id a separate string; nothing in the class keeps the two
        /// in step.
        /// </summary>
        public Guid UniqueId { get; set; }

        public string a { get; set; }

        public string unique_id { get; set; }
    }
}
