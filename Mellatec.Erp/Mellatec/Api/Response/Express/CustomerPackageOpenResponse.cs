using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A page of a customer's opened packages and how many there are in all.
    /// </summary>
    [Serializable]
    public class CustomerPackageOpenResponse
    {
        public List<CustomerPackageOpen> Data { get; set; }

        public int TotalRecordsCount { get; set; }
    }
}
