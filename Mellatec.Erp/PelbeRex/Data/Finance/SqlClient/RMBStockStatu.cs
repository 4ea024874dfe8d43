/*
 * Maps one row of a status lookup table to an Entity Framework entity: a byte key, a code, six
 * nullable name columns, a DataIndex number, a deletion state code, audit columns, a remark and a
 * Guid. Each property wraps a private field, and each setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged. That lets an object context tracking the
 * instance record the original value and mark the column modified. Only the ID setter skips a
 * write when the value is unchanged; every other setter reports on each assignment, equal or not.
 * The data-contract attribute with IsReference set keeps object identity when instances are
 * serialized, so one status shared by several objects is written once.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// Lookup entity for yuan stock statuses, with the same shape as RemittancesStatu: a one-byte
    /// key and nullable per-language names.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RMBStockStatu")]
    [global::System.Serializable()]
    public class RMBStockStatu : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Starts at 0, the byte default, so an instance built with new and no ID assignment
        /// carries key 0.
        /// </summary>
        private byte _ID;
        /// <summary>
        /// Every string field starts as null, and each string setter passes true to SetValidValue,
        /// so null remains a valid stored value for all of them.
        /// </summary>
        private string _Code;
        private string _EnName;
        private string _CnName;
        /// <summary>
        /// Nullable value fields start with no value, which is distinct from 0 or a default date.
        /// </summary>
        private global::System.Nullable<int> _DataIndex;
        private global::System.Nullable<byte> _DeletionStateCode;
        /// <summary>
        /// Nothing in this class fills the audit ids or dates; a caller that wants them recorded
        /// must assign them before saving.
        /// </summary>
        private global::System.Nullable<int> _CreateBy;
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        private global::System.Nullable<int> _ModifiedBy;
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        private string _Remark;
        private global::System.Nullable<global::System.Guid> _UniqueId;
        /// <summary>
        /// ThName, IdName, KHName and VNName behave like EnName and CnName: each is independent and
        /// nullable, and none falls back to another when empty.
        /// </summary>
        private string _ThName;
        private string _IdName;
        private string _KHName;
        private string _VNName;
        
        /// <summary>
        /// Sets only the key. Every other column stays null until assigned.
        /// </summary>
        public static RMBStockStatu CreateRMBStockStatu(byte id)
        {
            // The initializer runs the ID setter. With id 0 the guard sees 0 equal to the default
            // field and writes nothing; with id 5 it reports and stores 5. On a new, detached
            // object the reports touch no state manager, so both paths leave only the key set.
            return new RMBStockStatu(){ID = id};
        }
        /// <summary>
        /// The byte key limits the table to 256 statuses. RMBStock.RMBStockStatusId holds values of
        /// this type.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ID
        {
            get
            {
                // Reads return the field directly; a getter never notifies the tracker or touches
                // the database.
                return _ID;
            }
            set
            {
                // Skipping equal values avoids reporting a key change. Entity Framework throws
                // when the key of an attached entity is reported as changed.
                if (_ID != value)
                {
                    // Changing must precede the write so the state manager keeps the original
                    // value. Changed after the write flags the property.
                    this.ReportPropertyChanging("ID");
                    // A byte has no invalid value here, so SetValidValue returns the given value
                    // and the key is stored as passed, anywhere from 0 through 255.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Code has no uniqueness, length or format check in this class; null, an empty string and
        /// duplicates across rows are all stored as given.
        /// </summary>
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
                // With no equality check, assigning an unchanged value still marks Code modified
                // for the next save.
                this.ReportPropertyChanging("Code");
                // The true argument lets null through. SetValidValue does not throw for null here.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// EnName and the other name setters copy the Code pattern, including its
        /// modified-on-every-assignment behaviour, so re-assigning a name to the same text still
        /// sends it in the next update.
        /// </summary>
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
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        /// <summary>
        /// No ordering or renumbering happens here: null, gaps and repeated DataIndex values are
        /// all accepted.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        /// <summary>
        /// Nullable, so a status row may have no deletion state. Filters on it must treat null
        /// separately from any code.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // The nullable byte overload of SetValidValue passes null through untouched, so
                // clearing the deletion state is a plain assignment of null.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Uses int for user ids, while RMBStock uses long. A conversion between them must be
        /// checked.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                this.ReportPropertyChanging("CreateBy");
                // The int value is stored as given; nothing here checks that the user exists.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        /// <summary>
        /// DateTime values are kept with whatever Kind they carry; this class converts no time
        /// zones and adds no default.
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
                this.ReportPropertyChanging("CreateOn");
                // CreateOn and ModifiedOn are independent; nothing here keeps ModifiedOn at or
                // after CreateOn.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        /// <summary>
        /// Changing any other property does not touch ModifiedBy or ModifiedOn; each setter reports
        /// only its own column.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// Remark is free text with the same null-accepting setter as the names.
        /// </summary>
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
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// Nullable and not the key, so it may repeat or be absent. Lookups by status go through
        /// ID.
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
                this.ReportPropertyChanging("UniqueId");
                // The factory never sets UniqueId, so an instance it creates keeps null here until
                // a Guid is assigned.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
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
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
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
                // IdName is used as it stands; its text is not linked to ID or to any other
                // column.
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                this.ReportPropertyChanging("KHName");
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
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
                // The string passed to both report calls must equal the property name, because the
                // tracker looks up the member by it; renaming the property without the strings
                // breaks reporting on tracked instances.
                this.ReportPropertyChanging("VNName");
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
    
    }
}
