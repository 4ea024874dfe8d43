using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>The sign-failure records (TransnationalExpressSignFaileds' ids) to report to the platform.</summary>
    [Serializable]
    public class EndParcelSignFailedRequest
    {
        public List<Guid> SignFailedIds { get; set; }
    }
}
