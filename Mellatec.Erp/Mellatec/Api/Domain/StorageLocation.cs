using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A storage location of a warehouse as the storage services hand it out: its id (the
    /// ERP's logistics.StorageLocations.LocationId) and name.
    /// </summary>
    [Serializable]
    public class StorageLocation
    {
        public long LocationId { get; set; }

        public string LocationName { get; set; }
    }
}
