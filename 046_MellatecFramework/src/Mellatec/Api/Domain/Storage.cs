using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A storage area of a warehouse; WareStorage is the caption that names both.
    /// </summary>
    [Serializable]
    public class Storage
    {
        public int StorageId { get; set; }

        public string StorageName { get; set; }

        public string WareStorage { get; set; }

        public int WareHouseId { get; set; }

        public int SortOrder { get; set; }
    }
}
