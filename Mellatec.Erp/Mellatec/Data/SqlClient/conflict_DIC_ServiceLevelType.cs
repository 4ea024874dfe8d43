/*
 * Defines an Entity Framework entity for the conceptual type conflict_DIC_ServiceLevelType,
 * combining C___ conflict columns with dictionary and audit columns. A caller builds one through
 * the static factory, which sets only the key members C___inserted_date and C___row_id, and then
 * assigns optional members through their setters. Every setter runs a partial Changing hook,
 * ReportPropertyChanging, a write through StructuralObject.SetValidValue, ReportPropertyChanged
 * and a partial Changed hook, in that order. Only the two key setters first compare the old and
 * new values and skip all of that on a match. Serializable and DataContract(IsReference=true) let
 * instances be serialized with shared references kept.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    [Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_ServiceLevelType")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class conflict_DIC_ServiceLevelType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new conflict_DIC_ServiceLevelType object.
        /// </summary>
        /// <param name="_C___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="_C___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_ServiceLevelType Createconflict_DIC_ServiceLevelType(global::System.DateTime _C___inserted_date, byte[] _C___row_id)
        {
            // This second conflict entity has the same shape as the seller order status one. Only
            // C___inserted_date and C___row_id are required, so the factory sets just those two.
            conflict_DIC_ServiceLevelType conflict_DIC_ServiceLevelType = new conflict_DIC_ServiceLevelType();
            // At this point the key setters' equality guards always pass, because the fresh
            // instance holds default values.
            conflict_DIC_ServiceLevelType.C___inserted_date = _C___inserted_date;
            // A null row id is stored without complaint here. The column's IsNullable=false only
            // takes effect at attach or save time.
            conflict_DIC_ServiceLevelType.C___row_id = _C___row_id;
            // The new instance belongs to no context yet. Every member other than the two keys
            // keeps its default until a setter is called, and that default is null for each of
            // them because they are all nullable types, strings or byte arrays.
            return conflict_DIC_ServiceLevelType;
        }
        #region Primitive Properties
        
        /// <summary>
        /// Every setter below runs the same sequence: the Changing hook, ReportPropertyChanging,
        /// validated assignment, ReportPropertyChanged, and the Changed hook.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___originator_id
        {
            // Reading any member goes straight to its backing field and raises no notification, so
            // reads never mark the entity modified.
            get
            {
                return _C___originator_id;
            }
            set
            {
                // The partial hook runs first and may throw to reject the value before the state
                // manager records anything.
                this.OnC___originator_idChanging(value);
                // The Changing report must precede the write so the state manager can keep the
                // original value for the update it generates.
                this.ReportPropertyChanging("C___originator_id");
                // Nullable<int> already admits null, so the SetValidValue overload without an
                // isNullable flag is used here and for the other value-type members.
                this._C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                // The Changed report follows the write, so the member is flagged modified and
                // listeners read the new value.
                this.ReportPropertyChanged("C___originator_id");
                // The Changed hook runs after the tracker already holds the new value. If it
                // throws, the new value stays stored and reported as changed.
                this.OnC___originator_idChanged();
            }
        }
        /// <summary>
        /// Starts as null, so an entity built by the factory has no value here until one is
        /// assigned.
        /// </summary>
        private global::System.Nullable<int> _C___originator_id;
        /// <summary>
        /// Declared only. When no other part of this partial class implements it, the call in the
        /// setter does nothing.
        /// </summary>
        partial void OnC___originator_idChanging(global::System.Nullable<int> value);
        /// <summary>
        /// Takes no argument, so an implementation reads the new value back through the property.
        /// </summary>
        partial void OnC___originator_idChanged();
        
        /// <summary>
        /// EntityKeyProperty=false with IsNullable=true marks an optional non-key column. Every
        /// member carries this pair except C___inserted_date and C___row_id, which form the key and
        /// are required.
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
                // This setter has no equality check. Assigning an unchanged value still reports a
                // change.
                this.OnC___origin_datasourceChanging(value);
                // The string must match the mapped property name, since the tracker uses it to
                // find the member whose original value it keeps.
                this.ReportPropertyChanging("C___origin_datasource");
                // The field changes between the two reports, so a PropertyChanging listener still
                // reads the old value here.
                this._C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                // This must name the same member as the Changing call just before it, or the
                // tracker rejects the pair.
                this.ReportPropertyChanged("C___origin_datasource");
                // Runs even when the value did not change, so a hook implementation cannot assume
                // the value differs from before.
                this.OnC___origin_datasourceChanged();
            }
        }
        private global::System.Nullable<int> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<int> value);
        partial void OnC___origin_datasourceChanged();
        
        /// <summary>
        /// Strings map as nullable members, so this and every string member below pass true to
        /// SetValidValue.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C___tranid
        {
            // Unlike the binary members, string members are read directly from the field without
            // GetValidValue.
            get
            {
                return _C___tranid;
            }
            set
            {
                // A hook implementation here sees the raw string, which may be null or empty,
                // before any tracking starts.
                this.OnC___tranidChanging(value);
                this.ReportPropertyChanging("C___tranid");
                // The true argument accepts null for this string; false would make SetValidValue
                // throw on null.
                this._C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
                this.OnC___tranidChanged();
            }
        }
        /// <summary>
        /// Null until assigned; no length limit is applied in this class.
        /// </summary>
        private string _C___tranid;
        partial void OnC___tranidChanging(string value);
        partial void OnC___tranidChanged();
        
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
                // The hook receives the nullable value as passed; a null here clears the field
                // rather than being skipped.
                this.OnC___conflict_typeChanging(value);
                // Reported before the write even when the value is null, so clearing the member
                // counts as a modification just like setting it.
                this.ReportPropertyChanging("C___conflict_type");
                // Any int or null is accepted; this class assigns no meaning to the values.
                this._C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
                this.OnC___conflict_typeChanged();
            }
        }
        private global::System.Nullable<int> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<int> value);
        partial void OnC___conflict_typeChanged();
        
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
                // This nullable flag keeps null distinct from false.
                this._C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                // After this report the member is flagged modified, so a save includes
                // C___is_winner in the update even if the same flag was reassigned.
                this.ReportPropertyChanged("C___is_winner");
                this.OnC___is_winnerChanged();
            }
        }
        /// <summary>
        /// A fresh entity holds null here, not false, so a check for false does not match an unset
        /// flag.
        /// </summary>
        private global::System.Nullable<bool> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<bool> value);
        partial void OnC___is_winnerChanged();
        
        /// <summary>
        /// Binary members map like strings: byte[] is a reference type, and the true flag in the
        /// setter lets null through.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___pre_version
        {
            get
            {
                // Binary members are read through GetValidValue, paired with SetValidValue in the
                // setter.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                // The hook gets the caller's array before SetValidValue handles it, so an
                // implementation can still reject a null or empty array.
                this.OnC___pre_versionChanging(value);
                this.ReportPropertyChanging("C___pre_version");
                // A null array is allowed, and it stays distinct from an empty one.
                this._C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
                // The Changed hook reads the stored array through the getter, which returns it via
                // GetValidValue.
                this.OnC___pre_versionChanged();
            }
        }
        private byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(byte[] value);
        partial void OnC___pre_versionChanged();
        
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
                // The Changing hook gets the incoming code, which may be negative or null, and is
                // the only place in this class that could restrict it.
                this.OnC___reason_codeChanging(value);
                this.ReportPropertyChanging("C___reason_code");
                // This value is stored without range checks.
                this._C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
                this.OnC___reason_codeChanged();
            }
        }
        private global::System.Nullable<int> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<int> value);
        partial void OnC___reason_codeChanged();
        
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
                // Null and empty strings are both stored as given.
                this._C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
                this.OnC___reason_textChanged();
            }
        }
        private string _C___reason_text;
        partial void OnC___reason_textChanging(string value);
        partial void OnC___reason_textChanged();
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___update_bitmap
        {
            get
            {
                // This binary member follows the same read and write pattern as the other byte
                // array members.
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                // The hook sees the new array before it is stored, even when its bytes match the
                // current ones.
                this.OnC___update_bitmapChanging(value);
                this.ReportPropertyChanging("C___update_bitmap");
                // There is no BinaryEquals guard here, so assigning equal contents is still
                // reported as a modification.
                this._C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
                this.OnC___update_bitmapChanged();
            }
        }
        /// <summary>
        /// Null until assigned, like the other optional byte arrays C___pre_version and
        /// C___change_id.
        /// </summary>
        private byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(byte[] value);
        partial void OnC___update_bitmapChanged();
        
        /// <summary>
        /// This member is half of the composite entity key, paired with C___row_id.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                // A parameterless construction without the factory reads DateTime.MinValue here,
                // the default of a non-nullable DateTime.
                return _C___inserted_date;
            }
            set
            {
                // Notifications are skipped when the value is unchanged. This keeps a
                // re-assignment of the key on a tracked entity from being reported as a key
                // change, which the Entity Framework refuses.
                if ((_C___inserted_date != value))
                {
                    // Example: a fresh instance holds DateTime.MinValue, so a factory call given
                    // DateTime.MinValue skips this block and fires no hooks or reports, while any
                    // other date runs the whole path.
                    this.OnC___inserted_dateChanging(value);
                    // Reached only for a real change, so on an attached entity this report is a
                    // genuine key change.
                    this.ReportPropertyChanging("C___inserted_date");
                    // A non-nullable DateTime cannot be null, so this call always receives a
                    // value.
                    this._C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                    // The Changed hook here fires only after a real key change, unlike the hooks
                    // of the non-key members.
                    this.OnC___inserted_dateChanged();
                }
            }
        }
        /// <summary>
        /// Non-nullable, so it starts at DateTime.MinValue rather than null, in line with
        /// IsNullable=false on its attribute.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        /// <summary>
        /// Not called when the guard finds the date unchanged, including the factory case with
        /// DateTime.MinValue.
        /// </summary>
        partial void OnC___inserted_dateChanged();
        
        /// <summary>
        /// This is the second key member and a byte array, so equality needs content comparison.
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
                // The == operator would compare array references. BinaryEquals compares bytes, so
                // an equal copy causes no key-change report.
                if ((StructuralObject.BinaryEquals(_C___row_id, value) == false))
                {
                    // Example: with {1, 2} stored, assigning a new array {1, 2} skips this block;
                    // assigning {1, 3} runs it, as does going from null to any array.
                    this.OnC___row_idChanging(value);
                    this.ReportPropertyChanging("C___row_id");
                    // The false argument makes null invalid. A fresh instance given null never
                    // gets here, because the field is also null and BinaryEquals treats two nulls
                    // as equal. Replacing a stored id with null does get here, after the hook and
                    // ReportPropertyChanging have already run.
                    this._C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    // Once this runs, later assignments are compared against the array
                    // SetValidValue returned.
                    this.ReportPropertyChanged("C___row_id");
                    this.OnC___row_idChanged();
                }
            }
        }
        /// <summary>
        /// Null on a fresh instance, and still null after the factory if it was given null.
        /// </summary>
        private byte[] _C___row_id;
        /// <summary>
        /// Fires only when the bytes actually differ, as decided by the BinaryEquals guard.
        /// </summary>
        partial void OnC___row_idChanging(byte[] value);
        partial void OnC___row_idChanged();
        
        /// <summary>
        /// Outside the key (EntityKeyProperty=false), so this array can change on a tracked entity
        /// as an ordinary modification, and its setter has no equality guard.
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
                // Clearing the change id with null is reported and tracked like any other
                // assignment.
                this.ReportPropertyChanging("C___change_id");
                // A null change id is accepted.
                this._C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
                this.OnC___change_idChanged();
            }
        }
        private byte[] _C___change_id;
        partial void OnC___change_idChanging(byte[] value);
        partial void OnC___change_idChanged();
        
        /// <summary>
        /// The ID is limited by its type to 0 to 255, or null.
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
                // Example: changing ID from 3 to 4 runs the hook, both reports and the write like
                // any optional member, and 4 to 4 does the same.
                this.OnIDChanging(value);
                this.ReportPropertyChanging("ID");
                // ID is not a key member here, so changing it is an ordinary modification.
                this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
                this.OnIDChanged();
            }
        }
        /// <summary>
        /// A byte holds 0 to 255, so an int assigned to ID needs an explicit cast; in an unchecked
        /// context (byte)256 wraps to 0 and (byte)300 to 44.
        /// </summary>
        private global::System.Nullable<byte> _ID;
        partial void OnIDChanging(global::System.Nullable<byte> value);
        partial void OnIDChanged();
        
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
                // The Code is not validated for length or format in this class.
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.OnCodeChanged();
            }
        }
        /// <summary>
        /// Null until assigned; an empty string stays distinct from null.
        /// </summary>
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        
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
                // The localized names are independent of one another.
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
        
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
                // True lets a null CnName through, so a row can carry some localized names and
                // leave others null.
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
                this.OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
        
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
                // The creator id is stored as given and never set automatically.
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.OnCreateByChanged();
            }
        }
        private global::System.Nullable<int> _CreateBy;
        partial void OnCreateByChanging(global::System.Nullable<int> value);
        partial void OnCreateByChanged();
        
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
                // The hook receives the full Nullable<DateTime>, so an implementation can tell a
                // cleared value from a date.
                this.OnCreateOnChanging(value);
                this.ReportPropertyChanging("CreateOn");
                // The DateTime Kind is preserved; no UTC conversion happens.
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.OnCreateOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
        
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
                // ModifiedBy is not updated when other members change.
                this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
                this.OnModifiedByChanged();
            }
        }
        private global::System.Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Nullable<int> value);
        partial void OnModifiedByChanged();
        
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
                // ModifiedOn holds only what the caller assigns.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Starts null like CreateOn. The two timestamps are independent, so ModifiedOn can be
        /// earlier than CreateOn if assigned that way.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        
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
                // This byte code ranges from 0 to 255, or null; this class assigns no meaning to
                // particular values.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                // A change from 0 to 1 here is an ordinary update; the class treats no value as
                // deleting the row.
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// A Nullable&lt;byte&gt; like ID, so the same 0 to 255 range and cast rule apply.
        /// </summary>
        private global::System.Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();
        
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
                // The remark is free text and may be null.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        /// <summary>
        /// Null until assigned; text of any length is kept as given.
        /// </summary>
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
        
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
                // Uniqueness is not enforced here, and Guid.Empty is accepted like any other
                // value.
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned; neither the factory nor any setter creates a Guid.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        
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
                // DataIndex accepts any int, including negative values, or null.
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.OnDataIndexChanged();
            }
        }
        /// <summary>
        /// Starts null rather than 0, so an unset index can be told apart from index 0.
        /// </summary>
        private global::System.Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(global::System.Nullable<int> value);
        partial void OnDataIndexChanged();
        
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
                // The localized name may be null.
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.OnThNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned, and independent of EnName, CnName and IdName.
        /// </summary>
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();
        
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
                // The last localized name follows the same nullable string rule as the others.
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.OnIdNameChanged();
            }
        }
        /// <summary>
        /// As with every member, the property, backing field and both partial hook declarations
        /// belong together, and the names passed in the setter's reports must match the property
        /// name.
        /// </summary>
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();
        #endregion

    }
}
