/*
 * Holds one row of the conflict_DIC_ShopsType entity as an Entity Framework EntityObject, using
 * the same per-property pattern as conflict_DIC_ServiceWithholdAuditStatus. Each setter reports
 * the change before and after writing its private field, and only the two key setters,
 * C___inserted_date and C___row_id, first check whether the value actually differs. Its audit
 * columns are CreateBy, CreateOn and ModifiedBy, with int identifiers and no name columns, and it
 * adds the strings ThName and IdName. Code that copies values between the two conflict classes
 * therefore has to map these audit columns by hand and widen int identifiers to long.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps to the conflict_DIC_ShopsType entity in the PelbeRex_DevelopeModel model. It has the
    /// same conflict columns and the same composite key as conflict_DIC_ServiceWithholdAuditStatus,
    /// but different record columns.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_ShopsType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class conflict_DIC_ShopsType : EntityObject
    {
        /// <summary>
        /// Backing fields for each mapped column, assigned only inside the property setters so that
        /// no write skips change tracking. Value-type columns use Nullable&lt;T&gt; wherever the
        /// property is marked IsNullable=true.
        /// </summary>
        private System.Nullable<int> _C___originator_id;
        private System.Nullable<int> _C___origin_datasource;
        private string _C___tranid;
        private System.Nullable<int> _C___conflict_type;
        private System.Nullable<bool> _C___is_winner;
        private byte[] _C___pre_version;
        private System.Nullable<int> _C___reason_code;
        private string _C___reason_text;
        private byte[] _C___update_bitmap;
        /// <summary>
        /// This key field is a non-nullable DateTime, so until it is set it holds
        /// DateTime.MinValue, not null.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        /// <summary>
        /// The binary half of the key; equality for it is decided by comparing bytes, not
        /// references.
        /// </summary>
        private byte[] _C___row_id;
        private byte[] _C___change_id;
        private System.Nullable<byte> _ID;
        private string _Code;
        private string _EnName;
        private string _CnName;
        private System.Nullable<int> _DataIndex;
        private System.Nullable<byte> _DeletionStateCode;
        /// <summary>
        /// CreateBy and ModifiedBy are Nullable&lt;int&gt; here, where the other conflict class
        /// uses long, so values above int.MaxValue (2147483647) cannot be stored in this entity.
        /// </summary>
        private System.Nullable<int> _CreateBy;
        private System.Nullable<global::System.DateTime> _CreateOn;
        private System.Nullable<int> _ModifiedBy;
        private System.Nullable<global::System.DateTime> _ModifiedOn;
        private string _Remark;
        private System.Nullable<global::System.Guid> _UniqueId;
        private string _ThName;
        private string _IdName;
        
        /// <summary>
        /// Create a new conflict_DIC_ShopsType object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_ShopsType Createconflict_DIC_ShopsType(global::System.DateTime c___inserted_date, byte[] c___row_id)
        {
            // The factory fills only the two key columns through their setters. Those setters skip
            // a value equal to the current one, such as DateTime.MinValue for a fresh instance.
            // All other properties stay null.
            return new conflict_DIC_ShopsType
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
        public System.Nullable<int> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                // The changing report runs before the assignment so an attached entity's tracker
                // can record the prior value. The changed report after it flags the column as
                // modified. Moving the assignment outside this pair would hide the write from the
                // tracker.
                this.ReportPropertyChanging("C___originator_id");
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                this.ReportPropertyChanged("C___originator_id");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                this.ReportPropertyChanging("C___origin_datasource");
                // A Nullable<int> goes through SetValidValue without a nullability flag, since
                // null is legal for the type itself.
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                this.ReportPropertyChanging("C___tranid");
                // The true argument lets this string be null, consistent with IsNullable=true on
                // its attribute.
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                this.ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<bool> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                this.ReportPropertyChanging("C___is_winner");
                // A nullable bool can be true, false or null. This class attaches no meaning to
                // any of the three states.
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___pre_version
        {
            get
            {
                // Every binary property reads through StructuralObject.GetValidValue rather than
                // returning the field directly. A null field yields null.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                this.ReportPropertyChanging("C___pre_version");
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                this.ReportPropertyChanging("C___reason_code");
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                this.ReportPropertyChanging("C___reason_text");
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                this.ReportPropertyChanging("C___update_bitmap");
                // The binary value is nullable here (flag true), so clearing it to null is
                // accepted.
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                return _C___inserted_date;
            }
            set
            {
                // The key setter only reports and writes when the value differs. Entity Framework
                // refuses key changes on tracked entities, so reassigning the same timestamp must
                // stay a no-op. For example, assigning the loaded value back raises nothing.
                if (_C___inserted_date != value)
                {
                    this.ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] C___row_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // The content comparison means a fresh array holding the same bytes as the stored
                // one is treated as unchanged, so no key-change events fire.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    this.ReportPropertyChanging("C___row_id");
                    // The false argument makes SetValidValue refuse null for this key column, in
                    // line with IsNullable=false.
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                this.ReportPropertyChanging("C___change_id");
                // Not a key column, so there is no equality check. Assigning the same bytes again
                // still reports a change.
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<byte> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                // Nullable byte ID outside the key: it holds 0 to 255 or null, and this class
                // enforces no uniqueness.
                _ID = StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                this.ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is stored as given, with no ordering or duplicate checks in this
                // class.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // The deletion state is stored as a nullable byte only. No filtering or deletion
                // follows from its value here.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                this.ReportPropertyChanging("CreateBy");
                // The creator id is stored as a nullable int with no lookup against any user table
                // in this class.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                this.ReportPropertyChanging("CreateOn");
                // The timestamp is stored unchanged. This setter does no Kind or time zone
                // conversion and never fills in the current time.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // A nullable Guid that this class never generates, so it stays null until it is
                // assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                this.ReportPropertyChanging("ThName");
                // ThName and IdName follow the same nullable-string pattern as EnName and CnName.
                // Any length limit is left to the model and the database.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                this.ReportPropertyChanging("IdName");
                // The property name string must match exactly in all three calls, because the
                // tracker uses it to locate the mapped column.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
    }
}
