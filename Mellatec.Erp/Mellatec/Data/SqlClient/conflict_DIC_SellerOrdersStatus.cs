/*
 * Defines an Entity Framework EntityObject mapped to the EDM entity type
 * conflict_DIC_SellerOrdersStatus in the PelbeRex_DevelopeModel namespace, with one tracked scalar
 * property per column. Every setter follows the same sequence: a partial Changing hook,
 * ReportPropertyChanging to the change tracker, validation and storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Only
 * C___inserted_date and C___row_id form the entity key. They are non-nullable, they are the two
 * values the static factory takes, and they are the only setters that skip all work when the new
 * value equals the stored one. Because the class and its hooks are partial, another part of the
 * class can add logic without changing these members.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    [Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_SellerOrdersStatus")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class conflict_DIC_SellerOrdersStatus : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new conflict_DIC_SellerOrdersStatus object.
        /// </summary>
        /// <param name="_C___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="_C___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_SellerOrdersStatus Createconflict_DIC_SellerOrdersStatus(global::System.DateTime _C___inserted_date, byte[] _C___row_id)
        {
            // The factory builds the instance with the implicit public parameterless constructor.
            // It then assigns the two key properties through their setters, so the same
            // comparison, validation and notifications run as for any later assignment. Every
            // other property is left at its default, which is null for all of them.
            conflict_DIC_SellerOrdersStatus conflict_DIC_SellerOrdersStatus = new conflict_DIC_SellerOrdersStatus();
            // The key setter first compares against the field's default, DateTime.MinValue.
            // Passing DateTime.MinValue here therefore leaves the object untouched and raises no
            // notification, while any other date runs the full set sequence.
            conflict_DIC_SellerOrdersStatus.C___inserted_date = _C___inserted_date;
            // C___row_id is compared by content against the field, which starts as null. The array
            // is stored through SetValidValue only when it differs from that field.
            conflict_DIC_SellerOrdersStatus.C___row_id = _C___row_id;
            return conflict_DIC_SellerOrdersStatus;
        }
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=false with IsNullable=true marks an ordinary nullable column.
        /// DataMember puts the property in data contract serialization, and the class-level
        /// IsReference=true setting preserves object references during that serialization.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                // The hooks run in a fixed order around the tracker calls. The Changing hook sees
                // the incoming value while the field still holds the old one. The Changed hook
                // runs only after the new value has been stored and reported.
                this.OnC___originator_idChanging(value);
                // ReportPropertyChanging must come before the field is overwritten so the change
                // tracker and any PropertyChanging listeners can still see the old value. Moving
                // it after the assignment would hide the original value from them.
                this.ReportPropertyChanging("C___originator_id");
                // The overload of SetValidValue for nullable value types takes no nullability
                // flag, so null is accepted and stored as is.
                this._C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                // Unlike the key setters, this setter has no equality check. Assigning the value
                // it already holds still raises both notifications and both hooks, so a tracked
                // entity can be reported as changed with no real difference.
                this.ReportPropertyChanged("C___originator_id");
                this.OnC___originator_idChanged();
            }
        }
        /// <summary>
        /// Backing field that the getter returns directly. It is null until a value is assigned.
        /// </summary>
        private global::System.Nullable<int> _C___originator_id;
        /// <summary>
        /// These partial hooks are only declared here; another part of this partial class may
        /// implement them to inspect the incoming value or react after the change. Without an
        /// implementation, the language removes the calls in the setter together with the
        /// evaluation of their arguments.
        /// </summary>
        partial void OnC___originator_idChanging(global::System.Nullable<int> value);
        partial void OnC___originator_idChanged();
        
        /// <summary>
        /// Same nullable int pattern as C___originator_id. Null is allowed, no range is checked,
        /// and no change comparison happens before notifying.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                this.OnC___origin_datasourceChanging(value);
                this.ReportPropertyChanging("C___origin_datasource");
                // Any int or null passes through SetValidValue unchanged. For example, -1 and
                // int.MaxValue are stored exactly as given.
                this._C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
                this.OnC___origin_datasourceChanged();
            }
        }
        private global::System.Nullable<int> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<int> value);
        partial void OnC___origin_datasourceChanged();
        
        /// <summary>
        /// String columns pass true as the isNullable argument of SetValidValue, so a null string
        /// is accepted. The flag must stay consistent with IsNullable=true in the attribute,
        /// because a false flag makes SetValidValue throw on null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                this.OnC___tranidChanging(value);
                this.ReportPropertyChanging("C___tranid");
                // No length or content check happens here, so an empty string and null are stored
                // as two distinct values.
                this._C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
                this.OnC___tranidChanged();
            }
        }
        private string _C___tranid;
        partial void OnC___tranidChanging(string value);
        partial void OnC___tranidChanged();
        
        /// <summary>
        /// Stored as a nullable int with no range check and no interpretation in this class. Any
        /// int or null is kept exactly as assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                this.OnC___conflict_typeChanging(value);
                this.ReportPropertyChanging("C___conflict_type");
                this._C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
                this.OnC___conflict_typeChanged();
            }
        }
        private global::System.Nullable<int> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<int> value);
        partial void OnC___conflict_typeChanged();
        
        /// <summary>
        /// Three-state value: true, false or null. Null stays distinct from false and is stored
        /// unchanged.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                this.OnC___is_winnerChanging(value);
                this.ReportPropertyChanging("C___is_winner");
                this._C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
                this.OnC___is_winnerChanged();
            }
        }
        private global::System.Nullable<bool> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<bool> value);
        partial void OnC___is_winnerChanged();
        
        /// <summary>
        /// Binary columns send both reads and writes through StructuralObject helpers. The getter
        /// calls GetValidValue instead of returning the field, and the setter passes true as
        /// isNullable so a null array can be stored.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___pre_version
        {
            get
            {
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                this.OnC___pre_versionChanging(value);
                this.ReportPropertyChanging("C___pre_version");
                // This binary setter has no BinaryEquals check. An array whose bytes match the
                // stored one still raises both notifications and both hooks.
                this._C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
                this.OnC___pre_versionChanged();
            }
        }
        private byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(byte[] value);
        partial void OnC___pre_versionChanged();
        
        /// <summary>
        /// Nullable int with no range or meaning enforced here. It is stored exactly as assigned,
        /// including null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                this.OnC___reason_codeChanging(value);
                this.ReportPropertyChanging("C___reason_code");
                this._C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
                this.OnC___reason_codeChanged();
            }
        }
        private global::System.Nullable<int> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<int> value);
        partial void OnC___reason_codeChanged();
        
        /// <summary>
        /// Nullable string with no length check here. Null and empty are both accepted and kept
        /// distinct.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                this.OnC___reason_textChanging(value);
                this.ReportPropertyChanging("C___reason_text");
                this._C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
                this.OnC___reason_textChanged();
            }
        }
        private string _C___reason_text;
        partial void OnC___reason_textChanging(string value);
        partial void OnC___reason_textChanged();
        
        /// <summary>
        /// Same nullable binary pattern as C___pre_version: it is read through GetValidValue, null
        /// is accepted on write, and assignments are not compared before notifying.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                this.OnC___update_bitmapChanging(value);
                this.ReportPropertyChanging("C___update_bitmap");
                this._C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
                this.OnC___update_bitmapChanged();
            }
        }
        private byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(byte[] value);
        partial void OnC___update_bitmapChanged();
        
        /// <summary>
        /// This is one of the two entity key columns (EntityKeyProperty=true, IsNullable=false).
        /// Together with C___row_id it identifies the entity, so the pair must be unique, but
        /// neither column has to be unique by itself.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                return _C___inserted_date;
            }
            set
            {
                // Key setters compare first and do nothing when the value is unchanged. Because
                // the field defaults to DateTime.MinValue, assigning DateTime.MinValue to a fresh
                // object is a no-op, while any other value runs the hook, notify, store and notify
                // sequence.
                if ((_C___inserted_date != value))
                {
                    this.OnC___inserted_dateChanging(value);
                    this.ReportPropertyChanging("C___inserted_date");
                    // The DateTime overload of SetValidValue takes no nullability flag, since the
                    // property type itself cannot hold null.
                    this._C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                    this.OnC___inserted_dateChanged();
                }
            }
        }
        /// <summary>
        /// DateTime is a value type, so this field holds DateTime.MinValue until it is assigned.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();
        
        /// <summary>
        /// Second entity key column. It is binary and declared non-nullable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___row_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // BinaryEquals compares the arrays by content, not by reference. Assigning a new
                // array {1, 2} over a stored {1, 2} counts as no change, while {1, 3} runs the
                // full set sequence.
                if ((StructuralObject.BinaryEquals(_C___row_id, value) == false))
                {
                    this.OnC___row_idChanging(value);
                    this.ReportPropertyChanging("C___row_id");
                    // Unlike the other binary columns, this call passes false as isNullable. If a
                    // non-null stored id is replaced by null, the content check sees a difference
                    // and SetValidValue throws instead of storing the null.
                    this._C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                    this.OnC___row_idChanged();
                }
            }
        }
        /// <summary>
        /// Starts as null. The factory and the setter are the only places in the class that assign
        /// it.
        /// </summary>
        private byte[] _C___row_id;
        partial void OnC___row_idChanging(byte[] value);
        partial void OnC___row_idChanged();
        
        /// <summary>
        /// Nullable binary column with no content comparison, so every assignment notifies even
        /// when the bytes are identical.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                this.OnC___change_idChanging(value);
                this.ReportPropertyChanging("C___change_id");
                this._C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
                this.OnC___change_idChanged();
            }
        }
        private byte[] _C___change_id;
        partial void OnC___change_idChanging(byte[] value);
        partial void OnC___change_idChanged();
        
        /// <summary>
        /// Stored as a nullable byte, so any set value lies between 0 and 255. An int must be cast
        /// to byte first, and an unchecked cast of 256 yields 0. EntityKeyProperty is false, so
        /// this value plays no part in identifying the entity.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.OnIDChanging(value);
                this.ReportPropertyChanging("ID");
                this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
                this.OnIDChanged();
            }
        }
        private global::System.Nullable<byte> _ID;
        partial void OnIDChanging(global::System.Nullable<byte> value);
        partial void OnIDChanged();
        
        /// <summary>
        /// Nullable string with no format, length or uniqueness check in this class. Two entities
        /// can hold the same Code.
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
                this.OnCodeChanging(value);
                this.ReportPropertyChanging("Code");
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        
        /// <summary>
        /// Same nullable string pattern as Code: null is accepted and assignments are not compared
        /// before notifying.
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
                this.OnEnNameChanging(value);
                this.ReportPropertyChanging("EnName");
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
        
        /// <summary>
        /// Nullable string stored exactly as assigned, with the same set sequence as EnName.
        /// </summary>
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
                this.OnCnNameChanging(value);
                this.ReportPropertyChanging("CnName");
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
                this.OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
        
        /// <summary>
        /// Nullable int with no ordering or range rule enforced here. Null, negative values and
        /// duplicates across entities are all stored as given.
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
                this.OnDataIndexChanging(value);
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.OnDataIndexChanged();
            }
        }
        private global::System.Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(global::System.Nullable<int> value);
        partial void OnDataIndexChanged();
        
        /// <summary>
        /// Nullable byte like ID, so a value is either null or between 0 and 255. Nothing in this
        /// class reads this code or excludes entities because of it.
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
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// Nullable int that the class's setters and factory never fill in on their own. It holds
        /// only what a caller assigns.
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
                this.OnCreateByChanging(value);
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.OnCreateByChanged();
            }
        }
        private global::System.Nullable<int> _CreateBy;
        partial void OnCreateByChanging(global::System.Nullable<int> value);
        partial void OnCreateByChanged();
        
        /// <summary>
        /// Nullable DateTime, so unlike the C___inserted_date key it defaults to null rather than
        /// DateTime.MinValue. Nothing in this class stamps it automatically.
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
                this.OnCreateOnChanging(value);
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.OnCreateOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
        
        /// <summary>
        /// Nullable int holding only what a caller assigns. No setter in this class updates it when
        /// other properties change.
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
                this.OnModifiedByChanging(value);
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
                this.OnModifiedByChanged();
            }
        }
        private global::System.Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Nullable<int> value);
        partial void OnModifiedByChanged();
        
        /// <summary>
        /// Nullable DateTime that no other setter or the factory updates. Changing another property
        /// leaves this value as it was.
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
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        
        /// <summary>
        /// Free nullable string with no length check in this class. Null and empty are both
        /// accepted.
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
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
        
        /// <summary>
        /// Nullable Guid that starts as null. Neither the factory nor the setter generates one, so
        /// it stays null unless a caller assigns a value.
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
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// Same nullable string pattern as EnName and CnName. It is stored as assigned and notifies
        /// on every set.
        /// </summary>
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
                this.OnThNameChanging(value);
                this.ReportPropertyChanging("ThName");
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.OnThNameChanged();
            }
        }
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();
        
        /// <summary>
        /// Nullable string following the same set sequence as the other name columns. Null is
        /// accepted and no change comparison is made.
        /// </summary>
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
                this.OnIdNameChanging(value);
                this.ReportPropertyChanging("IdName");
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.OnIdNameChanged();
            }
        }
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();
        #endregion

    }
}
