using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of the customer's transport packages and how many there are in all.
    /// </summary>
    [Serializable]
    public class TransportPackageListResponse : MellatecResponse
    {
        public List<Mellatec.Api.Domain.TransportPackage> TransportPackageList { get; set; }

        public int TotalRecordsCount { get; set; }
    }
}
