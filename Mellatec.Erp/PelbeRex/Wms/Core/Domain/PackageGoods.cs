using System;
using System.Runtime.Serialization;

namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// Both serializer attributes apply. Under data-contract serialization only the DataMember
    /// properties are written, and Sort is a byte, so it holds 0 to 255.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PackageGoods
    {
        /// <summary>
        /// 商品编码（Guid）
        /// </summary>
        [DataMember]
        public Guid UniqueId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string GoodName { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 全拼音
        /// </summary>
        [DataMember]
        public string AllPinYin { get; set; }

        /// <summary>
        /// 每个词语首字母拼音
        /// </summary>
        [DataMember]
        public string FirstPinYin { get; set; }

        /// <summary>
        /// 第一个词语的首字母
        /// </summary>
        [DataMember]
        public string OnePinYin { get; set; }

        /// <summary>
        /// 分类编码
        /// </summary>
        [DataMember]
        public string CataCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public byte Sort { get; set; }
    }
}
