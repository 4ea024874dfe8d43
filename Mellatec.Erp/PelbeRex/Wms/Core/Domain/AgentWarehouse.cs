using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 货代实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class AgentWarehouse
    {
        /// <summary>
        /// 仓库主键编号
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }
        /// <summary>
        /// 主仓库中文名称
        /// </summary>
        [DataMember]
        public string PriWareName { get; set; }

        /// <summary>
        /// 主仓库英文名称
        /// </summary>
        [DataMember]
        public string PriWareEnName { get; set; }
        /// <summary>
        /// 操作系统列表样式
        /// </summary>
        [DataMember]
        public string WareColourStyle { get; set; }
        /// <summary>
        /// 货代
        /// </summary>
        [DataMember]
        public byte StockCateId { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [DataMember]
        public string WarehouseCode { get; set; }

        /// <summary>
        /// 仓库编号分组
        /// </summary>
        [DataMember]
        public string WareGroup { get; set; }
    }
}
