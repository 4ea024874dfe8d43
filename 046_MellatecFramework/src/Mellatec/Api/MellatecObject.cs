using System;

namespace Mellatec.Api
{
    /// <summary>
    /// Base of the domain objects the services hand out: each carries the unique id of its row.
    /// </summary>
    [Serializable]
    public class MellatecObject
    {
        public Guid UniqueId { get; set; }
    }
}
