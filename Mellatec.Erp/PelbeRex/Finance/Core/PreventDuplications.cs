using System;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 去重
    /// </summary>
    public class PreventDuplications
    {
        /// <summary>
        /// 会员号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 导入条数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 创建时间--（日期)
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 创建时间（小数点后）
        /// </summary>
        public DateTime CreatedOnTime { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public long BatchId { get; set; }
        /// <summary>
        /// 客户端文件名称
        /// </summary>
        public string ClientFileName { get; set; }
        /// <summary>
        /// 指纹MD5
        /// </summary>
        public string FingerprintMD5 { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public long CreatedById { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreatedByName { get; set; }
        /// <summary>
        /// 文件修改人
        /// </summary>
        public long ModifiedById { get; set; }
        /// <summary>
        /// 文件修改人名称
        /// </summary>
        public string ModifiedByName { get; set; }
        /// <summary>
        /// 文件修改时间
        /// </summary>
        public decimal ModifiedOn { get; set; }
        /// <summary>
        /// 删除状态
        /// </summary>
        public long DeletionStateCode { get; set; }
        /// <summary>
        /// 唯一ID
        /// </summary>
        public int UniqueId { get; set; }
    }
}
