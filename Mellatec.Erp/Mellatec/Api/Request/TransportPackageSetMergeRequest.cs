using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The customer's packages (their unique ids) to ship combined (TransportPackageSetMergeController).
    /// </summary>
    [Serializable]
    public class TransportPackageSetMergeRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public List<Guid> PackageIdList { get; set; }
    }
}
