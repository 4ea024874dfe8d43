using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// What every signed request of the web APIs carries: the calling site's App_Key, a unique id
    /// of the request, its language and the signature (Sign) that SignUtils checks.
    /// </summary>
    [Serializable]
    public abstract class RequestBase
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }
    }
}
