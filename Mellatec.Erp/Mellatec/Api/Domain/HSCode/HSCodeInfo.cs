using System;

namespace Mellatec.Api.Domain.HSCode
{
    /// <summary>
    /// A customs tariff code of the code tree: roots have ParentId Guid.Empty, and only leaves are
    /// picked.
    /// </summary>
    [Serializable]
    public class HSCodeInfo
    {
        public Guid Id { get; set; }

        public Guid ParentId { get; set; }

        public string HSName { get; set; }

        public string HSCode { get; set; }

        public bool IsLeaf { get; set; }

        public bool IsSupervise { get; set; }

        public int DefaultUnit { get; set; }

        public string DefaultUnitName { get; set; }
    }
}
