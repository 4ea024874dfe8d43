/*
 * A country's id, code and name, together with its currency code and language.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Country
    {
        public string CountryCode { get; set; }

        public long CountryId { get; set; }

        public string CountryName { get; set; }

        public string CurrencyCode { get; set; }

        public string Language { get; set; }
    }
}
