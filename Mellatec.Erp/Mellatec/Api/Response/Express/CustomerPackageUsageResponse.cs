using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An opened package with the waybills that used it.
    /// </summary>
    [Serializable]
    public class CustomerPackageUsageResponse : CustomerPackageOpen
    {
        public string Remark { get; set; }

        public List<CustomerPackageUsageDetail> Details { get; set; }
    }
}
