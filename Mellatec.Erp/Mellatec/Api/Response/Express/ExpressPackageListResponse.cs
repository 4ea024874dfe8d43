using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Express;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A page of a customer's express orders, how many there are in all, and (the newer list) the sums over them.
    /// </summary>
    [Serializable]
    public class ExpressPackageListResponse
    {
        public List<ExpressPackage> ExpressPackageList { get; set; }

        public int TotalRecordsCount { get; set; }

        public int? PackageCount { get; set; }

        public decimal? TotalFreight { get; set; }

        public decimal? CodAmount { get; set; }

        public decimal? TotalAmount { get; set; }
    }
}
