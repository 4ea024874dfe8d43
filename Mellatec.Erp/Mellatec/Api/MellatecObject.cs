using System;

namespace Mellatec.Api
{
    /// <summary>
    /// Base of the domain objects the services hand out: each carries the unique id of its row, and whether it was changed
    /// since it was read (IsDirty, which 027's package pages set on the rows they edit).
    /// </summary>
    [Serializable]
    public class MellatecObject
    {
        public Guid UniqueId { get; set; }

        public bool IsDirty { get; set; }
    }
}
