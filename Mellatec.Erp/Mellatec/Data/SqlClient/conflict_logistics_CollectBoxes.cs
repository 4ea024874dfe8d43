/*
 * Maps one row of the EDM entity type conflict_logistics_CollectBoxes to an Entity Framework
 * EntityObject: each column lives in a private backing field behind a public property whose setter
 * tells the state manager about the change before and after the field is written. Two columns,
 * C___inserted_date and C___row_id, form the entity key; the factory method fills them, and every
 * other column is nullable. Each setter follows one order: the property's partial Changing hook,
 * ReportPropertyChanging, the write through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then the partial Changed hook. The hooks are declared at the end of the class and do nothing
 * unless another part of the partial class implements them. The Serializable and
 * DataContract(IsReference=true) attributes let the object be serialized by both the binary
 * formatter and the data contract serializer, and the latter keeps shared references as
 * references.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    #pragma warning disable 1591
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_logistics_CollectBoxes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class conflict_logistics_CollectBoxes : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// 创建一个新的 conflict_logistics_CollectBoxes 对象。
        /// </summary>
        /// <param name="c___inserted_date">C___inserted_date 属性的初始值。</param>
        /// <param name="c___row_id">C___row_id 属性的初始值。</param>
        public static conflict_logistics_CollectBoxes Createconflict_logistics_CollectBoxes(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // Creates the object with the parameterless constructor and fills only the two key
            // columns, so the other properties are left as this class initializes them. The object
            // is not attached to any context here. Adding or attaching it is left to the caller,
            // and the entity key built at that point comes from these two values.
            conflict_logistics_CollectBoxes conflict_logistics_collectboxes = new conflict_logistics_CollectBoxes();
            // Assigned through the property rather than the field, so the equality guard, the
            // hooks and change reporting all run. Example: a fresh object's field holds
            // DateTime.MinValue, so any other date passes the != test and is stored. Passing
            // DateTime.MinValue itself skips the whole setter body, and no hook fires.
            conflict_logistics_collectboxes.C___inserted_date = c___inserted_date;
            // Also goes through the setter, so BinaryEquals is checked first. An array whose
            // contents differ from the field is then written by SetValidValue with isNullable
            // false, which rejects null whenever that check is reached.
            conflict_logistics_collectboxes.C___row_id = c___row_id;
            // The entity's identity rests on the two values just set. Set them as they should be
            // before the object is added or attached, because the key properties are the only
            // columns this class marks with EntityKeyProperty=true.
            return conflict_logistics_collectboxes;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Backing field for C___originator_id. Only the setter below reports changes to the state
        /// manager, so code in another part of this partial class that writes the field directly
        /// would change the value without the tracker or PropertyChanged listeners knowing.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _C___originator_id;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            // Returns the stored Nullable<int> unchanged. Because it is a value type, the caller
            // gets its own copy and can't alter the field through the result.
            get
            {
                return _C___originator_id;
            }
            // This setter has no equality guard, unlike the two key setters. Assigning the value
            // the property already holds still runs both hooks and both reports.
            set
            {
                // Runs before anything changes, so reading C___originator_id inside the hook still
                // returns the old value while the argument carries the new one. The hook returns
                // void, so it can stop the assignment only by throwing, and at that point nothing
                // has been reported yet.
                OnC___originator_idChanging(value);
                // Must come before the write so the tracker can capture the value as it was. The
                // string has to match the property name exactly. Renaming the property without
                // changing this literal, and the matching ones on the next lines, breaks change
                // reporting for it.
                ReportPropertyChanging("C___originator_id");
                // The value-type overload of SetValidValue takes no isNullable flag. A null here
                // is stored as null, which agrees with IsNullable=true in the attribute above.
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                // Reported only after the field holds the new value, so listeners reacting to this
                // notification read the updated property.
                ReportPropertyChanged("C___originator_id");
                // Last step; the hook sees the new value already stored and already reported.
                OnC___originator_idChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; column handled exactly like C___originator_id. The setter does no
        /// range check, so any int, including negatives, is accepted and stored.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _C___origin_datasource;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                // No comparison with the old value precedes this write. Setting 5 when the field
                // already holds 5 still raises the Changing and Changed reports.
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
                OnC___origin_datasourceChanged();
            }
        }
        /// <summary>
        /// String column. Strings are immutable, so returning the stored reference from the getter
        /// gives callers no way to change the field.
        /// </summary>
        private global::System.String _C___tranid;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                // The true argument is isNullable, so null passes and is stored as null. An empty
                // string is a different value and is kept as empty, not turned into null.
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
                OnC___tranidChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; column with no validation beyond what SetValidValue applies to value
        /// types. A caller that treats it as a set of codes has to check the range itself.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _C___conflict_type;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
                OnC___conflict_typeChanged();
            }
        }
        /// <summary>
        /// Three-state flag: true, false or null. Null is kept apart from false, so a test written
        /// as == true treats null like false, while != false treats null like true.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _C___is_winner;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                // Stores whatever the caller passed, null included. Nothing here converts null to
                // false.
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
                OnC___is_winnerChanged();
            }
        }
        /// <summary>
        /// Byte array column. The byte array properties are the only ones whose getters go through
        /// StructuralObject.GetValidValue instead of returning the field directly.
        /// </summary>
        private global::System.Byte[] _C___pre_version;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                // Routes the stored array through GetValidValue before returning it, in the same
                // way as the other byte array getters in this class.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                OnC___pre_versionChanging(value);
                ReportPropertyChanging("C___pre_version");
                // Nullable byte array write. Unlike C___row_id, no BinaryEquals guard comes first,
                // so assigning an array with identical contents still counts as a change.
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
                OnC___pre_versionChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; column, written the same way as the other integer columns, with no
        /// guard and no range check.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _C___reason_code;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
        /// <summary>
        /// Nullable string column. The setter does not limit length; any column length limit in the
        /// database is not checked here.
        /// </summary>
        private global::System.String _C___reason_text;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                // isNullable is true here, so clearing the column by assigning null is allowed.
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
                OnC___reason_textChanged();
            }
        }
        /// <summary>
        /// Byte array column handled like C___pre_version. The getter goes through GetValidValue
        /// and the setter accepts null.
        /// </summary>
        private global::System.Byte[] _C___update_bitmap;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                OnC___update_bitmapChanging(value);
                ReportPropertyChanging("C___update_bitmap");
                // No content comparison precedes this write, so even a byte-for-byte identical
                // array reaches both hooks and both reports.
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
                OnC___update_bitmapChanged();
            }
        }
        /// <summary>
        /// First of the two key columns. It is a non-nullable DateTime, so a fresh object starts at
        /// DateTime.MinValue until the factory or a caller sets it.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            // Returns the stored DateTime, Kind included, as it was assigned.
            get
            {
                return _C___inserted_date;
            }
            // Key setters differ from the others: they do nothing at all when the value is
            // unchanged.
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Example: a Utc value and
                // a Local value with the same ticks count as equal, so the setter skips, and the
                // stored Kind stays whatever it was.
                if (_C___inserted_date != value)
                {
                    // Reached only for a real change, so the key Changing hook never fires when
                    // the same value is assigned again, unlike the hooks of non-key columns.
                    OnC___inserted_dateChanging(value);
                    ReportPropertyChanging("C___inserted_date");
                    // The value-type overload returns the DateTime as given. No Kind conversion
                    // happens in this setter.
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                    // Runs only inside the guard, so a repeated assignment of the same key value
                    // leaves both key hooks silent.
                    OnC___inserted_dateChanged();
                }
            }
        }
        /// <summary>
        /// Second key column, a byte array with IsNullable=false. Together with C___inserted_date
        /// it identifies the row.
        /// </summary>
        private global::System.Byte[] _C___row_id;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                // Routes the stored key array through GetValidValue, as the other byte array
                // getters do.
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // BinaryEquals compares contents, not references. Example: field {0x01, 0x02} and
                // new array {0x01, 0x02} compare equal, so nothing runs. A new array {0x01, 0x03}
                // differs in its second byte, so the assignment proceeds.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    // The hook receives the proposed array before the non-null check below, so it
                    // can see a null that SetValidValue will then reject.
                    OnC___row_idChanging(value);
                    ReportPropertyChanging("C___row_id");
                    // isNullable is false, so a null value makes SetValidValue throw. By then the
                    // Changing hook and ReportPropertyChanging have already run, while the field
                    // write, ReportPropertyChanged and the Changed hook are not reached.
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                    // Fires only after a content change has been stored and reported.
                    OnC___row_idChanged();
                }
            }
        }
        /// <summary>
        /// Nullable byte array column written without a content guard, in the same way as
        /// C___update_bitmap.
        /// </summary>
        private global::System.Byte[] _C___change_id;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
                OnC___change_idChanged();
            }
        }
        /// <summary>
        /// Nullable Guid. Null and Guid.Empty are different stored values, and the setter accepts
        /// either without complaint.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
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
                // The value-type overload stores the Guid as passed. This setter does not generate
                // or check uniqueness.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column. Any text, including an empty string, is stored as given.
        /// </summary>
        private global::System.String _SerialNo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; column. Its setter works alone and does not read or change any other
        /// field.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _WarehouseId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Written independently of WarehouseId. Nothing in this setter compares the two columns,
        /// so they can hold equal values or be null in any combination.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TargetWarehouseId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt;, so only 0 to 255 fit. A caller converting from int with an
        /// unchecked cast wraps around: (byte)300 stores 44.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _InStockStatusId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                OnInStockStatusIdChanging(value);
                ReportPropertyChanging("InStockStatusId");
                // Null is allowed because of IsNullable=true. No lookup against any status list
                // happens in this setter.
                _InStockStatusId = StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
                OnInStockStatusIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column with the standard five-step setter.
        /// </summary>
        private global::System.String _CTWOrderNo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTWOrderNo
        {
            get
            {
                return _CTWOrderNo;
            }
            set
            {
                OnCTWOrderNoChanging(value);
                ReportPropertyChanging("CTWOrderNo");
                _CTWOrderNo = StructuralObject.SetValidValue(value, true, "CTWOrderNo");
                ReportPropertyChanged("CTWOrderNo");
                OnCTWOrderNoChanged();
            }
        }
        /// <summary>
        /// Nullable string column. Setting it does not touch SynCabinetNoDate, because every setter
        /// writes only its own field.
        /// </summary>
        private global::System.String _CabinetNo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CabinetNo
        {
            get
            {
                return _CabinetNo;
            }
            set
            {
                OnCabinetNoChanging(value);
                ReportPropertyChanging("CabinetNo");
                _CabinetNo = StructuralObject.SetValidValue(value, true, "CabinetNo");
                ReportPropertyChanged("CabinetNo");
                OnCabinetNoChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime. It is a separate column from CabinetNo and changes only when assigned
        /// directly.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _SynCabinetNoDate;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SynCabinetNoDate
        {
            get
            {
                return _SynCabinetNoDate;
            }
            set
            {
                OnSynCabinetNoDateChanging(value);
                ReportPropertyChanging("SynCabinetNoDate");
                _SynCabinetNoDate = StructuralObject.SetValidValue(value, "SynCabinetNoDate");
                ReportPropertyChanged("SynCabinetNoDate");
                OnSynCabinetNoDateChanged();
            }
        }
        /// <summary>
        /// Nullable Guid held separately from UniqueId. The two setters do not read each other, so
        /// the columns can differ or match freely.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _CheckUniqueId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> CheckUniqueId
        {
            get
            {
                return _CheckUniqueId;
            }
            set
            {
                OnCheckUniqueIdChanging(value);
                ReportPropertyChanging("CheckUniqueId");
                _CheckUniqueId = StructuralObject.SetValidValue(value, "CheckUniqueId");
                ReportPropertyChanged("CheckUniqueId");
                OnCheckUniqueIdChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt;; the largest storable count is 2,147,483,647. Lifted arithmetic on
        /// it yields null when it is null, for example null + 1 gives null rather than 1.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TotalQuantity;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                OnTotalQuantityChanging(value);
                ReportPropertyChanging("TotalQuantity");
                _TotalQuantity = StructuralObject.SetValidValue(value, "TotalQuantity");
                ReportPropertyChanged("TotalQuantity");
                OnTotalQuantityChanged();
            }
        }
        /// <summary>
        /// Nullable decimal. The setter stores the value with the scale the caller gave it, and no
        /// rounding happens here.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _TotalWeight;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                OnTotalWeightChanging(value);
                ReportPropertyChanging("TotalWeight");
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
                OnTotalWeightChanged();
            }
        }
        /// <summary>
        /// Nullable decimal, stored as assigned. This setter does not derive it from BoxLength,
        /// BoxWidth and BoxHeight.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _TotalVolume;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalVolume
        {
            get
            {
                return _TotalVolume;
            }
            set
            {
                OnTotalVolumeChanging(value);
                ReportPropertyChanging("TotalVolume");
                _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
                ReportPropertyChanged("TotalVolume");
                OnTotalVolumeChanged();
            }
        }
        /// <summary>
        /// Nullable decimal, stored and reported like the other measurement columns.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxLength;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxLength
        {
            get
            {
                return _BoxLength;
            }
            set
            {
                OnBoxLengthChanging(value);
                ReportPropertyChanging("BoxLength");
                _BoxLength = StructuralObject.SetValidValue(value, "BoxLength");
                ReportPropertyChanged("BoxLength");
                OnBoxLengthChanged();
            }
        }
        /// <summary>
        /// Nullable decimal with no range check, so zero and negative values are accepted here.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxWidth;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxWidth
        {
            get
            {
                return _BoxWidth;
            }
            set
            {
                OnBoxWidthChanging(value);
                ReportPropertyChanging("BoxWidth");
                _BoxWidth = StructuralObject.SetValidValue(value, "BoxWidth");
                ReportPropertyChanged("BoxWidth");
                OnBoxWidthChanged();
            }
        }
        /// <summary>
        /// Nullable decimal. When the three box dimensions are multiplied with lifted operators, a
        /// single null makes the product null: 2 * 3 * 4 gives 24, but 2 * 3 * null gives null.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxHeight;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxHeight
        {
            get
            {
                return _BoxHeight;
            }
            set
            {
                OnBoxHeightChanging(value);
                ReportPropertyChanging("BoxHeight");
                _BoxHeight = StructuralObject.SetValidValue(value, "BoxHeight");
                ReportPropertyChanged("BoxHeight");
                OnBoxHeightChanged();
            }
        }
        /// <summary>
        /// Nullable string column, one of a family of E3SubCata code and name columns whose setters
        /// are independent.
        /// </summary>
        private global::System.String _E3SubCataCode;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataCode
        {
            get
            {
                return _E3SubCataCode;
            }
            set
            {
                OnE3SubCataCodeChanging(value);
                ReportPropertyChanging("E3SubCataCode");
                _E3SubCataCode = StructuralObject.SetValidValue(value, true, "E3SubCataCode");
                ReportPropertyChanged("E3SubCataCode");
                OnE3SubCataCodeChanged();
            }
        }
        /// <summary>
        /// Nullable string column. Changing it does not update E3SubCataCode or any other column.
        /// </summary>
        private global::System.String _E3SubCataName;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataName
        {
            get
            {
                return _E3SubCataName;
            }
            set
            {
                OnE3SubCataNameChanging(value);
                ReportPropertyChanging("E3SubCataName");
                _E3SubCataName = StructuralObject.SetValidValue(value, true, "E3SubCataName");
                ReportPropertyChanged("E3SubCataName");
                OnE3SubCataNameChanged();
            }
        }
        /// <summary>
        /// Nullable string column, written independently of E3SubCataName.
        /// </summary>
        private global::System.String _E3SubCataNameTwo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataNameTwo
        {
            get
            {
                return _E3SubCataNameTwo;
            }
            set
            {
                OnE3SubCataNameTwoChanging(value);
                ReportPropertyChanging("E3SubCataNameTwo");
                _E3SubCataNameTwo = StructuralObject.SetValidValue(value, true, "E3SubCataNameTwo");
                ReportPropertyChanged("E3SubCataNameTwo");
                OnE3SubCataNameTwoChanged();
            }
        }
        /// <summary>
        /// Nullable string column, written independently of the other E3SubCata columns.
        /// </summary>
        private global::System.String _E3SubCataNameThree;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataNameThree
        {
            get
            {
                return _E3SubCataNameThree;
            }
            set
            {
                OnE3SubCataNameThreeChanging(value);
                ReportPropertyChanging("E3SubCataNameThree");
                _E3SubCataNameThree = StructuralObject.SetValidValue(value, true, "E3SubCataNameThree");
                ReportPropertyChanged("E3SubCataNameThree");
                OnE3SubCataNameThreeChanged();
            }
        }
        /// <summary>
        /// Three-state flag like C___is_winner, where null is kept apart from false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _IsBrand;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsBrand
        {
            get
            {
                return _IsBrand;
            }
            set
            {
                OnIsBrandChanging(value);
                ReportPropertyChanging("IsBrand");
                _IsBrand = StructuralObject.SetValidValue(value, "IsBrand");
                ReportPropertyChanged("IsBrand");
                OnIsBrandChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt;, limited to 0 to 255 like InStockStatusId.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _BoxTypeId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> BoxTypeId
        {
            get
            {
                return _BoxTypeId;
            }
            set
            {
                OnBoxTypeIdChanging(value);
                ReportPropertyChanging("BoxTypeId");
                _BoxTypeId = StructuralObject.SetValidValue(value, "BoxTypeId");
                ReportPropertyChanged("BoxTypeId");
                OnBoxTypeIdChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt; column with the same range and the same unguarded setter.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _CommonModeId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> CommonModeId
        {
            get
            {
                return _CommonModeId;
            }
            set
            {
                OnCommonModeIdChanging(value);
                ReportPropertyChanging("CommonModeId");
                _CommonModeId = StructuralObject.SetValidValue(value, "CommonModeId");
                ReportPropertyChanged("CommonModeId");
                OnCommonModeIdChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;long&gt;, so it holds values beyond the int range used by WarehouseId, up to
        /// 9,223,372,036,854,775,807.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _StockOutById;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                OnStockOutByIdChanging(value);
                ReportPropertyChanging("StockOutById");
                _StockOutById = StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
                OnStockOutByIdChanged();
            }
        }
        /// <summary>
        /// Nullable string stored alongside StockOutById. Neither setter fills or checks the other.
        /// </summary>
        private global::System.String _StockOutByName;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                OnStockOutByNameChanging(value);
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
                OnStockOutByNameChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime. Nothing in this setter converts between local time and UTC.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _StockOutOn;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime, stored with whatever Kind the caller supplied.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _AbroadSignInOn;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AbroadSignInOn
        {
            get
            {
                return _AbroadSignInOn;
            }
            set
            {
                OnAbroadSignInOnChanging(value);
                ReportPropertyChanging("AbroadSignInOn");
                _AbroadSignInOn = StructuralObject.SetValidValue(value, "AbroadSignInOn");
                ReportPropertyChanged("AbroadSignInOn");
                OnAbroadSignInOnChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;long&gt; column, written independently of AbroadSignInByName.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _AbroadSignInById;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> AbroadSignInById
        {
            get
            {
                return _AbroadSignInById;
            }
            set
            {
                OnAbroadSignInByIdChanging(value);
                ReportPropertyChanging("AbroadSignInById");
                _AbroadSignInById = StructuralObject.SetValidValue(value, "AbroadSignInById");
                ReportPropertyChanged("AbroadSignInById");
                OnAbroadSignInByIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column with the standard setter.
        /// </summary>
        private global::System.String _AbroadSignInByName;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadSignInByName
        {
            get
            {
                return _AbroadSignInByName;
            }
            set
            {
                OnAbroadSignInByNameChanging(value);
                ReportPropertyChanging("AbroadSignInByName");
                _AbroadSignInByName = StructuralObject.SetValidValue(value, true, "AbroadSignInByName");
                ReportPropertyChanged("AbroadSignInByName");
                OnAbroadSignInByNameChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime. The factory method does not set it, so an object built there keeps
        /// this column unset until it is assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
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
        /// <summary>
        /// Nullable&lt;long&gt; column, not filled by the factory method.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _CreatedById;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column, not filled by the factory method.
        /// </summary>
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime. Setting other properties does not refresh it, because each setter
        /// writes only its own field.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;long&gt; column, kept in step with ModifiedOn only by whatever code assigns
        /// both.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
        /// <summary>
        /// Nullable string column with the standard setter.
        /// </summary>
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
        /// <summary>
        /// Nullable&lt;byte&gt;. Assigning it only stores a value and reports a property change; it
        /// does not delete the object from any context.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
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
        /// <summary>
        /// Nullable string with no length handling in the setter.
        /// </summary>
        private global::System.String _Remark;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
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
        /// <summary>
        /// Nullable&lt;byte&gt; column, limited to 0 to 255 like the other byte columns.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _TranationalFreightTypeId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TranationalFreightTypeId
        {
            get
            {
                return _TranationalFreightTypeId;
            }
            set
            {
                OnTranationalFreightTypeIdChanging(value);
                ReportPropertyChanging("TranationalFreightTypeId");
                _TranationalFreightTypeId = StructuralObject.SetValidValue(value, "TranationalFreightTypeId");
                ReportPropertyChanged("TranationalFreightTypeId");
                OnTranationalFreightTypeIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column, independent of SerialNo.
        /// </summary>
        private global::System.String _CollectSerialNo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CollectSerialNo
        {
            get
            {
                return _CollectSerialNo;
            }
            set
            {
                OnCollectSerialNoChanging(value);
                ReportPropertyChanging("CollectSerialNo");
                _CollectSerialNo = StructuralObject.SetValidValue(value, true, "CollectSerialNo");
                ReportPropertyChanged("CollectSerialNo");
                OnCollectSerialNoChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt; status column, accepting any value from 0 to 255 or null.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _CollectBoxStatuId;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> CollectBoxStatuId
        {
            get
            {
                return _CollectBoxStatuId;
            }
            set
            {
                OnCollectBoxStatuIdChanging(value);
                ReportPropertyChanging("CollectBoxStatuId");
                _CollectBoxStatuId = StructuralObject.SetValidValue(value, "CollectBoxStatuId");
                ReportPropertyChanged("CollectBoxStatuId");
                OnCollectBoxStatuIdChanged();
            }
        }
        /// <summary>
        /// Nullable string column in the E3SubCata family, written on its own.
        /// </summary>
        private global::System.String _E3SubCataCodeTwo;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataCodeTwo
        {
            get
            {
                return _E3SubCataCodeTwo;
            }
            set
            {
                OnE3SubCataCodeTwoChanging(value);
                ReportPropertyChanging("E3SubCataCodeTwo");
                _E3SubCataCodeTwo = StructuralObject.SetValidValue(value, true, "E3SubCataCodeTwo");
                ReportPropertyChanged("E3SubCataCodeTwo");
                OnE3SubCataCodeTwoChanged();
            }
        }
        /// <summary>
        /// Nullable string column, independent of E3SubCataCodeTwo.
        /// </summary>
        private global::System.String _E3SubCataCodeThree;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataCodeThree
        {
            get
            {
                return _E3SubCataCodeThree;
            }
            set
            {
                OnE3SubCataCodeThreeChanging(value);
                ReportPropertyChanging("E3SubCataCodeThree");
                _E3SubCataCodeThree = StructuralObject.SetValidValue(value, true, "E3SubCataCodeThree");
                ReportPropertyChanged("E3SubCataCodeThree");
                OnE3SubCataCodeThreeChanged();
            }
        }
        /// <summary>
        /// Nullable decimal. It is stored apart from CurrencyCode, and this setter does not check
        /// that a currency is present.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxCost;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxCost
        {
            get
            {
                return _BoxCost;
            }
            set
            {
                OnBoxCostChanging(value);
                ReportPropertyChanging("BoxCost");
                _BoxCost = StructuralObject.SetValidValue(value, "BoxCost");
                ReportPropertyChanged("BoxCost");
                OnBoxCostChanged();
            }
        }
        /// <summary>
        /// Nullable string column. The setter accepts any text and does not validate a format.
        /// </summary>
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        /// <summary>
        /// Nullable decimal, stored separately from TotalWeight. The setter does not compare the
        /// two.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _AbroadSignWeight;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> AbroadSignWeight
        {
            get
            {
                return _AbroadSignWeight;
            }
            set
            {
                OnAbroadSignWeightChanging(value);
                ReportPropertyChanging("AbroadSignWeight");
                _AbroadSignWeight = StructuralObject.SetValidValue(value, "AbroadSignWeight");
                ReportPropertyChanged("AbroadSignWeight");
                OnAbroadSignWeightChanged();
            }
        }
        /// <summary>
        /// Nullable decimal, stored separately from TotalVolume, with the standard unguarded
        /// setter.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _AbroadSignVolume;
    
        /// <summary>
        /// 没有为此属性添加任何文档。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> AbroadSignVolume
        {
            get
            {
                return _AbroadSignVolume;
            }
            set
            {
                OnAbroadSignVolumeChanging(value);
                ReportPropertyChanging("AbroadSignVolume");
                _AbroadSignVolume = StructuralObject.SetValidValue(value, "AbroadSignVolume");
                ReportPropertyChanged("AbroadSignVolume");
                // Last hook call in the class. The same Changing/report/write/report/Changed order
                // holds for every property above.
                OnAbroadSignVolumeChanged();
            }
        }
        #endregion
        #region Partial Methods
        /// <summary>
        /// Each property has a pair of partial hooks: Changing takes the proposed value, and
        /// Changed takes nothing and reads the property. A partial method without an implementing
        /// declaration elsewhere in the partial class is removed along with its call and argument
        /// evaluation, so an unused hook costs nothing. Implementations are implicitly private and
        /// must return void.
        /// </summary>
        partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___originator_idChanged();
        partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___origin_datasourceChanged();
        partial void OnC___tranidChanging(global::System.String value);
        partial void OnC___tranidChanged();
        partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___conflict_typeChanged();
        partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnC___is_winnerChanged();
        /// <summary>
        /// Byte array Changing hooks receive the array reference the caller passed, before
        /// SetValidValue handles it.
        /// </summary>
        partial void OnC___pre_versionChanging(global::System.Byte[] value);
        partial void OnC___pre_versionChanged();
        partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___reason_codeChanged();
        partial void OnC___reason_textChanging(global::System.String value);
        partial void OnC___reason_textChanged();
        partial void OnC___update_bitmapChanging(global::System.Byte[] value);
        partial void OnC___update_bitmapChanged();
        /// <summary>
        /// The two key hooks run only when the guard in their setter sees a different value, so
        /// they never fire for an assignment that leaves the key unchanged.
        /// </summary>
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();
        /// <summary>
        /// Called before the non-null check on C___row_id, so an implementation can observe a null
        /// that is about to be rejected.
        /// </summary>
        partial void OnC___row_idChanging(global::System.Byte[] value);
        partial void OnC___row_idChanged();
        partial void OnC___change_idChanging(global::System.Byte[] value);
        partial void OnC___change_idChanged();
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();
        partial void OnWarehouseIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();
        partial void OnTargetWarehouseIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();
        partial void OnInStockStatusIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnInStockStatusIdChanged();
        partial void OnCTWOrderNoChanging(global::System.String value);
        partial void OnCTWOrderNoChanged();
        partial void OnCabinetNoChanging(global::System.String value);
        partial void OnCabinetNoChanged();
        partial void OnSynCabinetNoDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSynCabinetNoDateChanged();
        partial void OnCheckUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnCheckUniqueIdChanged();
        partial void OnTotalQuantityChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTotalQuantityChanged();
        partial void OnTotalWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTotalWeightChanged();
        partial void OnTotalVolumeChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTotalVolumeChanged();
        partial void OnBoxLengthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxLengthChanged();
        partial void OnBoxWidthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxWidthChanged();
        partial void OnBoxHeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxHeightChanged();
        partial void OnE3SubCataCodeChanging(global::System.String value);
        partial void OnE3SubCataCodeChanged();
        partial void OnE3SubCataNameChanging(global::System.String value);
        partial void OnE3SubCataNameChanged();
        partial void OnE3SubCataNameTwoChanging(global::System.String value);
        partial void OnE3SubCataNameTwoChanged();
        partial void OnE3SubCataNameThreeChanging(global::System.String value);
        partial void OnE3SubCataNameThreeChanged();
        partial void OnIsBrandChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIsBrandChanged();
        partial void OnBoxTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnBoxTypeIdChanged();
        partial void OnCommonModeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnCommonModeIdChanged();
        partial void OnStockOutByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnStockOutByIdChanged();
        partial void OnStockOutByNameChanging(global::System.String value);
        partial void OnStockOutByNameChanged();
        partial void OnStockOutOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();
        partial void OnAbroadSignInOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAbroadSignInOnChanged();
        partial void OnAbroadSignInByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnAbroadSignInByIdChanged();
        partial void OnAbroadSignInByNameChanging(global::System.String value);
        partial void OnAbroadSignInByNameChanged();
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
        partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        partial void OnModifiedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
        partial void OnTranationalFreightTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTranationalFreightTypeIdChanged();
        partial void OnCollectSerialNoChanging(global::System.String value);
        partial void OnCollectSerialNoChanged();
        partial void OnCollectBoxStatuIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnCollectBoxStatuIdChanged();
        partial void OnE3SubCataCodeTwoChanging(global::System.String value);
        partial void OnE3SubCataCodeTwoChanged();
        partial void OnE3SubCataCodeThreeChanging(global::System.String value);
        partial void OnE3SubCataCodeThreeChanged();
        partial void OnBoxCostChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxCostChanged();
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();
        partial void OnAbroadSignWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnAbroadSignWeightChanged();
        partial void OnAbroadSignVolumeChanging(global::System.Nullable<global::System.Decimal> value);
        /// <summary>
        /// Final hook declaration. Every property setter in this class calls its own Changing and
        /// Changed pair declared in this region.
        /// </summary>
        partial void OnAbroadSignVolumeChanged();
        #endregion
    
    }

    #pragma warning restore 1591
}
