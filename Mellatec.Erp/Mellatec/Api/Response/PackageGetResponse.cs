using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to a parcel lookup: the parcel, or none when no express order matched.
    /// </summary>
    [Serializable]
    public class PackageGetResponse
    {
        public Mellatec.Api.Domain.Package Package { get; set; }
    }
}
