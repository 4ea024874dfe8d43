using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>The parcels that Pinduoduo deleted (026's SyncPopDeleteController).</summary>
    [Serializable]
    public class SyncPopDeleteRequest
    {
        public List<string> ExpressNos { get; set; }
    }
}
