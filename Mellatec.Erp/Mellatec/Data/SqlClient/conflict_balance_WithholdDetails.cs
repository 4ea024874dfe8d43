/*
 * Defines an Entity Framework entity for the model type conflict_balance_WithholdDetails, holding
 * one row's column values as typed properties on an EntityObject. Every setter takes the same
 * path: a partial Changing hook, ReportPropertyChanging, a StructuralObject.SetValidValue check
 * into the private backing field, ReportPropertyChanged, then a partial Changed hook. Through
 * these calls the base class tracks edits and raises property events. The composite key is
 * C___inserted_date plus C___row_id; both are non-nullable, are set by the static factory, and
 * raise notifications only when the new value differs. Every other column is nullable, and the
 * class is marked for both binary and data-contract serialization, with IsReference keeping one
 * identity for an instance that appears more than once in a serialized graph.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_balance_WithholdDetails")]
    public partial class conflict_balance_WithholdDetails : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new conflict_balance_WithholdDetails object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_balance_WithholdDetails Createconflict_balance_WithholdDetails(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // The factory takes exactly the two non-nullable key columns, and every other property
            // starts as null or default until assigned. Values go through the public setters
            // rather than the fields, so the hooks and change events fire here as well.
            conflict_balance_WithholdDetails conflict_balance_WithholdDetails = new conflict_balance_WithholdDetails();
            // If the date passed equals default(DateTime), the setter's equality guard skips the
            // whole update, so neither hook nor event fires; the field already holds that value,
            // so the result is the same.
            conflict_balance_WithholdDetails.C___inserted_date = c___inserted_date;
            // The backing field starts null and the setter checks BinaryEquals before anything
            // else, so a null argument matches the current field and the setter does nothing; the
            // key stays null instead of failing the non-nullable check. A non-null array passes
            // the guard and is stored.
            conflict_balance_WithholdDetails.C___row_id = c___row_id;
            return conflict_balance_WithholdDetails;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Marks the column as a non-key, nullable scalar for the model and as a serialized data
        /// member; the same pair of attributes repeats on each nullable column below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                // The Changing hook runs while the old value is still in the field, so an
                // implementation can compare old and new before anything is reported. If no part
                // of the partial class implements the hook, the compiler drops the call together
                // with its argument evaluation.
                OnC___originator_idChanging(value);
                // The Changing and Changed reports must bracket the field write in this order,
                // because the base class uses the pair to record the edit and raise
                // PropertyChanging and PropertyChanged. The string must match the property name,
                // so renaming a property means renaming this literal and its hook methods
                // together.
                ReportPropertyChanging("C___originator_id");
                // For a nullable value type SetValidValue accepts null and returns the value
                // unchanged, so this amounts to a plain store.
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                ReportPropertyChanged("C___originator_id");
                OnC___originator_idChanged();
            }
        }
        /// <summary>
        /// The getter reads this field directly; writing the field instead of the property would
        /// bypass the hooks and change tracking.
        /// </summary>
        private Nullable<global::System.Int32> _C___originator_id;
        /// <summary>
        /// These partial declarations let another part of the partial class validate or react to
        /// changes without touching the property bodies; declared but unimplemented, they cost
        /// nothing at run time.
        /// </summary>
        partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___originator_idChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                OnC___origin_datasourceChanging(value);
                ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
                OnC___origin_datasourceChanged();
            }
        }
        private Nullable<global::System.Int32> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___origin_datasourceChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                OnC___tranidChanging(value);
                ReportPropertyChanging("C___tranid");
                // Passing true as isNullable lets a null string through. With false, SetValidValue
                // rejects null with an exception, as the row id key below does.
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
                OnC___tranidChanged();
            }
        }
        /// <summary>
        /// A null here is a valid stored state and the getter returns it as is.
        /// </summary>
        private global::System.String _C___tranid;
        partial void OnC___tranidChanging(global::System.String value);
        partial void OnC___tranidChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                OnC___conflict_typeChanging(value);
                ReportPropertyChanging("C___conflict_type");
                // As with every non-key setter, there is no equality test, so assigning the
                // current value again still fires both hooks and both events.
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
                OnC___conflict_typeChanged();
            }
        }
        private Nullable<global::System.Int32> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___conflict_typeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                OnC___is_winnerChanging(value);
                ReportPropertyChanging("C___is_winner");
                // A nullable Boolean has three states here: true, false and null. Code that reads
                // it has to handle the null case separately from false.
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
                OnC___is_winnerChanged();
            }
        }
        private Nullable<global::System.Boolean> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnC___is_winnerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                // Unlike the value-type and string getters, byte-array getters pass the field
                // through StructuralObject.GetValidValue rather than returning it directly.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                OnC___pre_versionChanging(value);
                ReportPropertyChanging("C___pre_version");
                // Byte arrays in this column accept null, and with no BinaryEquals guard,
                // assigning an array equal to the stored one still raises both events and both
                // hooks.
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
                OnC___pre_versionChanged();
            }
        }
        /// <summary>
        /// Holds the array that SetValidValue returned; the getter hands it back through
        /// GetValidValue.
        /// </summary>
        private global::System.Byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(global::System.Byte[] value);
        partial void OnC___pre_versionChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                OnC___reason_codeChanging(value);
                ReportPropertyChanging("C___reason_code");
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
                OnC___reason_codeChanged();
            }
        }
        private Nullable<global::System.Int32> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___reason_codeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                OnC___reason_textChanging(value);
                ReportPropertyChanging("C___reason_text");
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
                OnC___reason_textChanged();
            }
        }
        private global::System.String _C___reason_text;
        partial void OnC___reason_textChanging(global::System.String value);
        partial void OnC___reason_textChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                // Read through GetValidValue, like the other byte-array columns.
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                OnC___update_bitmapChanging(value);
                ReportPropertyChanging("C___update_bitmap");
                // Null is allowed here because isNullable is true, unlike C___row_id.
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
                OnC___update_bitmapChanged();
            }
        }
        private global::System.Byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(global::System.Byte[] value);
        partial void OnC___update_bitmapChanged();
    
        /// <summary>
        /// EntityKeyProperty true with IsNullable false makes this one half of the composite key;
        /// together with C___row_id it identifies the entity to the change tracker.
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
                // Because of this guard, assigning the same date raises nothing. Entity Framework
                // refuses key changes on an entity it tracks in a state other than Added, so only
                // a real change should reach ReportPropertyChanging.
                if (_C___inserted_date != value)
                {
                    OnC___inserted_dateChanging(value);
                    ReportPropertyChanging("C___inserted_date");
                    // DateTime is a non-nullable value type, so there is no null to reject; for
                    // example, a value one tick later than the stored one passes the guard and is
                    // stored as given.
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                    OnC___inserted_dateChanged();
                }
            }
        }
        /// <summary>
        /// Starts at default(DateTime), which is DateTime.MinValue, until the factory or a caller
        /// assigns a different value.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                // Key bytes come back through GetValidValue like the other arrays; a null field
                // returns null.
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // Arrays are compared by content through BinaryEquals, not by reference. A new
                // array {1,2} against a stored {1,2} skips the block, while {1,3} against {1,2}
                // enters it and is reported as a key change.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    OnC___row_idChanging(value);
                    ReportPropertyChanging("C___row_id");
                    // isNullable false makes SetValidValue throw for a null array once the guard
                    // lets it through, for example when the field already holds bytes and null is
                    // then assigned.
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                    OnC___row_idChanged();
                }
            }
        }
        /// <summary>
        /// Starts null on a new object, which is why the factory's content comparison treats a null
        /// argument as no change.
        /// </summary>
        private global::System.Byte[] _C___row_id;
        partial void OnC___row_idChanging(global::System.Byte[] value);
        partial void OnC___row_idChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                OnC___change_idChanging(value);
                ReportPropertyChanging("C___change_id");
                // A nullable array like C___pre_version and C___update_bitmap; none of the three
                // takes part in the key or in any comparison here.
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
                OnC___change_idChanged();
            }
        }
        private global::System.Byte[] _C___change_id;
        partial void OnC___change_idChanging(global::System.Byte[] value);
        partial void OnC___change_idChanged();
    
        /// <summary>
        /// ID is an ordinary nullable Guid column, not the entity key; identity comes from the two
        /// key properties, so this setter needs no guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                // No Guid is generated here; the value stays null until a caller assigns one.
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private Nullable<global::System.Guid> _ID;
        partial void OnIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnIDChanged();
    
        /// <summary>
        /// A second nullable Guid; nothing in this class links ParentID to ID or checks that it
        /// refers to an existing row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                _ParentID = StructuralObject.SetValidValue(value, "ParentID");
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private Nullable<global::System.Guid> _ParentID;
        partial void OnParentIDChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnParentIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ItemID
        {
            get
            {
                return _ItemID;
            }
            set
            {
                OnItemIDChanging(value);
                ReportPropertyChanging("ItemID");
                // A 64-bit nullable column, so values beyond Int32 range fit without conversion.
                _ItemID = StructuralObject.SetValidValue(value, "ItemID");
                ReportPropertyChanged("ItemID");
                OnItemIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ItemID;
        partial void OnItemIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnItemIDChanged();
    
        /// <summary>
        /// The property, its event string and both hooks all use the spelling CusotmerOrderItemID;
        /// any rename has to change all four together to keep the reported name in step with the
        /// property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CusotmerOrderItemID
        {
            get
            {
                return _CusotmerOrderItemID;
            }
            set
            {
                OnCusotmerOrderItemIDChanging(value);
                ReportPropertyChanging("CusotmerOrderItemID");
                _CusotmerOrderItemID = StructuralObject.SetValidValue(value, "CusotmerOrderItemID");
                ReportPropertyChanged("CusotmerOrderItemID");
                OnCusotmerOrderItemIDChanged();
            }
        }
        private Nullable<global::System.Int64> _CusotmerOrderItemID;
        partial void OnCusotmerOrderItemIDChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCusotmerOrderItemIDChanged();
    
        /// <summary>
        /// Fregiht is spelled this way in the property, the event string and the hooks alike, and
        /// the same rule of renaming them together applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Fregiht
        {
            get
            {
                return _Fregiht;
            }
            set
            {
                OnFregihtChanging(value);
                ReportPropertyChanging("Fregiht");
                _Fregiht = StructuralObject.SetValidValue(value, "Fregiht");
                ReportPropertyChanged("Fregiht");
                OnFregihtChanged();
            }
        }
        private Nullable<global::System.Decimal> _Fregiht;
        partial void OnFregihtChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFregihtChanged();
    
        /// <summary>
        /// Quantity and UnitPrice are stored separately, and no total is derived from them.
        /// SetValidValue does no range check on decimals, so zero or negative values are stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Decimal> _Quantity;
        partial void OnQuantityChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQuantityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                OnUnitPriceChanging(value);
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value, "UnitPrice");
                ReportPropertyChanged("UnitPrice");
                OnUnitPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _UnitPrice;
        partial void OnUnitPriceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnUnitPriceChanged();
    
        /// <summary>
        /// A nullable byte holds only 0 to 255 or null, so a wider number must be converted before
        /// assignment; an explicit cast of 300 in unchecked code wraps to 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ReasonId
        {
            get
            {
                return _ReasonId;
            }
            set
            {
                OnReasonIdChanging(value);
                ReportPropertyChanging("ReasonId");
                _ReasonId = StructuralObject.SetValidValue(value, "ReasonId");
                ReportPropertyChanged("ReasonId");
                OnReasonIdChanged();
            }
        }
        private Nullable<global::System.Byte> _ReasonId;
        partial void OnReasonIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnReasonIdChanged();
    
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// CreatedOn through ModifiedByName are plain nullable properties with no automatic
        /// stamping here; they stay null until some caller assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // The creator id is held as a nullable long, separately from CreatedByName;
                // nothing here keeps the two in step.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Accepts null like the other string columns, because isNullable is true.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Reported like any other column, so assigning ModifiedOn itself counts as an edit
                // for change tracking.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// Another nullable byte, limited to 0 to 255. Setting it changes only this column's value
        /// and does not detach or delete the object from any context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// Independent of both ID and the key. No value is generated here, so it stays null until
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // A nullable Int32 stored without range checks; null and any int value are
                // accepted alike.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnWebsiteIdChanged();

        #endregion
    }
}
