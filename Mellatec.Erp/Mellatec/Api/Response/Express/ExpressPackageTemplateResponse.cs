using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express package templates a customer can open.
    /// </summary>
    [Serializable]
    public class ExpressPackageTemplateResponse
    {
        public List<ExpressPackageTemplate> Data { get; set; }
    }
}
