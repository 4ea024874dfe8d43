/*
 * Defines an Entity Framework entity for a lookup row with a byte key, a code, six name strings, a
 * sort index, a deletion state, audit user and time columns, a remark and a Guid. Every setter
 * wraps its write between ReportPropertyChanging and ReportPropertyChanged, so the change tracker
 * records the old value and then the new one. Only the key setter skips equal values. Every column
 * except the key is nullable, as both the IsNullable attributes and the true flag passed to the
 * string SetValidValue calls state.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Multilingual lookup entity mapped to FinanceCreateType, keyed by a one-byte ID. The key
    /// allows at most 256 distinct rows.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FinanceCreateType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FinanceCreateType : EntityObject
    {
        /// <summary>
        /// 创建新的 FinanceCreateType 对象。
        /// </summary>
        /// <param name="id">ID 初始值。</param>
        public static FinanceCreateType CreateFinanceCreateType(global::System.Byte id)
        {
            // Only the key is set here. Every other column is nullable, so the object is complete
            // with ID alone.
            return new FinanceCreateType() { ID = id };
        }
        #region 基元属性
        /// <summary>
        /// ID is the entity key, and its type limits values to 0 through 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            // Getters only return the backing field and raise no notification, so reads never
            // affect change tracking.
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the current ID does nothing, so no change is reported for an attached
                // entity's key unless the value really differs.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // SetValidValue returns the byte as given, and the type itself sets the range.
                    // An int of 300 cast to byte in an unchecked context becomes 44 (300 minus
                    // 256) before it reaches this setter, so two different source numbers can map
                    // to the same key.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Changed is raised only after the field holds the new key, so handlers that
                    // read ID see the updated value. It pairs with the Changing call above for the
                    // same name.
                    this.ReportPropertyChanged("ID");
                }
            }
        }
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
                // Unlike ID, this setter has no equality check, so assigning the same Code again
                // still sends Changing and Changed to the tracker.
                this.ReportPropertyChanging("Code");
                // Code is nullable. Callers that look rows up by Code must handle null.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                // The name strings passed to both report calls must match the mapped property
                // name, because the tracker looks the member up by that text. Renaming the
                // property means changing these strings too.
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
                // The true argument lets null through. With false, SetValidValue would throw on
                // null instead of storing it.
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
                // This call checks only for null and makes no length or content check, so text of
                // any length reaches the stored field unchanged.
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
                // As with the strings, assigning an unchanged number still reports a change, and
                // assigning null stores no index.
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is nullable. Any code ordering by it has to decide where null rows
                // fall.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        /// <summary>
        /// Nullable Int32 field that starts as null, so a new object has no DataIndex until one is
        /// set.
        /// </summary>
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
                // Values are null or a byte from 0 through 255, and nothing here limits which
                // codes are allowed.
                this.ReportPropertyChanging("DeletionStateCode");
                // Unlike the ledger entity, DeletionStateCode is nullable here, so a row may have
                // no deletion state at all.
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
                // CreateBy and ModifiedBy are Int32 values, while the ledger's AuditedById is
                // Int64. Values do not carry across these fields without a range check.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                // Null means no creator is recorded, and 2147483647 is the largest value the Int32
                // column can hold.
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
                // CreateOn and CreateBy have separate setters, so setting one leaves the other
                // unchanged. Keeping the pair consistent is up to the caller.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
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
                // ModifiedBy and ModifiedOn are also independent, so updating both takes two
                // assignments and two rounds of notifications.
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
                // Each setter reports under its own property name, so assigning only this value
                // marks only ModifiedOn in the tracker.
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
                // Remark takes null like the other strings, since true is passed as the nullable
                // flag.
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
                // UniqueId is not an EntityKeyProperty, so changing it on an attached entity is
                // tracked as an ordinary column change, not a key change.
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is only a nullable data column here and not the key. ID identifies the
                // row.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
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
                // ThName, IdName, KHName and VNName follow the same nullable-string pattern as
                // EnName and CnName. A missing translation is stored as null rather than rejected.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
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
                // IdName is a nullable name column handled exactly like ThName.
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
                // KHName stores null or any string and reports a change on every assignment.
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
                // VNName ends the property list. Any new column would follow the same sequence of
                // changing, validate, store and changed.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion
    }
}
