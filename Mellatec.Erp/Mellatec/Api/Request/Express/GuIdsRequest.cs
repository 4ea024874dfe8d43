using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// The records (by their unique ids) an action works on.
    /// </summary>
    [Serializable]
    public class GuIdsRequest
    {
        public string App_Key { get; set; }

        public List<Guid> Ids { get; set; }

        public string Sign { get; set; }
    }
}
