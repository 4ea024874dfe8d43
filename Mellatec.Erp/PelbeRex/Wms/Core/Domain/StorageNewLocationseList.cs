/*
 * Holds one storage location row with warehouse, storage and location names, a code, a week code
 * and name, a remark and a deletion state code.
 */
namespace PelbeRex.Wms.Core.Domain
{
    public class StorageNewLocationseList
    {
        public long LocationId { get; set; }
        public string WareHouseName { get; set; }
        public string StorageName { get; set; } 
        public string LocationName { get; set; }
        public string LocationCode { get; set; }
        public string CnName { get; set; }
        public int WeekCode { get; set; }
        public string WeekName { get; set; }
        /// <summary>
        /// SortOrder alone is nullable, so rows with no sort order keep null.
        /// </summary>
        public int? SortOrder { get; set; }
        public string Remark { get; set; }
        public int DeletionStateCode { get; set; }
    }
}
