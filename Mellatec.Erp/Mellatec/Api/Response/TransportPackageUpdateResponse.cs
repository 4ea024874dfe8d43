using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A transport package after a change, or as read for one.
    /// </summary>
    [Serializable]
    public class TransportPackageUpdateResponse : MellatecResponse
    {
        public Mellatec.Api.Domain.TransportPackage TransportPackage { get; set; }
    }
}
