/*
 * Holds an event location as four text parts: country, province, city and zip code.
 */
using System;

namespace Mellatec.Api.Eto
{
    /// <summary>Where a last-mile event happened.</summary>
    [Serializable]
    public class OpAddress
    {
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
    }
}
