using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The warehouse traces of a transport package.
    /// </summary>
    [Serializable]
    public class PackageTracesGetResponse : MellatecResponse
    {
        public System.Collections.Generic.List<Mellatec.Api.Domain.PackageTraces> Traces { get; set; } = new System.Collections.Generic.List<Mellatec.Api.Domain.PackageTraces>();
    }
}
