/*
 * Holds one row of the MessageType entity as an Entity Framework EntityObject keyed by the int ID.
 * The row carries Code, CnName and the other name columns, an int DataIndex, a byte
 * DeletionStateCode, creator and modifier ids with their times, a Remark and a Guid UniqueId. The
 * factory sets the nine non-nullable columns through their setters. Code, EnName, Remark, ThName,
 * IdName and VNName are nullable strings that stay null until assigned. Every setter reports the
 * change to the tracker around the write, and only ID skips that when the value is unchanged.
 */
namespace Mellatec.Data.SqlClient
{
    
    /// <summary>&lt;summary&gt;
    /// 没有元数据文档可用。
    /// &lt;/summary&gt;
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MessageType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MessageType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的“MessageType”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="cnName">CnName 属性的初始值。</param>
        /// <param name="dataIndex">DataIndex 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="createBy">CreateBy 属性的初始值。</param>
        /// <param name="createOn">CreateOn 属性的初始值。</param>
        /// <param name="modifiedBy">ModifiedBy 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        public static MessageType CreateMessageType(int id, string cnName, int dataIndex, byte deletionStateCode, int createBy, global::System.DateTime createOn, int modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Each argument passes through its setter, so a null cnName throws a
            // ConstraintException at CnName after ID has been set. No other argument can fail
            // here, because the rest are value types that SetValidValue returns unchanged.
            MessageType messageType = new MessageType();
            messageType.ID = id;
            messageType.CnName = cnName;
            messageType.DataIndex = dataIndex;
            messageType.DeletionStateCode = deletionStateCode;
            messageType.CreateBy = createBy;
            messageType.CreateOn = createOn;
            messageType.ModifiedBy = modifiedBy;
            messageType.ModifiedOn = modifiedOn;
            // uniqueId is stored as given; nothing here generates a Guid, so whether rows get
            // distinct values depends on what callers pass.
            messageType.UniqueId = uniqueId;
            return messageType;
        }
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key is compared before reporting, so setting ID to its current value raises
                // no notifications; a new value is reported as a key change.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory or the setter assigns a key.
        /// </summary>
        private int _ID;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // No equality check: even an unchanged Code raises both notifications.
                this.ReportPropertyChanging("Code");
                // The true argument marks Code as nullable, so null is stored without error and
                // empty strings pass as well.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                this.ReportPropertyChanging("EnName");
                // EnName follows the same optional rule as Code.
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                // CnName is the only required string on this type. The false flag makes
                // SetValidValue throw on null after ReportPropertyChanging has already been
                // raised, and the old value stays in the field.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                // DataIndex takes any int; no ordering or uniqueness across rows is enforced here.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private int _DataIndex;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a byte, so the type itself limits it to 0 through 255; no
                // particular code is checked here.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                this.ReportPropertyChanging("CreateBy");
                // CreateBy and ModifiedBy are plain ints with no navigation property on this type;
                // the setters store whatever id is passed.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private int _CreateBy;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                this.ReportPropertyChanging("CreateOn");
                // CreateOn and ModifiedOn are independent. Nothing here keeps ModifiedOn at or
                // after CreateOn, and neither is updated automatically when other columns change.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // Assigning ModifiedBy does not touch ModifiedOn; the two audit columns are set
                // separately.
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private int _ModifiedBy;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // Stored as passed, with no comparison against CreateOn.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark is optional like Code and EnName; assigning null clears it.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // Guid has no invalid value for SetValidValue, so the value is stored as passed,
                // and even an equal Guid raises both notifications.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                this.ReportPropertyChanging("ThName");
                // ThName is an optional string with the same null handling as EnName.
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
        private string _ThName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                this.ReportPropertyChanging("IdName");
                // IdName is likewise optional; null and empty strings are accepted.
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        private string _IdName;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                this.ReportPropertyChanging("VNName");
                // VNName completes the optional name columns and follows the same rule: any string
                // or null is stored without a check.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;
    }
}
