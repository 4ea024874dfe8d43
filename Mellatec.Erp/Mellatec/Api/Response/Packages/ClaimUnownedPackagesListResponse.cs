/*
 * Returns one page of unclaimed packages with the full count, so a caller can work out the number
 * of pages. For example, 45 records at 20 per page make 3 pages.
 */
using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Packages;

namespace Mellatec.Api.Response.Packages
{
    [Serializable]
    public class ClaimUnownedPackagesListResponse
    {
        /// <summary>
        /// The count over all pages.
        /// </summary>
        public int TotalRecordsCount { get; set; }

        public List<ClaimUnownedPackages> ClaimUnownedPackagesList { get; set; }
    }
}
