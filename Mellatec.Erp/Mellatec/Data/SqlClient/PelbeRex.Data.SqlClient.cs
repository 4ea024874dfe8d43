/*
 * Represents one row of the conflict_logistics_AbroadOutOrders entity type in the
 * PelbeRex_DevelopeModel model as an Entity Framework EntityObject, with each column held in a
 * typed property over a private backing field. An instance comes either from the static factory,
 * which fills only the two composite key members C___inserted_date and C___row_id, or from the
 * framework. Callers then read and assign the remaining optional columns. Each setter reports the
 * coming change, stores the value through StructuralObject.SetValidValue, and reports that the
 * change happened, so a tracking ObjectContext sees every edit. Only the two key setters compare
 * the old and new values first and skip all of this when they match.
 */
namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// There are no comments for conflict_logistics_AbroadOutOrders in the schema.
    /// </summary>
    /// <KeyProperties>
    /// C___inserted_date, C___row_id
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_logistics_AbroadOutOrders")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class conflict_logistics_AbroadOutOrders : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new conflict_logistics_AbroadOutOrders object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_logistics_AbroadOutOrders Createconflict_logistics_AbroadOutOrders(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // The parameterless constructor leaves every property other than the two keys at its
            // type default. That means null for the Nullable<T>, string and byte array properties,
            // until a caller or the framework assigns them.
            conflict_logistics_AbroadOutOrders conflict_logistics_AbroadOutOrders = new conflict_logistics_AbroadOutOrders();
            // Assigns through the property rather than the field, so the setter's inequality test
            // and notifications run. If a caller passes default(DateTime), the test finds it equal
            // to the field's starting value, so nothing is reported and the field keeps that same
            // value.
            conflict_logistics_AbroadOutOrders.C___inserted_date = c___inserted_date;
            // C___row_id is the second half of the composite key. Its setter compares contents
            // with BinaryEquals before storing. The object returned here belongs to no context
            // until the caller adds or attaches it, so these key values are not saved on their
            // own.
            conflict_logistics_AbroadOutOrders.C___row_id = c___row_id;
            return conflict_logistics_AbroadOutOrders;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=false with IsNullable=true marks an optional, non-key scalar of the
        /// entity type. Every property in this class except C___inserted_date and C___row_id
        /// carries this same pair. DataMember includes the property when the object is serialized
        /// by a DataContract serializer, which under IsReference=true on the class keeps shared
        /// references.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                // This must run before the field is overwritten. The base class uses the call to
                // let a tracking context capture the value the property still holds, which it
                // keeps as the original value. If the order were reversed, the context would
                // capture the new value as the original.
                ReportPropertyChanging("C___originator_id");
                // The value-type overload of SetValidValue takes no nullability flag, because
                // Nullable<int> already decides whether null is allowed. The string and byte array
                // setters pass that flag explicitly instead.
                _C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                // Runs after the field holds the new value, so a listener reacting to the
                // notification reads the updated value. No equality test comes first, so assigning
                // the value the property already has still produces both notifications.
                ReportPropertyChanged("C___originator_id");
            }
        }
        /// <summary>
        /// Within this class only the setter writes this field, so each stored change passes
        /// through the notifications above. Code that wrote the field directly would bypass change
        /// tracking.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _C___originator_id;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
            }
        }
        private global::System.Nullable<global::System.Int32> _C___origin_datasource;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                ReportPropertyChanging("C___tranid");
                // Strings pass true as the second argument, matching IsNullable=true in the
                // attribute. The three other byte array properties also pass true. The only setter
                // in the class that passes false is the key C___row_id.
                _C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
            }
        }
        private global::System.String _C___tranid;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
            }
        }
        private global::System.Nullable<global::System.Int32> _C___conflict_type;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                ReportPropertyChanging("C___is_winner");
                // Nullable<bool> has three states: true, false and null. A freshly created object
                // holds null, so a reader must decide how to treat it, for example by testing ==
                // true or calling GetValueOrDefault().
                _C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
            }
        }
        private global::System.Nullable<global::System.Boolean> _C___is_winner;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                // Every byte array getter in this class, the key C___row_id included, returns
                // through StructuralObject.GetValidValue. The string and value-typed getters
                // return their field directly.
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                ReportPropertyChanging("C___pre_version");
                // No content comparison comes first here, unlike the key C___row_id. A new array
                // holding exactly the same bytes is therefore still stored and reported as a
                // change.
                _C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
            }
        }
        private global::System.Byte[] _C___pre_version;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                ReportPropertyChanging("C___reason_code");
                _C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
            }
        }
        private global::System.Nullable<global::System.Int32> _C___reason_code;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                ReportPropertyChanging("C___reason_text");
                _C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
            }
        }
        private global::System.String _C___reason_text;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                ReportPropertyChanging("C___update_bitmap");
                _C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
            }
        }
        private global::System.Byte[] _C___update_bitmap;
    
        /// <summary>
        /// EntityKeyProperty=true and IsNullable=false make this one of the two members of the
        /// composite entity key, with C___row_id. DateTime is a value type and cannot hold null, so
        /// an object built without the factory starts with DateTime.MinValue here.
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
                // Only a different value gets through, so reassigning the current key on a tracked
                // object raises no notification. Entity Framework rejects a change to a key
                // property of an entity it tracks outside the Added state. This test means that
                // assigning the same value again does not reach that rule.
                if (_C___inserted_date != value)
                {
                    ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                }
            }
        }
        /// <summary>
        /// The setter compares with !=, and for DateTime that compares ticks only and ignores Kind.
        /// A value with the same ticks but a different Kind is therefore treated as equal: it is
        /// not stored and the old Kind stays.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
    
        /// <summary>
        /// The second composite key member. A context identifies the entity by the pair
        /// C___inserted_date and C___row_id, so both should hold their final values before the
        /// object is added or attached.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // BinaryEquals compares the two arrays by content, not by reference. If the field
                // holds {1, 2} and a new array {1, 2} is assigned, nothing is reported and the
                // field keeps the old array instance. Assigning {1, 3} passes the test, and the
                // new array is stored and reported.
                if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    ReportPropertyChanging("C___row_id");
                    // This is the only SetValidValue call in the class that passes false for
                    // nullability, matching IsNullable=false in this key's attribute.
                    _C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                }
            }
        }
        private global::System.Byte[] _C___row_id;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___change_id);
            }
            // C___change_id is declared non-key and nullable despite its name. Like
            // C___pre_version and C___update_bitmap, it is replaced and reported on every
            // assignment without comparing contents.
            set
            {
                ReportPropertyChanging("C___change_id");
                _C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
            }
        }
        private global::System.Byte[] _C___change_id;
    
        /// <summary>
        /// Nullable&lt;Guid&gt; and not a key member, so as far as this class declares, UniqueId
        /// plays no part in the entity's identity. The class does not check it for null or
        /// duplicates.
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
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StockOutSerialNo
        {
            get
            {
                return _StockOutSerialNo;
            }
            set
            {
                ReportPropertyChanging("StockOutSerialNo");
                _StockOutSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutSerialNo");
                ReportPropertyChanged("StockOutSerialNo");
            }
        }
        private global::System.String _StockOutSerialNo;
    
        /// <summary>
        /// Nullable&lt;byte&gt; limits the stored value to 0 through 255 or null. An int narrowed
        /// by an explicit cast, such as (byte)300, becomes 44 in an unchecked context before it
        /// ever reaches this setter.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> BoxUpStatuId
        {
            get
            {
                return _BoxUpStatuId;
            }
            set
            {
                ReportPropertyChanging("BoxUpStatuId");
                _BoxUpStatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxUpStatuId");
                ReportPropertyChanged("BoxUpStatuId");
            }
        }
        private global::System.Nullable<global::System.Byte> _BoxUpStatuId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private global::System.String _CustomerCode;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> PrintStatusId
        {
            get
            {
                return _PrintStatusId;
            }
            set
            {
                ReportPropertyChanging("PrintStatusId");
                _PrintStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PrintStatusId");
                ReportPropertyChanged("PrintStatusId");
            }
        }
        private global::System.Nullable<global::System.Byte> _PrintStatusId;
    
        /// <summary>
        /// WarehouseId is Int32, while DistrictId and the three person ids below are Int64. Copying
        /// an int? into those properties converts implicitly, but copying one of them into
        /// WarehouseId needs an explicit cast, which can overflow.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private global::System.Nullable<global::System.Int32> _WarehouseId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> StockOutModeId
        {
            get
            {
                return _StockOutModeId;
            }
            set
            {
                ReportPropertyChanging("StockOutModeId");
                _StockOutModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutModeId");
                ReportPropertyChanged("StockOutModeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _StockOutModeId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> StockOutTypeId
        {
            get
            {
                return _StockOutTypeId;
            }
            set
            {
                ReportPropertyChanging("StockOutTypeId");
                _StockOutTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutTypeId");
                ReportPropertyChanged("StockOutTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _StockOutTypeId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                ReportPropertyChanging("InStockStatusId");
                _InStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
            }
        }
        private global::System.Nullable<global::System.Byte> _InStockStatusId;
    
        /// <summary>
        /// An int? assigned here converts implicitly to long?, with null staying null. A value
        /// above Int32.MaxValue fits here but could not be copied back into an Int32 property
        /// without loss.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }
        private global::System.Nullable<global::System.Int64> _DistrictId;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                // Like the other string setters, this one has no comparison and no length or
                // format check. Any text, the empty string and null are each stored as given and
                // reported as a change.
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                ReportPropertyChanging("Postalcode");
                _Postalcode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
            }
        }
        private global::System.String _Postalcode;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private global::System.String _ReceiverName;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _Mobile;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;, unlike the key C___inserted_date, so an unset value reads as
        /// null rather than DateTime.MinValue. Assigning the current value again still reports a
        /// change, since only the key setter tests for equality.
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
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// CreatedById and CreatedByName are independent properties. Setting one does not update or
        /// validate the other, so a caller that changes the id must set the name itself to keep the
        /// pair consistent.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatedById;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// Nothing in this class writes ModifiedOn, ModifiedById or ModifiedByName when another
        /// property changes. A caller that wants them to reflect an edit must assign all three
        /// itself before the context saves.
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
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Nullable<global::System.Int64> _ModifiedById;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// CheckedOn, CheckedById and CheckedByName are also independent. A null CheckedOn can sit
        /// beside a non-null CheckedById, because no property in this class cross-checks another.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                ReportPropertyChanging("CheckedOn");
                _CheckedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CheckedOn;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                ReportPropertyChanging("CheckedById");
                _CheckedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
            }
        }
        private global::System.Nullable<global::System.Int64> _CheckedById;
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                ReportPropertyChanging("CheckedByName");
                _CheckedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
            }
        }
        private global::System.String _CheckedByName;
    
        /// <summary>
        /// Nullable&lt;byte&gt;, like the status and mode ids above. The class gives no value
        /// special handling: the setter only stores the byte and reports the change, so any meaning
        /// of its values belongs to code that reads it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;

        #endregion

    }

}
