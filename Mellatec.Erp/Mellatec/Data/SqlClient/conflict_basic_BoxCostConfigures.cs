#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_basic_BoxCostConfigures")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class conflict_basic_BoxCostConfigures : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new conflict_basic_BoxCostConfigures object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_basic_BoxCostConfigures Createconflict_basic_BoxCostConfigures(global::System.DateTime c___inserted_date, byte[] c___row_id)
        {
            // Builds a detached instance with only the two key members set, so every other
            // property keeps its default of null. The values go through the public setters, so the
            // same validation and change notifications apply as for any later assignment.
            conflict_basic_BoxCostConfigures conflict_basic_BoxCostConfigures = new conflict_basic_BoxCostConfigures();
            // The field starts at default(DateTime), so passing DateTime.MinValue matches it, and
            // the setter's equality guard skips both notification and validation for that call.
            conflict_basic_BoxCostConfigures.C___inserted_date = c___inserted_date;
            // The row id setter compares contents before validating, so SetValidValue's null
            // rejection runs only when the passed array differs from the current field. Otherwise
            // the field is left as it was.
            conflict_basic_BoxCostConfigures.C___row_id = c___row_id;
            // The returned object is not attached to any context yet, so it must be added to one
            // before it is tracked or saved.
            return conflict_basic_BoxCostConfigures;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___originator_id
        {
            // Returns the field directly. Nullable<int> is a value type, so each caller gets its
            // own copy and cannot alter the stored value through it.
            get
            {
                return _C___originator_id;
            }
            set
            {
                // ReportPropertyChanging has to run before the field write so the tracker can
                // capture the original value. ReportPropertyChanged after the write completes the
                // pair, and both calls must use the same property name string as the mapped
                // member.
                ReportPropertyChanging("C___originator_id");
                // No allowNull flag is passed for nullable value types, since null is a legal
                // value here. The name argument only labels any error the library raises.
                _C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                // Notification fires on every assignment, including one that stores the same value
                // again, because this setter has no equality guard. Only the two key setters have
                // one.
                ReportPropertyChanged("C___originator_id");
            }
        }
        /// <summary>
        /// Backing store read by the getter. Writing it directly inside the class would bypass
        /// change reporting, so assignments should go through the property.
        /// </summary>
        private global::System.Nullable<int> _C___originator_id;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___origin_datasource");
                // Follows the same pattern as C___originator_id: no range or lookup check is made,
                // so any int or null is stored.
                _C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
            }
        }
        private global::System.Nullable<int> _C___origin_datasource;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___tranid");
                // The true argument allows null, so clearing C___tranid is accepted. With false,
                // the library would throw a ConstraintException for a null string instead of
                // storing it.
                _C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
            }
        }
        /// <summary>
        /// Holds whatever string SetValidValue returned. An empty string and null stay distinct
        /// values here.
        /// </summary>
        private string _C___tranid;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___conflict_type");
                // Stored as a plain nullable int. This class gives no meaning to particular values
                // and checks none, so any int is kept as given.
                _C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
            }
        }
        private global::System.Nullable<int> _C___conflict_type;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___is_winner");
                // Nullable<bool> gives three states: true, false, or null when never set. Readers
                // must handle null separately rather than treating it as false.
                _C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
            }
        }
        private global::System.Nullable<bool> _C___is_winner;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___pre_version
        {
            get
            {
                // Changing elements of an array obtained here does not call the setter, so no
                // change is reported that way. Assign a new array to record a change.
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                ReportPropertyChanging("C___pre_version");
                // The true argument lets this binary column be cleared to null. Unlike the key
                // setters, there is no content comparison first, so even an identical array is
                // reported as a change.
                _C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
            }
        }
        private byte[] _C___pre_version;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___reason_code");
                // Takes any int or null, with no lookup against a set of known codes.
                _C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
            }
        }
        private global::System.Nullable<int> _C___reason_code;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("C___reason_text");
                // Null is allowed, and no length limit is applied in this class, so long text
                // passes the setter unchanged.
                _C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
            }
        }
        private string _C___reason_text;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___update_bitmap
        {
            get
            {
                // Read through GetValidValue like the other binary members, not returned as the
                // raw field.
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                ReportPropertyChanging("C___update_bitmap");
                // Null is accepted because true is passed. Reassigning the same bytes still raises
                // both notifications, since no BinaryEquals check guards this setter.
                _C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
            }
        }
        private byte[] _C___update_bitmap;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The guard makes reassigning the current key value a no-op, so only a real change
                // reaches ReportPropertyChanging. Changing a key on an entity that a context
                // already tracks is refused by the framework.
                if (_C___inserted_date != value)
                {
                    ReportPropertyChanging("C___inserted_date");
                    // DateTime is a value type, so SetValidValue has no null case to reject here.
                    // The attribute's IsNullable=false is met because the property cannot hold
                    // null.
                    _C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                }
            }
        }
        /// <summary>
        /// Half of the composite key together with _C___row_id. Both must be set for the entity to
        /// be identified.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___row_id
        {
            get
            {
                // Returned through GetValidValue. Mutating the elements of a key array in place
                // would not go through the guarded setter below.
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // BinaryEquals compares the arrays by content, so a new array holding the same
                // bytes counts as no change. For example, a stored {1,2} followed by a new {1,2}
                // is skipped, while {1,3} or {1,2,0} proceeds.
                if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    ReportPropertyChanging("C___row_id");
                    // The false argument forbids null. A differing null value makes SetValidValue
                    // throw a ConstraintException, and the old row id stays in the field.
                    _C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                }
            }
        }
        /// <summary>
        /// Second half of the composite key. It must be non-null once the entity is saved.
        /// </summary>
        private byte[] _C___row_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___change_id
        {
            get
            {
                // Not part of the key, so it is read through the same accessor without any guard.
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                ReportPropertyChanging("C___change_id");
                // Null is permitted and every assignment is reported, including one that repeats
                // the same bytes.
                _C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
            }
        }
        private byte[] _C___change_id;

        /// <summary>
        /// No Metadata Documentation available.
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
                // UniqueId is nullable and not a key member, so as far as this class is concerned
                // it may be null or repeat across rows. Identity comes only from the two key
                // members.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> StartAmount
        {
            get
            {
                return _StartAmount;
            }
            set
            {
                ReportPropertyChanging("StartAmount");
                // No relation between StartAmount and EndAmount is checked here. A row with
                // StartAmount greater than EndAmount, or with either one null, is accepted by
                // these setters.
                _StartAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartAmount");
                ReportPropertyChanged("StartAmount");
            }
        }
        private global::System.Nullable<decimal> _StartAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EndAmount
        {
            get
            {
                return _EndAmount;
            }
            set
            {
                ReportPropertyChanging("EndAmount");
                // Set independently of StartAmount. Setting both means two separate change
                // notifications, in the order the caller assigns them.
                _EndAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndAmount");
                ReportPropertyChanged("EndAmount");
            }
        }
        private global::System.Nullable<decimal> _EndAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                ReportPropertyChanging("Price");
                // decimal keeps exact base-10 values, so an amount like 0.1 is held without binary
                // rounding in memory.
                _Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private global::System.Nullable<decimal> _Price;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> UnitAmount
        {
            get
            {
                return _UnitAmount;
            }
            set
            {
                ReportPropertyChanging("UnitAmount");
                // Stored independently of Price. Nothing here derives one from the other, so a
                // UnitAmount of 4 and a UnitPrice of 2.5 do not set Price to 10.
                _UnitAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UnitAmount");
                ReportPropertyChanged("UnitAmount");
            }
        }
        private global::System.Nullable<decimal> _UnitAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                ReportPropertyChanging("UnitPrice");
                // Any decimal or null is taken, negative values included, because the setter
                // applies no range check.
                _UnitPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UnitPrice");
                ReportPropertyChanged("UnitPrice");
            }
        }
        private global::System.Nullable<decimal> _UnitPrice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                // The true flag allows null. No length or format check is made, so any string,
                // including an empty one, is stored.
                _CurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private string _CurrencyCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // Nothing in this class fills CreatedOn or CreatedById by itself, so callers must
                // assign them when a row is created.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // A nullable long id with no lookup. This class does not relate it to
                // CreatedByName, so the two can disagree.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Nullable<long> _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // Kept apart from CreatedById. Setting one does not update the other.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Like CreatedOn, this is never set automatically here. It changes only when a
                // caller assigns it.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // Each assignment is reported, even when the id is the same as before.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Nullable<long> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Null is allowed, and no link to ModifiedById is enforced.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("DeletionStateCode");
                // Nullable<byte> limits values to 0 through 255, or null. A wider int must be cast
                // by the caller, and an unchecked cast wraps, so 256 becomes 0.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Backing store for DeletionStateCode. This class gives no meaning to any particular
        /// value.
        /// </summary>
        private global::System.Nullable<byte> _DeletionStateCode;
    
        #endregion

    }

    #endregion

}

#pragma warning restore 1591
