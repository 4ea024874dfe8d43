/*
 * Defines an Entity Framework entity type whose instances hold one row of the mapped conceptual
 * type as scalar properties, keyed by the pair of the inserted date and the row id byte array.
 * Every property setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so an
 * attached ObjectContext is told about each edit before and after it happens. Each value passes
 * through StructuralObject.SetValidValue, and for strings and byte arrays its boolean argument
 * decides whether null is accepted. The static factory fills the only two non-nullable properties,
 * which are the key; every other property starts as null and can be set in any order. The class is
 * also marked for binary and data-contract serialization, with IsReference preserving shared
 * object references.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_WithholdReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class conflict_DIC_WithholdReason : EntityObject
    {
        /// <summary>
        /// Create a new conflict_DIC_WithholdReason object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_WithholdReason Createconflict_DIC_WithholdReason(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // The object initializer runs the key setters instead of writing the fields, so each
            // value goes through the equality guard and change reporting. The new object's date
            // field starts at default(DateTime). Passing DateTime.MinValue therefore makes the
            // guard see no change and skip the report, although the field still ends up holding
            // MinValue. Only the two key values are taken here, and every other property stays
            // null until it is assigned.
            return new conflict_DIC_WithholdReason
            {
                C___inserted_date = c___inserted_date,
                C___row_id = c___row_id,
            };
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___originator_id
        {
            get
            {
                return this._C___originator_id;
            }
            set
            {
                // Unlike the key setters further down, this setter has no equality check, so
                // assigning the value it already holds still raises both notifications. The
                // Changing call must come before the write and the Changed call after it, so the
                // tracker sees the old value first and the new one second.
                this.ReportPropertyChanging("C___originator_id");
                // For a nullable int, SetValidValue takes no null flag, so null is stored as
                // given, which IsNullable=true in the attribute allows.
                this._C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                this.ReportPropertyChanged("C___originator_id");
            }
        }
        /// <summary>
        /// Backing field, written in this file only through the setter above, so every change to it
        /// is reported.
        /// </summary>
        private Nullable<int> _C___originator_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___origin_datasource
        {
            get
            {
                return this._C___origin_datasource;
            }
            set
            {
                this.ReportPropertyChanging("C___origin_datasource");
                this._C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
            }
        }
        private Nullable<int> _C___origin_datasource;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___tranid
        {
            get
            {
                return this._C___tranid;
            }
            set
            {
                this.ReportPropertyChanging("C___tranid");
                // The true argument lets SetValidValue accept null for this string. The same flag
                // is passed by every nullable string and byte array property below, and only the
                // key byte array passes false.
                this._C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
            }
        }
        private string _C___tranid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___conflict_type
        {
            get
            {
                return this._C___conflict_type;
            }
            set
            {
                this.ReportPropertyChanging("C___conflict_type");
                this._C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
            }
        }
        private Nullable<int> _C___conflict_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> C___is_winner
        {
            get
            {
                return this._C___is_winner;
            }
            set
            {
                this.ReportPropertyChanging("C___is_winner");
                this._C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
            }
        }
        private Nullable<bool> _C___is_winner;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                // Byte-array getters go through StructuralObject.GetValidValue instead of
                // returning the field as the scalar getters do. Altering the contents of the
                // returned array does not go through the setter, so no change is reported for it.
                return StructuralObject.GetValidValue(this._C___pre_version);
            }
            set
            {
                this.ReportPropertyChanging("C___pre_version");
                // Assigning a byte array here reports a change even when the new array has the
                // same contents, because only the key byte array below compares contents before
                // reporting.
                this._C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
            }
        }
        private global::System.Byte[] _C___pre_version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___reason_code
        {
            get
            {
                return this._C___reason_code;
            }
            set
            {
                this.ReportPropertyChanging("C___reason_code");
                this._C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
            }
        }
        private Nullable<int> _C___reason_code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___reason_text
        {
            get
            {
                return this._C___reason_text;
            }
            set
            {
                this.ReportPropertyChanging("C___reason_text");
                this._C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
            }
        }
        private string _C___reason_text;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(this._C___update_bitmap);
            }
            set
            {
                this.ReportPropertyChanging("C___update_bitmap");
                this._C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
            }
        }
        private global::System.Byte[] _C___update_bitmap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                return this._C___inserted_date;
            }
            set
            {
                // Key setters compare first: when the new date equals the stored one, nothing is
                // reported or written, so assigning an unchanged key value is a no-op for the
                // change tracker.
                if (this._C___inserted_date != value)
                {
                    this.ReportPropertyChanging("C___inserted_date");
                    // DateTime is a non-nullable struct, so SetValidValue has no null case to
                    // check here, and any date, including MinValue, is stored.
                    this._C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                }
            }
        }
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until the factory or a caller
        /// assigns a different date through the setter.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                // Together with the inserted date, this array forms the composite entity key,
                // since both carry EntityKeyProperty=true. It is read through the same
                // GetValidValue path as the other byte arrays.
                return StructuralObject.GetValidValue(this._C___row_id);
            }
            set
            {
                // BinaryEquals compares the two arrays by content. Assigning a different array
                // object that holds the same bytes, for example two separate new byte[] {1, 2}, is
                // therefore treated as no change and skips both notifications.
                if (!StructuralObject.BinaryEquals(this._C___row_id, value))
                {
                    this.ReportPropertyChanging("C___row_id");
                    // Passing false makes SetValidValue reject a null array, matching
                    // IsNullable=false on this key. That check is reached only when the guard
                    // above has found a difference.
                    this._C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                }
            }
        }
        private global::System.Byte[] _C___row_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(this._C___change_id);
            }
            set
            {
                this.ReportPropertyChanging("C___change_id");
                this._C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
            }
        }
        private global::System.Byte[] _C___change_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                // ID is a nullable byte, so it holds 0 through 255 or null. It is not part of the
                // entity key, which remains the date and row id pair.
                this._ID = StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
            }
        }
        private Nullable<global::System.Byte> _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // Code accepts null, and the setter does not enforce uniqueness or any length
                // limit. Any string is stored as given.
                this._Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return this._EnName;
            }
            set
            {
                this.ReportPropertyChanging("EnName");
                this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return this._CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            get
            {
                return this._DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<int> _DataIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // Stored as a nullable byte like ID, so an int must be cast at the call site. In
                // an unchecked context (byte)300 wraps to 44 before it ever reaches this setter.
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                // Creator and modifier ids are nullable longs, wider than the byte ID above. Each
                // of these setters writes only its own field, so CreatedById and CreatedByName
                // stay in step only if callers set both.
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private Nullable<long> _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // Unlike the key date, this is a nullable DateTime, so null is allowed. The setter
                // stores whatever it is given and does not fill in the current time.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private Nullable<long> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // No comparison with CreatedOn is made, so a ModifiedOn earlier than CreatedOn is
                // stored as given.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is a nullable Guid outside the entity key. Nothing in this class
                // generates one, so it stays null until a caller assigns a value.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark follows the same pattern as the other nullable strings: null is accepted
                // and both notifications fire on every assignment, including a repeat of the
                // current text.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    }
}
