using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An application of the passport seen as the site that calls it: found by the host, port and
    /// directory of the caller's url. CurrentHost is the host that url named; SecurityCode is what
    /// the site signs its calls with.
    /// </summary>
    [Serializable]
    public class MemberSite
    {
        public int ApplicationId { get; set; }

        public Guid UniqueId { get; set; }

        public Guid GroupId { get; set; }

        public string HostName { get; set; }

        public int? PortNumber { get; set; }

        public string AppDir { get; set; }

        public string SecurityCode { get; set; }

        public string CurrentHost { get; set; }
    }
}
