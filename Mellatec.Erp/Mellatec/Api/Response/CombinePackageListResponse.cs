using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The packages of one combined shipment.
    /// </summary>
    [Serializable]
    public class CombinePackageListResponse : MellatecResponse
    {
        public List<CombinePackage> List { get; set; }
    }
}
