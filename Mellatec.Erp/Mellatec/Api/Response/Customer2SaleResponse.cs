/*
 * Returns a sales person's int id and name.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class Customer2SaleResponse
    {
        public int SalesId { get; set; }

        public string SalsesName { get; set; }
    }
}
