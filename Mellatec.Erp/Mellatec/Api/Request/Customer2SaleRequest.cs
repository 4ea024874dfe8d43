/*
 * Carries an int SalesId with language, App_Key and Sign.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class Customer2SaleRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public int SalesId { get; set; }

        public string Sign { get; set; }
    }
}
