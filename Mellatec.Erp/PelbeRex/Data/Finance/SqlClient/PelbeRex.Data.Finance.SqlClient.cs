/*
 * Entity classes for an Entity Framework ObjectContext model: a per-operation log row, two
 * byte-keyed lookup tables with identical columns, and a settlement line whose money amounts are
 * all required. Each class derives from EntityObject and keeps every column in a private backing
 * field. Each property write goes through ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so the change tracker sees the old
 * value before it is replaced. Static Create methods build an instance through the setters and
 * assign only the non-nullable columns. No class here refers to another; they share only this
 * pattern.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// 流水单操作交易日志
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWaterOpeartionLog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class RunningWaterOpeartionLog : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“RunningWaterOpeartionLog”对象。
        /// </summary>
        /// <param name="uniqueId">初始化“UniqueId”属性。</param>
        /// <param name="bussinessId">初始化“BussinessId”属性。</param>
        /// <param name="typeId">初始化“TypeId”属性。</param>
        /// <param name="operationTypeId">初始化“OperationTypeId”属性。</param>
        /// <param name="operationByName">初始化“OperationByName”属性。</param>
        /// <param name="operationTime">初始化“OperationTime”属性。</param>
        public static RunningWaterOpeartionLog CreateRunningWaterOpeartionLog(global::System.Guid uniqueId, global::System.Guid bussinessId, global::System.Byte typeId, global::System.Byte operationTypeId, global::System.String operationByName, global::System.DateTime operationTime)
        {
            // The factory assigns through the public setters, not the fields, so each argument
            // gets the same null check and change notification as any later write. A null
            // operationByName therefore throws during construction, and no half-built object is
            // returned to the caller.
            RunningWaterOpeartionLog runningWaterOpeartionLog = new RunningWaterOpeartionLog();
            // UniqueId is written first. Its setter skips notification when the value equals the
            // field, so passing Guid.Empty, which is already the field's default, reports no
            // change at all.
            runningWaterOpeartionLog.UniqueId = uniqueId;
            // BussinessId has no equality guard, so this write reports a change even when the
            // argument is Guid.Empty.
            runningWaterOpeartionLog.BussinessId = bussinessId;
            // TypeId and OperationTypeId are plain bytes from 0 to 255. The factory checks neither
            // against any lookup row.
            runningWaterOpeartionLog.TypeId = typeId;
            runningWaterOpeartionLog.OperationTypeId = operationTypeId;
            // This is the only string argument, and the setter rejects null. The log types' one
            // nullable column, Remark, is left out of the factory, so it stays null until
            // assigned.
            runningWaterOpeartionLog.OperationByName = operationByName;
            // OperationTime is stored as given. The factory neither stamps the current time nor
            // converts between local time and UTC.
            runningWaterOpeartionLog.OperationTime = operationTime;
            return runningWaterOpeartionLog;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // Reading returns the backing field directly and never touches the change tracker.
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only key properties carry this equality guard. Writing the current value does
                // nothing, and a different value is reported, and once the entity is attached the
                // tracker rejects edits to key members.
                if (_UniqueId != value)
                {
                    // Changing has to be reported before the field is overwritten so the tracker
                    // can record the old value as the original. Swapping the order would make the
                    // new value look like the original one.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid there is no null case, so SetValidValue returns the argument as
                    // it is.
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    // This call closes the pair opened above and raises PropertyChanged for bound
                    // listeners. The name string must match the property name exactly, because the
                    // tracker looks the member up by that text.
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It holds Guid.Empty until the factory or the setter
        /// assigns a value.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Backing field for BussinessId, declared beside the key field rather than next to its own
        /// property. Mapping follows the attributes on the properties, so where a field is declared
        /// does not matter.
        /// </summary>
        private global::System.Guid _BussinessId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid BussinessId
        {
            get
            {
                return _BussinessId;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the value
                // already held, raises both notifications.
                ReportPropertyChanging("BussinessId");
                _BussinessId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BussinessId");
                ReportPropertyChanged("BussinessId");
            }
        }
        /// <summary>
        /// Byte backing field, so TypeId accepts only 0 to 255. This class does not tie the number
        /// to any dictionary row.
        /// </summary>
        private global::System.Byte _TypeId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // SetValidValue passes a byte through unchanged, so range errors happen at the
                // caller's cast. For example, (byte)300 is a compile error for a constant and
                // wraps to 44 in unchecked code, because 300 minus 256 is 44.
                ReportPropertyChanging("TypeId");
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
            }
        }
        /// <summary>
        /// Same 0-255 range as TypeId. The two bytes are independent, and nothing here relates one
        /// to the other.
        /// </summary>
        private global::System.Byte _OperationTypeId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte OperationTypeId
        {
            get
            {
                return _OperationTypeId;
            }
            set
            {
                // Like the other non-key setters, this one notifies even when the new byte equals
                // the stored one.
                ReportPropertyChanging("OperationTypeId");
                _OperationTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationTypeId");
                ReportPropertyChanged("OperationTypeId");
            }
        }
        /// <summary>
        /// The model marks this column non-nullable. The field is null only on an instance made
        /// with new and not yet assigned, because the factory always sets it.
        /// </summary>
        private global::System.String _OperationByName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                ReportPropertyChanging("OperationByName");
                // The false argument tells SetValidValue the column is not nullable. A null name
                // throws ConstraintException naming OperationByName, while an empty string passes,
                // since only null is checked.
                _OperationByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OperationByName");
                ReportPropertyChanged("OperationByName");
            }
        }
        /// <summary>
        /// When the factory is bypassed, this field keeps DateTime.MinValue until it is set.
        /// </summary>
        private global::System.DateTime _OperationTime;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                // A DateTime passes through SetValidValue unchanged, including its Kind. No
                // rounding or time-zone conversion happens here.
                _OperationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        /// <summary>
        /// Backing field for the one nullable column of the log type, and the only column the
        /// factory leaves unset.
        /// </summary>
        private global::System.String _Remark;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // The true argument marks Remark as nullable, so null is stored as given and
                // raises no exception.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        #endregion

    }
    /// <summary>
    /// 流水单状态字典
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWaterStatu")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class RunningWaterStatu : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“RunningWaterStatu”对象。
        /// </summary>
        /// <param name="id">初始化“ID”属性。</param>
        public static RunningWaterStatu CreateRunningWaterStatu(global::System.Byte id)
        {
            // Only the byte key is required. Every other column of this lookup type is nullable
            // and stays null, so a row built here carries just its ID until further assignments.
            RunningWaterStatu runningWaterStatu = new RunningWaterStatu();
            // An id of 0 equals the field's default, so the guarded setter reports no change for
            // it. Any other id goes through the tracker notifications.
            runningWaterStatu.ID = id;
            return runningWaterStatu;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is a byte key, so this table can hold at most 256 distinct rows, numbered 0
                // through 255. Writing the same value skips the notifications entirely.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the byte key. It defaults to 0 on an instance made with new.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            // Reading returns the field as stored and may give null, because Code is a nullable
            // column.
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // The true argument lets Code be null or empty. No uniqueness or format rule is
                // applied in this class.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Backing field for Code. It starts as null.
        /// </summary>
        private global::System.String _Code;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                ReportPropertyChanging("EnName");
                // Each name column is an independent nullable string. Setting one never fills or
                // clears another.
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        /// <summary>
        /// Backing field for EnName. It starts as null.
        /// </summary>
        private global::System.String _EnName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                // CnName is stored exactly as passed. Null is accepted, and the setter does no
                // trimming.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        /// <summary>
        /// Backing field for CnName. It starts as null.
        /// </summary>
        private global::System.String _CnName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                // DataIndex is a nullable int, so null and 0 stay distinct values. SetValidValue
                // passes either through, and this class does not use it for sorting.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        /// <summary>
        /// Backing field for DataIndex. It starts as null, not 0.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // The nullable byte is stored as given. No value of DeletionStateCode is
                // interpreted inside this class, and assigning it does not remove the row.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Backing field for DeletionStateCode. It starts as null.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                // None of the audit columns are filled automatically. Whatever creates or edits a
                // row must set CreateBy, CreateOn, ModifiedBy and ModifiedOn itself.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _CreateBy;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // A nullable DateTime passes through SetValidValue unchanged. Null means no time
                // has been recorded.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                // Writing ModifiedBy does not touch ModifiedOn. The two audit columns are set
                // independently.
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not refreshed when other properties change. The setters here only
                // report their own column.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Remark here is nullable and optional, like every non-key column of this type.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                // Unlike the log type, UniqueId here is a nullable Guid and not the key, so
                // reading may return null.
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // As a non-key column, UniqueId has no equality guard, and assigning it reports a
                // change every time.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// Backing field for UniqueId. It starts as null.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                // ThName, IdName, KHName and VNName follow the same nullable-string rule as EnName
                // and CnName: null and empty are both stored.
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                // Like the other name columns, IdName is written through SetValidValue with
                // nullable set to true.
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                ReportPropertyChanging("KHName");
                // KHName is stored unchanged. The setter does no trimming or case change.
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                ReportPropertyChanging("VNName");
                // VNName is the last name column. It is also the last property of the class, and
                // it follows the same nullable rule.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        /// <summary>
        /// Backing field for VNName. It starts as null.
        /// </summary>
        private global::System.String _VNName;
        #endregion

    }
    /// <summary>
    /// 流水类型字典
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWaterType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class RunningWaterType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“RunningWaterType”对象。
        /// </summary>
        /// <param name="id">初始化“ID”属性。</param>
        public static RunningWaterType CreateRunningWaterType(global::System.Byte id)
        {
            // The column layout is identical to RunningWaterStatu: only the byte ID is required,
            // and every other column starts as null.
            RunningWaterType runningWaterType = new RunningWaterType();
            // Passing 0 leaves the field at its default without a notification, because the ID
            // setter compares before reporting.
            runningWaterType.ID = id;
            return runningWaterType;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equality guard on the byte key. As with the status table, at most 256 distinct
                // type rows can exist, numbered 0 to 255.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the byte key. It defaults to 0.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // Code accepts null here too. Two rows with the same Code are not prevented by
                // this class.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                ReportPropertyChanging("EnName");
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                // Name columns are nullable, and setting one does not copy its value into any
                // other language column.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                // DataIndex is nullable, so null and 0 are treated as different values.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // The DeletionStateCode byte is stored as given, and the class attaches no meaning
                // to it.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                // CreateBy must be set by the caller. The setters never stamp audit columns.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _CreateBy;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // CreateOn is stored unchanged, including its DateTimeKind.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy is independent of ModifiedOn, and changing one leaves the other as it
                // was.
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // Other property writes do not refresh ModifiedOn.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // The nullable UniqueId is not the key, and it notifies on every write, even of an
                // equal value.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                // Same nullable-string rule as the other name columns.
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                ReportPropertyChanging("KHName");
                // KHName is stored as passed, and null is allowed.
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                ReportPropertyChanging("VNName");
                // VNName is the final nullable column of the type table.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion

    }
    /// <summary>
    /// 结算订单详情
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="SettlementDetail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SettlementDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“SettlementDetail”对象。
        /// </summary>
        /// <param name="relevanceID">初始化“RelevanceID”属性。</param>
        /// <param name="settlementMasterNo">初始化“SettlementMasterNo”属性。</param>
        /// <param name="customerOrderNo">初始化“CustomerOrderNo”属性。</param>
        /// <param name="sellerOrderSerialNo">初始化“SellerOrderSerialNo”属性。</param>
        /// <param name="orderCreatedOn">初始化“OrderCreatedOn”属性。</param>
        /// <param name="customerId">初始化“CustomerId”属性。</param>
        /// <param name="customerCode">初始化“CustomerCode”属性。</param>
        /// <param name="orderRate">初始化“OrderRate”属性。</param>
        /// <param name="goodsAmount">初始化“GoodsAmount”属性。</param>
        /// <param name="cN2CNFreight">初始化“CN2CNFreight”属性。</param>
        /// <param name="refundGoodsAmount">初始化“RefundGoodsAmount”属性。</param>
        /// <param name="refundCN2CNFreight">初始化“RefundCN2CNFreight”属性。</param>
        /// <param name="discountTypeAmount">初始化“DiscountTypeAmount”属性。</param>
        /// <param name="discountAmount">初始化“DiscountAmount”属性。</param>
        public static SettlementDetail CreateSettlementDetail(global::System.Guid relevanceID, global::System.String settlementMasterNo, global::System.String customerOrderNo, global::System.String sellerOrderSerialNo, global::System.DateTime orderCreatedOn, global::System.Int64 customerId, global::System.String customerCode, global::System.Decimal orderRate, global::System.Decimal goodsAmount, global::System.Decimal cN2CNFreight, global::System.Decimal refundGoodsAmount, global::System.Decimal refundCN2CNFreight, global::System.Decimal discountTypeAmount, global::System.Decimal discountAmount)
        {
            // All 14 columns of this type are non-nullable, so the factory takes all 14 arguments
            // and assigns every one. Nothing is left at a default that the model would reject.
            SettlementDetail settlementDetail = new SettlementDetail();
            // RelevanceID is the key. Passing Guid.Empty matches the field's default, so the
            // guarded setter reports nothing for it.
            settlementDetail.RelevanceID = relevanceID;
            settlementDetail.SettlementMasterNo = settlementMasterNo;
            // The four string arguments are checked in assignment order. If customerOrderNo is
            // null, the ConstraintException comes after RelevanceID and SettlementMasterNo are
            // already set, and the partly built object is dropped.
            settlementDetail.CustomerOrderNo = customerOrderNo;
            settlementDetail.SellerOrderSerialNo = sellerOrderSerialNo;
            settlementDetail.OrderCreatedOn = orderCreatedOn;
            // CustomerId and CustomerCode are both required, but nothing here checks that they
            // refer to the same customer.
            settlementDetail.CustomerId = customerId;
            settlementDetail.CustomerCode = customerCode;
            // Decimals pass through unchanged. No rounding to a column scale happens before the
            // value is stored.
            settlementDetail.OrderRate = orderRate;
            settlementDetail.GoodsAmount = goodsAmount;
            settlementDetail.CN2CNFreight = cN2CNFreight;
            // Refund amounts are stored beside the original amounts rather than subtracted from
            // them. This class derives no net figure from GoodsAmount and RefundGoodsAmount.
            settlementDetail.RefundGoodsAmount = refundGoodsAmount;
            settlementDetail.RefundCN2CNFreight = refundCN2CNFreight;
            // DiscountTypeAmount and DiscountAmount are two separate required decimals. Setting
            // one does not recompute the other.
            settlementDetail.DiscountTypeAmount = discountTypeAmount;
            settlementDetail.DiscountAmount = discountAmount;
            return settlementDetail;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RelevanceID
        {
            get
            {
                return _RelevanceID;
            }
            set
            {
                // Key guard. Assigning the same Guid skips notification, and a new value goes to
                // the tracker, which rejects key edits on an attached entity.
                if (_RelevanceID != value)
                {
                    ReportPropertyChanging("RelevanceID");
                    _RelevanceID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RelevanceID");
                    ReportPropertyChanged("RelevanceID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key Guid. It defaults to Guid.Empty.
        /// </summary>
        private global::System.Guid _RelevanceID;
        /// <summary>
        /// Backing field for SettlementMasterNo, declared next to the key field instead of beside
        /// its property. Mapping goes by the property attributes, so the position has no effect.
        /// </summary>
        private global::System.String _SettlementMasterNo;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SettlementMasterNo
        {
            get
            {
                return _SettlementMasterNo;
            }
            set
            {
                ReportPropertyChanging("SettlementMasterNo");
                // The false argument makes null throw ConstraintException naming
                // SettlementMasterNo. An empty string is still accepted.
                _SettlementMasterNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SettlementMasterNo");
                ReportPropertyChanged("SettlementMasterNo");
            }
        }
        /// <summary>
        /// Backing field for CustomerOrderNo. It is null only on an instance made with new and not
        /// yet assigned.
        /// </summary>
        private global::System.String _CustomerOrderNo;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                // The non-nullable string check applies here, and to every later write as well as
                // the factory's.
                _CustomerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        /// <summary>
        /// Backing field for SellerOrderSerialNo. It starts as null.
        /// </summary>
        private global::System.String _SellerOrderSerialNo;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SellerOrderSerialNo
        {
            get
            {
                return _SellerOrderSerialNo;
            }
            set
            {
                ReportPropertyChanging("SellerOrderSerialNo");
                // SellerOrderSerialNo is checked for null like the other three required strings.
                // Its value is stored as passed, with no format check.
                _SellerOrderSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SellerOrderSerialNo");
                ReportPropertyChanged("SellerOrderSerialNo");
            }
        }
        /// <summary>
        /// DateTime field. It defaults to DateTime.MinValue when the factory is bypassed.
        /// </summary>
        private global::System.DateTime _OrderCreatedOn;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OrderCreatedOn
        {
            get
            {
                return _OrderCreatedOn;
            }
            set
            {
                ReportPropertyChanging("OrderCreatedOn");
                // OrderCreatedOn is stored with its Kind intact. No conversion or range clamp
                // happens here.
                _OrderCreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderCreatedOn");
                ReportPropertyChanged("OrderCreatedOn");
            }
        }
        /// <summary>
        /// Int64 backing field, so CustomerId ranges up to 9223372036854775807. Its default is 0.
        /// </summary>
        private global::System.Int64 _CustomerId;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                ReportPropertyChanging("CustomerId");
                // A long passes through SetValidValue unchanged. Zero and negative ids are not
                // rejected by this setter.
                _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
            }
        }
        /// <summary>
        /// Backing field for CustomerCode. It starts as null.
        /// </summary>
        private global::System.String _CustomerCode;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // The false argument means a null CustomerCode throws. Blank codes still pass.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        /// <summary>
        /// Decimal field for OrderRate. Its default of 0 applies only when the factory is bypassed.
        /// </summary>
        private global::System.Decimal _OrderRate;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal OrderRate
        {
            get
            {
                return _OrderRate;
            }
            set
            {
                ReportPropertyChanging("OrderRate");
                // OrderRate is stored as given. No amount in this class is multiplied by it here.
                _OrderRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderRate");
                ReportPropertyChanged("OrderRate");
            }
        }
        /// <summary>
        /// Decimal backing field for GoodsAmount. It starts at 0.
        /// </summary>
        private global::System.Decimal _GoodsAmount;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal GoodsAmount
        {
            get
            {
                return _GoodsAmount;
            }
            set
            {
                ReportPropertyChanging("GoodsAmount");
                // Negative amounts are accepted, since SetValidValue performs no sign check on
                // decimals.
                _GoodsAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GoodsAmount");
                ReportPropertyChanged("GoodsAmount");
            }
        }
        /// <summary>
        /// Decimal backing field for CN2CNFreight. It starts at 0.
        /// </summary>
        private global::System.Decimal _CN2CNFreight;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CN2CNFreight
        {
            get
            {
                return _CN2CNFreight;
            }
            set
            {
                ReportPropertyChanging("CN2CNFreight");
                // Freight is stored independently of GoodsAmount, and neither value is summed into
                // a total here.
                _CN2CNFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2CNFreight");
                ReportPropertyChanged("CN2CNFreight");
            }
        }
        /// <summary>
        /// Decimal backing field for RefundGoodsAmount. It defaults to 0.
        /// </summary>
        private global::System.Decimal _RefundGoodsAmount;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal RefundGoodsAmount
        {
            get
            {
                return _RefundGoodsAmount;
            }
            set
            {
                ReportPropertyChanging("RefundGoodsAmount");
                // RefundGoodsAmount is not compared with GoodsAmount, so a refund larger than the
                // goods amount is stored as given.
                _RefundGoodsAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RefundGoodsAmount");
                ReportPropertyChanged("RefundGoodsAmount");
            }
        }
        /// <summary>
        /// Decimal backing field for RefundCN2CNFreight. It defaults to 0.
        /// </summary>
        private global::System.Decimal _RefundCN2CNFreight;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal RefundCN2CNFreight
        {
            get
            {
                return _RefundCN2CNFreight;
            }
            set
            {
                ReportPropertyChanging("RefundCN2CNFreight");
                // RefundCN2CNFreight is stored without any check against CN2CNFreight.
                _RefundCN2CNFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RefundCN2CNFreight");
                ReportPropertyChanged("RefundCN2CNFreight");
            }
        }
        /// <summary>
        /// Decimal backing field for DiscountTypeAmount. It defaults to 0.
        /// </summary>
        private global::System.Decimal _DiscountTypeAmount;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DiscountTypeAmount
        {
            get
            {
                return _DiscountTypeAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountTypeAmount");
                // DiscountTypeAmount is required, with no range limit applied in this setter.
                _DiscountTypeAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountTypeAmount");
                ReportPropertyChanged("DiscountTypeAmount");
            }
        }
        /// <summary>
        /// Backing field for the last required decimal, DiscountAmount. It is declared ahead of its
        /// property like the other fields here.
        /// </summary>
        private global::System.Decimal _DiscountAmount;
        
        /// <summary>
        /// 没有可用于该属性的文档
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountAmount");
                // This is the final setter. As with every non-key column, it reports both
                // notifications on every write, even when the amount is unchanged.
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
            }
        }
        #endregion

    }
}
