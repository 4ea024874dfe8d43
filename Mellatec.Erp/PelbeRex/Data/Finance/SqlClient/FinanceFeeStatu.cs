/*
 * Defines a second Entity Framework lookup entity with the same columns as FinanceCreateType: a
 * byte ID key, a nullable code, six nullable name strings, a sort index, a deletion state, audit
 * columns, a remark and a Guid. The static factory builds an instance with only the key set. Each
 * property setter reports the change, validates through SetValidValue, stores the field and then
 * reports completion. Only the key setter compares the old and new values first.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Multilingual lookup entity mapped to FinanceFeeStatu, with the same shape and rules as
    /// FinanceCreateType and a one-byte ID key.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FinanceFeeStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FinanceFeeStatu : EntityObject
    {
        /// <summary>
        /// 创建新的 FinanceFeeStatu 对象。
        /// </summary>
        /// <param name="id">ID 初始值。</param>
        public static FinanceFeeStatu CreateFinanceFeeStatu(global::System.Byte id)
        {
            // Only the key is required, and all other columns may stay null.
            return new FinanceFeeStatu() { ID = id };
        }
        #region 基元属性
        /// <summary>
        /// ID is the entity key and holds values from 0 through 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            // Reads return the stored field and do not touch the change tracker.
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard keeps a same-value assignment from reporting a key change on
                // a tracked entity.
                if (_ID != value)
                {
                    // Changing must be reported before the field is written so the tracker keeps
                    // the original value.
                    this.ReportPropertyChanging("ID");
                    // The byte type limits the key to 0 through 255, and SetValidValue returns it
                    // as given. An int such as 511 cast to byte unchecked arrives here as 255 (511
                    // minus 256).
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Reporting Changed after the write completes the pair opened by Changing. The
                    // two calls must name the same property and come in this order.
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key, written only by the ID setter with its equality guard.
        /// </summary>
        private global::System.Byte _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // This setter reports a change even when the value is unchanged, which marks Code
                // modified on the next save.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                // Changed follows the write, so listeners read the new Code.
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                this.ReportPropertyChanging("EnName");
                // The true flag matches IsNullable=true in the attribute above. The two must
                // agree, or null would be rejected at assignment even though the model allows it.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                // CnName follows the same sequence as EnName, so it accepts null and text of any
                // length.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                // DataIndex takes any Int32, including negative values, or null.
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is nullable, so sorting by it must treat null explicitly.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                // Changed names DataIndex as well, so the tracker marks only that column.
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // When not null, the code is a byte from 0 through 255, and this setter does not
                // restrict it further.
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is nullable here, so null and 0 are different stored states.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                this.ReportPropertyChanging("CreateBy");
                // CreateBy holds null or an Int32 up to 2147483647, so a wider number must be
                // range-checked before it is assigned.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                this.ReportPropertyChanging("CreateOn");
                // CreateOn and ModifiedOn are nullable, and no setter fills them automatically. A
                // new row has null dates unless the caller assigns them.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                // The timestamp is stored as passed in, with no check that it comes before
                // ModifiedOn.
                this.ReportPropertyChanged("CreateOn");
            }
        }
        /// <summary>
        /// Nullable DateTime field that starts as null on a new instance.
        /// </summary>
        private Nullable<global::System.DateTime> _CreateOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // ModifiedBy is set separately from ModifiedOn, so recording an edit takes two
                // assignments, each with its own notifications.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // As with every non-key setter here, assigning the same ModifiedOn again is still
                // reported to the tracker.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark accepts null because the nullable flag is true.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is not marked as a key, so changing it on an attached entity is tracked
                // as an ordinary modification.
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is not the key here, and null is allowed.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// Holds null until a Guid is assigned, since the factory does not set one.
        /// </summary>
        private Nullable<global::System.Guid> _UniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                this.ReportPropertyChanging("ThName");
                // Each language name is independent and nullable, so any fallback between
                // languages is handled by callers.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                // Changed for ThName closes the pair, and no other column is marked by this
                // assignment.
                this.ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                this.ReportPropertyChanging("IdName");
                // IdName, KHName and VNName repeat the ThName pattern, each with its own property
                // name in the report calls.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                this.ReportPropertyChanging("KHName");
                // KHName reports under its own name, so the translation columns are tracked one by
                // one.
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                this.ReportPropertyChanging("VNName");
                // The string passed to both report calls must equal the property name, since the
                // tracker finds the member by that text.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        /// <summary>
        /// Last backing field. Serialization goes through the DataMember properties, not these
        /// fields.
        /// </summary>
        private global::System.String _VNName;
        #endregion
    }
}
