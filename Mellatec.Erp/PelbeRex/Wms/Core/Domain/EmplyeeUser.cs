using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 员工实体
    /// </summary>
    [DataContract]
    [Serializable]
    public class EmplyeeUser
    {
        /// <summary>
        /// 员工主键编号
        /// </summary>
        [DataMember]
        [XmlElement("employee_id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        [XmlElement("employee_no")]
        public string EmployeeNo { get; set; }

    }
}
