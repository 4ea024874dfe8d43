using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The signed query for the packages of one of the customer's combined shipments.
    /// </summary>
    [Serializable]
    public class CombinePackageRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string CombineId { get; set; }
    }
}
