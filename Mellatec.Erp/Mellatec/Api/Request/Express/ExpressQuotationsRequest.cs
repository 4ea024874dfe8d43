using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// The domestic express orders (by their ids) to quote once their review passed.
    /// </summary>
    [Serializable]
    public class ExpressQuotationsRequest
    {
        public List<Guid> ExpressIds { get; set; }
    }
}
