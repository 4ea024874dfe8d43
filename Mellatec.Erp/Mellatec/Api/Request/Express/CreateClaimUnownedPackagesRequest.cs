using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A signed-in customer's claim of an unowned package: its express number, a name for it and
    /// the pictures (addresses) that show it is theirs.
    /// </summary>
    [Serializable]
    public class CreateClaimUnownedPackagesRequest
    {
        public string ExpressNo { get; set; }

        public string PackageName { get; set; }

        public List<string> PicList { get; set; }

        public string Language { get; set; }
    }
}
