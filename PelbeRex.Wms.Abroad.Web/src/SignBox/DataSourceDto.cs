/*
 * Holds one row of data for a receive (sign) operation. It covers the receiving warehouse and
 * storage, the sending warehouse and optional storage, the business order and its type, who
 * created the row and when, and car type and sharing flags. It has only auto-properties and no
 * behavior. [Serializable] lets the runtime serializer store or copy whole instances.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    [Serializable]
    public class DataSourceDto
    {
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 业务单号的guid，箱子的uniqueid，或集包的uniqueid
        /// </summary>
        public Guid BusinessUniqueId { get; set; }
        public int RowSeqNo { get; set; }
        //收件部分
        public int SignWarehouseId { get; set; }
        public string SignWarehouse { get; set; }
        /// <summary>
        /// 收件库位的id，可能是库位，也可能是箱子，也可能是集包
        /// </summary>
        public long SignStorageId { get; set; }
        /// <summary>
        /// 收件库位code，可能是库位，也可能是箱子，也可能是集包
        /// </summary>
        public string StorageCode { get; set; }
        //发件部分
        public int TargetWarehouseId { get; set; }
        public string TargetWarehouse { get; set; }
        /// <summary>
        /// Nullable, unlike SignStorageId, so a row may have no sending storage at all.
        /// </summary>
        public long? TargetStorageId { get; set; }
        public string TargetStorage { get; set; }
        public string BusinessOrderNo { get; set; }
        public string BusinessEnumText { get; set; }
        public int BusinessEnumValue { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedById { get; set; }


        /// <summary>
        /// Nullable, so a row can have no car type; CarTypeName holds its display text.
        /// </summary>
        public byte? CarType { get; set; }
        public string CarTypeName { get; set; }
        public bool IsAloneCreated { get; set; }
        public bool IsShare { get; set; }
        /// <summary>
        /// Display text for IsShare; nothing in this class keeps the two in step.
        /// </summary>
        public string IsShareName { get; set; }

    }
}
