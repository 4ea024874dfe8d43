/*
 * Holds one row of the conflict_DIC_ServiceWithholdAuditStatus entity as an Entity Framework
 * EntityObject. The row has conflict columns prefixed C___ followed by record columns such as
 * Code, the name strings, audit fields and Remark. Each value lives in a private backing field
 * written only through its public setter, and each setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context's change tracker sees the
 * old and the new value. The entity key is the pair C___inserted_date and C___row_id. The static
 * factory sets just those two, and only their setters skip the notifications when the new value
 * equals the current one.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps to the conflict_DIC_ServiceWithholdAuditStatus entity in the PelbeRex_DevelopeModel
    /// model, so this class, its property names and the model must stay in step. IsReference=true
    /// makes the data contract serializer keep object identity, so an instance reached twice in one
    /// graph is written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_ServiceWithholdAuditStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class conflict_DIC_ServiceWithholdAuditStatus : EntityObject
    {
        /// <summary>
        /// Backing fields, one per mapped column. Nothing in this class assigns them except the
        /// property setters, so every stored change passes through the change-tracking calls. A
        /// Nullable&lt;T&gt; field mirrors IsNullable=true on its property, and null means the
        /// column holds no value.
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
        /// The first key column is a plain DateTime, not a nullable one. An instance that was never
        /// given a value therefore holds default(DateTime), which is DateTime.MinValue, rather than
        /// null.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        /// <summary>
        /// The second half of the composite key is kept as a raw byte array. Its setter compares
        /// arrays by content, not by reference, before deciding whether anything changed.
        /// </summary>
        private byte[] _C___row_id;
        private byte[] _C___change_id;
        /// <summary>
        /// ID is not part of the entity key (its property has EntityKeyProperty=false). It is a
        /// nullable byte, so it holds 0 to 255 or null, and this class does nothing to keep it
        /// unique.
        /// </summary>
        private System.Nullable<byte> _ID;
        private string _Code;
        private string _EnName;
        private string _CnName;
        private System.Nullable<int> _DataIndex;
        private System.Nullable<byte> _DeletionStateCode;
        /// <summary>
        /// The creator and modifier identifiers are nullable longs here. Their matching name
        /// columns are separate strings, and nothing in this class keeps an id and its name
        /// consistent.
        /// </summary>
        private System.Nullable<long> _CreatedById;
        private System.Nullable<global::System.DateTime> _CreatedOn;
        private System.Nullable<long> _ModifiedById;
        private string _CreatedByName;
        private System.Nullable<global::System.DateTime> _ModifiedOn;
        private string _ModifiedByName;
        private System.Nullable<global::System.Guid> _UniqueId;
        private string _Remark;
        
        /// <summary>
        /// Create a new conflict_DIC_ServiceWithholdAuditStatus object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_ServiceWithholdAuditStatus Createconflict_DIC_ServiceWithholdAuditStatus(global::System.DateTime c___inserted_date, byte[] c___row_id)
        {
            // The object initializer runs the public setters, so even a new, detached instance
            // goes through the key setters' equality checks. For example, passing
            // DateTime.MinValue leaves C___inserted_date at the value it already holds and raises
            // no notification. Every other column stays null until it is assigned.
            return new conflict_DIC_ServiceWithholdAuditStatus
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
                // The changing notice has to come before the field is overwritten so that, on an
                // attached entity, the tracker can capture the original value. The changed notice
                // afterwards marks the property as modified. Without this pair the tracker would
                // not see the write.
                this.ReportPropertyChanging("C___originator_id");
                // For Nullable<int> no nullability flag is passed, because null is already a valid
                // value of the type. That matches IsNullable=true on the attribute.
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
                // String columns pass an explicit nullability argument. It is true here, so null
                // is accepted, and it must agree with IsNullable on the attribute above.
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
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                // A nullable bool has three states, true, false and null. This class gives none of
                // them a meaning and applies no default.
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
                // Binary columns are read through StructuralObject.GetValidValue rather than
                // returned straight from the field. Every byte[] property in this class follows
                // that pattern, and a null field reads back as null.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                this.ReportPropertyChanging("C___pre_version");
                // The true flag lets this binary column be cleared to null, matching
                // IsNullable=true.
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
                // Like the other Nullable<int> columns, it takes any int or null. No range or code
                // list is checked here.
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
                // Key property: the guard compares before reporting, so assigning the value
                // already held does nothing and raises no events. Entity Framework does not let
                // the key of a tracked entity change, so only a genuinely different value reaches
                // the notification calls. For example, setting 10:00 when the field already holds
                // 10:00 skips the whole block.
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
                // BinaryEquals compares contents, so assigning a new array {1,2} over a stored
                // {1,2} counts as unchanged and reports no key change. A plain != would compare
                // references and report one.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    this.ReportPropertyChanging("C___row_id");
                    // The false flag makes SetValidValue reject null for this key column, matching
                    // IsNullable=false.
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
                // C___change_id is a nullable binary column outside the key, so its setter has no
                // equality guard. Every assignment reports a change, even one with identical
                // bytes.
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
                // ID is not a key member, so there is no guard here either, and assigning the same
                // number still fires both notifications.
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
                // The string passed to the report calls and to SetValidValue has to be the exact
                // property name. That name is how the tracker and any error message identify the
                // column.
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
                // DataIndex is stored as given, and this class neither enforces ordering nor
                // checks for duplicate index values.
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
                // The deletion state is a nullable byte, 0 to 255 or null. This class only stores
                // it and does not filter rows or delete anything based on it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<long> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // A DateTime? is stored exactly as given. This setter does no time zone or Kind
                // conversion, and it does not fill the value in automatically.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // The name is accepted as any string, including empty or null, with no length
                // check in this class. Any length limit belongs to the model or the database
                // column.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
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
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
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
                // A Guid? accepts null, and this class never generates one, so a new instance has
                // no UniqueId until a caller assigns it.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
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
                // A property added after this one needs the same pair of attributes and the same
                // changing/changed calls, using its exact name, to be mapped and tracked like the
                // others.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
    }
}
