using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An organization of the passport as 020's NewFinanceDAL lists it: its name carries the dashes of its depth.
    /// </summary>
    [Serializable]
    public class Organization
    {
        public Guid? UniqueId { get; set; }

        public string CnName { get; set; }

        public int OrganizationId { get; set; }
    }
}
