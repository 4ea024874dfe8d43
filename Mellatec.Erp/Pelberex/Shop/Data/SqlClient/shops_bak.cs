/*
 * Holds one shop record as settable properties with no logic of its own, so any checks or mapping
 * live in the code that fills it.
 */
using System;

namespace Pelberex.Shop.Data.SqlClient
{
    public class shops_bak
    {
        public long Id { get; set; }
        public string ShopName { get; set; }
        public string BeforeName { get; set; }
        public string ShopImg { get; set; }
        public string ShopDescription { get; set; }
        public long UserId { get; set; }
        /// <summary>
        /// Type, audit and business status codes are bytes, so each ranges 0 to 255.
        /// </summary>
        public byte ShopTypeId { get; set; }
        public byte AuditStatusId { get; set; }
        public DateTime CreationTime { get; set; }

        public long? CreatorUserId { get; set; }

        public long? DeleterUserId { get; set; }
        public DateTime? DeletionTime { get; set; }
        public long? LastModifierUserId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public byte BusinessStatusId { get; set; }
        public string Tag { get; set; }
    }
}
