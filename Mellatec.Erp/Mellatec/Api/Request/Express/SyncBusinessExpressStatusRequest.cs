using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A business express's new status, with the photos taken at it (their addresses).
    /// </summary>
    [Serializable]
    public class SyncBusinessExpressStatusRequest
    {
        public string Language { get; set; }

        public Guid ExpressId { get; set; }

        public byte ExpressStatus { get; set; }

        public List<string> PicUrls { get; set; }
    }
}
