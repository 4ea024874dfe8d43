#pragma warning disable 1591

using System;

namespace Mellatec.Data.SqlClient
{
    #region 实体
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutOrder")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class StockOutOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“StockOutOrder”对象。
        /// </summary>
        /// <param name="stockOutOrderId">StockOutOrderId 属性的初始值。</param>
        /// <param name="stockOutSerialNo">StockOutSerialNo 属性的初始值。</param>
        /// <param name="boxUpStatuId">BoxUpStatuId 属性的初始值。</param>
        /// <param name="printStatusId">PrintStatusId 属性的初始值。</param>
        /// <param name="warehouseId">WarehouseId 属性的初始值。</param>
        /// <param name="stockOutModeId">StockOutModeId 属性的初始值。</param>
        /// <param name="inStockStatusId">InStockStatusId 属性的初始值。</param>
        /// <param name="districtId">DistrictId 属性的初始值。</param>
        /// <param name="address">Address 属性的初始值。</param>
        /// <param name="receiverName">ReceiverName 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        public static StockOutOrder CreateStockOutOrder(global::System.Int64 stockOutOrderId, global::System.String stockOutSerialNo, global::System.Byte boxUpStatuId, global::System.Byte printStatusId, global::System.Int32 warehouseId, global::System.Byte stockOutModeId, global::System.Byte inStockStatusId, global::System.Int64 districtId, global::System.String address, global::System.String receiverName, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The object comes from the parameterless constructor and every value then goes
            // through a public setter rather than a backing field, so each assignment runs the
            // partial hooks, change reporting and SetValidValue checks. The new instance is not
            // attached to any context here; adding or attaching it is left to the caller.
            StockOutOrder stockOutOrder = new StockOutOrder();
            // The key is assigned first. On this fresh object the key field starts at 0, so the
            // key setter's equality guard skips the notification path only when stockOutOrderId is
            // 0; any other number, for example 1001, goes through the hooks and change reporting.
            stockOutOrder.StockOutOrderId = stockOutOrderId;
            // StockOutSerialNo maps to a non-nullable string, so passing null makes SetValidValue
            // throw here and the factory never reaches its return statement.
            stockOutOrder.StockOutSerialNo = stockOutSerialNo;
            // The four Byte codes (box-up status, print status, stock-out mode, in-stock status)
            // can only hold 0 to 255 by type; SetValidValue adds no range check, so any byte is
            // stored as given.
            stockOutOrder.BoxUpStatuId = boxUpStatuId;
            stockOutOrder.PrintStatusId = printStatusId;
            // WarehouseId is required, while TargetWarehouseId and every other nullable column are
            // not parameters and stay null on the returned object.
            stockOutOrder.WarehouseId = warehouseId;
            stockOutOrder.StockOutModeId = stockOutModeId;
            stockOutOrder.InStockStatusId = inStockStatusId;
            // DistrictId is an Int64 stored as given; this assignment does not set the District
            // navigation property.
            stockOutOrder.DistrictId = districtId;
            // Address and ReceiverName are non-nullable strings, so a null for either fails the
            // factory at this point, after the earlier properties have already been assigned on an
            // object that is then discarded.
            stockOutOrder.Address = address;
            stockOutOrder.ReceiverName = receiverName;
            // The audit timestamps and user fields are taken from the caller as they are; nothing
            // in this method reads the clock or fills in a current user.
            stockOutOrder.CreatedOn = createdOn;
            stockOutOrder.CreatedById = createdById;
            stockOutOrder.CreatedByName = createdByName;
            stockOutOrder.ModifiedOn = modifiedOn;
            stockOutOrder.ModifiedById = modifiedById;
            stockOutOrder.ModifiedByName = modifiedByName;
            // DeletionStateCode is another Byte column; its meaning is not interpreted anywhere in
            // this class.
            stockOutOrder.DeletionStateCode = deletionStateCode;
            // UniqueId is a separate Guid column and not part of the entity key; the factory does
            // not generate one, it stores the argument.
            stockOutOrder.UniqueId = uniqueId;
            // IsAssign has no parameter, so the returned order has it false, the Boolean default,
            // and CustomerCode, Postalcode, Mobile, Phone, Remark, VipCode and the three Checked
            // columns are null.
            return stockOutOrder;
        }
        #endregion
        #region 基元属性
    
        /// <summary>
        /// EntityKeyProperty=true appears on this property alone, so the context identifies a
        /// StockOutOrder by this Int64 only.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 StockOutOrderId
        {
            get
            {
                return _StockOutOrderId;
            }
            set
            {
                // This is the only setter that compares before acting: assigning the current value
                // returns without calling hooks or reporting anything. Entity Framework rejects a
                // key change on an entity it tracks as unchanged or modified, so a new key belongs
                // on an order before it is attached.
                if (_StockOutOrderId != value)
                {
                    // The Changing hook sees the incoming value while _StockOutOrderId still holds
                    // the old one; the Changed hook later runs after the field is updated.
                    OnStockOutOrderIdChanging(value);
                    // ReportPropertyChanging must come before the field is written so the base
                    // class can capture the original value; reversing the order would lose the old
                    // value for tracking.
                    ReportPropertyChanging("StockOutOrderId");
                    // For a non-nullable value type SetValidValue has no null to reject and
                    // returns the value unchanged.
                    _StockOutOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOrderId");
                    ReportPropertyChanged("StockOutOrderId");
                    OnStockOutOrderIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly would skip the hooks and the
        /// change reporting.
        /// </summary>
        private global::System.Int64 _StockOutOrderId;
        /// <summary>
        /// Hook declarations with no body; another part of this partial class may implement them to
        /// validate or react, and where none does, the calls in the setter have no effect.
        /// </summary>
        partial void OnStockOutOrderIdChanging(global::System.Int64 value);
        partial void OnStockOutOrderIdChanged();
    
        /// <summary>
        /// Required string column. Unlike the key there is no equality check, so reassigning the
        /// same serial number still raises both the changing and changed notifications.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StockOutSerialNo
        {
            get
            {
                return _StockOutSerialNo;
            }
            set
            {
                OnStockOutSerialNoChanging(value);
                ReportPropertyChanging("StockOutSerialNo");
                // The false argument marks the column non-nullable: SetValidValue throws for null
                // before the assignment completes, so _StockOutSerialNo keeps its previous value
                // and OnStockOutSerialNoChanged does not run.
                _StockOutSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "StockOutSerialNo");
                ReportPropertyChanged("StockOutSerialNo");
                OnStockOutSerialNoChanged();
            }
        }
        private global::System.String _StockOutSerialNo;
        partial void OnStockOutSerialNoChanging(global::System.String value);
        partial void OnStockOutSerialNoChanged();
    
        /// <summary>
        /// Byte status code; the BoxUpStatu navigation property further down reaches a related
        /// entity through its own relationship, independent of the value stored here.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte BoxUpStatuId
        {
            get
            {
                return _BoxUpStatuId;
            }
            set
            {
                OnBoxUpStatuIdChanging(value);
                ReportPropertyChanging("BoxUpStatuId");
                // Any byte from 0 to 255 is accepted; no lookup against known statuses happens in
                // this setter.
                _BoxUpStatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxUpStatuId");
                ReportPropertyChanged("BoxUpStatuId");
                OnBoxUpStatuIdChanged();
            }
        }
        private global::System.Byte _BoxUpStatuId;
        partial void OnBoxUpStatuIdChanging(global::System.Byte value);
        partial void OnBoxUpStatuIdChanged();
    
        /// <summary>
        /// Optional string column; IsNullable=true matches the true passed to SetValidValue in the
        /// setter.
        /// </summary>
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
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // Because the column is nullable, null is stored as is, which is how the customer
                // code is cleared.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();
    
        /// <summary>
        /// Required Byte column stored as given; relating it to the PrintStatu navigation is not
        /// done by this setter.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte PrintStatusId
        {
            get
            {
                return _PrintStatusId;
            }
            set
            {
                OnPrintStatusIdChanging(value);
                ReportPropertyChanging("PrintStatusId");
                // Notifications are raised on every assignment, including one that repeats the
                // current print status.
                _PrintStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PrintStatusId");
                ReportPropertyChanged("PrintStatusId");
                OnPrintStatusIdChanged();
            }
        }
        private global::System.Byte _PrintStatusId;
        partial void OnPrintStatusIdChanging(global::System.Byte value);
        partial void OnPrintStatusIdChanged();
    
        /// <summary>
        /// Required Int32 column; the factory always supplies it, unlike TargetWarehouseId.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // SetValidValue returns the Int32 unchanged; the value is not checked against any
                // Warehouse here.
                _WarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();
    
        /// <summary>
        /// Optional Int32; a null here means no target warehouse value is stored.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // The nullable overload of SetValidValue accepts null, so clearing the target
                // warehouse is a valid assignment and does not throw.
                _TargetWarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();
    
        /// <summary>
        /// Required Byte mode code supplied by the factory; values 0 to 255 are all accepted.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte StockOutModeId
        {
            get
            {
                return _StockOutModeId;
            }
            set
            {
                OnStockOutModeIdChanging(value);
                ReportPropertyChanging("StockOutModeId");
                // Same validation path as the other Byte codes; nothing ties this value to the
                // StockOutMode navigation inside the setter.
                _StockOutModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutModeId");
                ReportPropertyChanged("StockOutModeId");
                OnStockOutModeIdChanged();
            }
        }
        private global::System.Byte _StockOutModeId;
        partial void OnStockOutModeIdChanging(global::System.Byte value);
        partial void OnStockOutModeIdChanged();
    
        /// <summary>
        /// Optional Byte, unlike the required StockOutModeId above it; the factory leaves it null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> StockOutTypeId
        {
            get
            {
                return _StockOutTypeId;
            }
            set
            {
                OnStockOutTypeIdChanging(value);
                ReportPropertyChanging("StockOutTypeId");
                // Null passes because the type is Nullable<Byte> and the overload used has no null
                // restriction.
                _StockOutTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutTypeId");
                ReportPropertyChanged("StockOutTypeId");
                OnStockOutTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _StockOutTypeId;
        partial void OnStockOutTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnStockOutTypeIdChanged();
    
        /// <summary>
        /// Required Byte code set by the factory; the InStockStatu navigation property is reached
        /// through its own relationship rather than through this value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                OnInStockStatusIdChanging(value);
                ReportPropertyChanging("InStockStatusId");
                _InStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
                OnInStockStatusIdChanged();
            }
        }
        private global::System.Byte _InStockStatusId;
        partial void OnInStockStatusIdChanging(global::System.Byte value);
        partial void OnInStockStatusIdChanged();
    
        /// <summary>
        /// Required Int64 district number; its width matches the other Int64 identifiers such as
        /// CreatedById.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                // The value is stored as given and not checked against the District reference.
                _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private global::System.Int64 _DistrictId;
        partial void OnDistrictIdChanging(global::System.Int64 value);
        partial void OnDistrictIdChanged();
    
        /// <summary>
        /// Required string; SetValidValue rejects null but does not check length or content.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // A null address throws here, leaving _Address unchanged and skipping
                // OnAddressChanged.
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// Optional string column; it can stay null even when Address is set.
        /// </summary>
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
                OnPostalcodeChanging(value);
                ReportPropertyChanging("Postalcode");
                // The true argument allows null, so a postal code can be cleared without an
                // exception.
                _Postalcode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
                OnPostalcodeChanged();
            }
        }
        private global::System.String _Postalcode;
        partial void OnPostalcodeChanging(global::System.String value);
        partial void OnPostalcodeChanged();
    
        /// <summary>
        /// Required string, like Address, and supplied by the factory.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // false makes a null receiver name throw before the field is written.
                _ReceiverName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
    
        /// <summary>
        /// Optional string; nothing in this class requires Mobile or Phone to be present, together
        /// or alone.
        /// </summary>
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
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                // Null is accepted and stored, so an unset mobile number reads back as null.
                _Mobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
        /// <summary>
        /// Optional string with the same nullable validation as Mobile.
        /// </summary>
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
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// Optional free-text column; SetValidValue applies no length limit here.
        /// </summary>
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // null is allowed, so clearing the remark is a normal assignment.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// Required DateTime; an order constructed without the factory keeps default(DateTime) here
        /// until it is set.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // SetValidValue returns the DateTime as given; no time-zone or range adjustment is
                // made here.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// Required Int64 user identifier supplied by the factory.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// Required string; the factory passes a caller-supplied name and a null one throws.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Non-nullable validation: null for the creator name throws and leaves the old
                // value.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// Required DateTime. No setter in this class refreshes ModifiedOn, ModifiedById or
        /// ModifiedByName when other columns change; callers set them explicitly.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Stored as given; assigning the same timestamp still reports a change.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// Required Int64 set by the factory alongside ModifiedOn.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// Required string, validated like CreatedByName.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // false rejects null, so an update that leaves the modifier name empty as null
                // fails here.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// Required Byte column stored as given; no other property in this class reads it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Any byte value passes SetValidValue unchanged.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// Required Guid, distinct from the key; EntityKeyProperty=false means two orders could
        /// share one as far as this class is concerned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // SetValidValue returns the Guid unchanged; uniqueness is not checked here.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// Optional DateTime; CheckedOn, CheckedById and CheckedByName are three independent
        /// nullable columns and nothing here keeps them set or cleared together.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                // The nullable DateTime overload accepts null, so a check date can be removed.
                _CheckedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();
    
        /// <summary>
        /// Optional Int64, nullable like CheckedOn.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                // Null is stored as is; no link to a user record is checked.
                _CheckedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
                OnCheckedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
        partial void OnCheckedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckedByIdChanged();
    
        /// <summary>
        /// Optional string; the true argument in the setter allows null.
        /// </summary>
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
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // null is accepted, matching the other two Checked columns.
                _CheckedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        #endregion
    
    
        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related District out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization, where IsReference=true on the
        /// class preserves shared references.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_Districts", "District")]
        public District District
        {
            get
            {
                // Looks up the reference by relationship name and the District role, then returns
                // its Value, which is null when no District is attached to this relationship.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_StockOutOrders_Districts", "District").Value;
            }
            // Writing Value on the reference changes the relationship itself; assigning null
            // removes the related District from it.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_StockOutOrders_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“District”的关联引用时要引用的“District”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<District> DistrictReference
        {
            // Returns the EntityReference object rather than the District, so callers can use its
            // members, such as loading it or reading its EntityKey.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_StockOutOrders_Districts", "District");
            }
            set
            {
                // Initialization is attempted only with a non-null reference, so a serializer that
                // assigns null leaves the existing reference as it was.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_StockOutOrders_Districts", "District", value);
                }
            }
        }
    
        /// <summary>
        /// BoxUpStatu navigation over FK_StockOutOrders_BoxUpStatus; like District it is excluded
        /// from XML and SOAP output but kept for data contracts.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_BoxUpStatus", "BoxUpStatu")]
        public BoxUpStatu BoxUpStatu
        {
            get
            {
                // Value is null when no BoxUpStatu is attached to this relationship.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BoxUpStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_BoxUpStatus", "BoxUpStatu").Value;
            }
            // Assigning through Value updates the relationship; null clears it.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BoxUpStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_BoxUpStatus", "BoxUpStatu").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“BoxUpStatu”的关联引用时要引用的“BoxUpStatu”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BoxUpStatu> BoxUpStatuReference
        {
            get
            {
                // Returns the EntityReference for the BoxUpStatu role; the string must match the
                // one used by BoxUpStatu so both accessors see the same end.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BoxUpStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_BoxUpStatus", "BoxUpStatu");
            }
            set
            {
                // A null from a serializer is ignored instead of reaching
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BoxUpStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_BoxUpStatus", "BoxUpStatu", value);
                }
            }
        }
    
        /// <summary>
        /// InStockStatu navigation over FK_StockOutOrders_InStockStatus, with the same
        /// serialization attributes as the other references.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_InStockStatus", "InStockStatu")]
        public InStockStatu InStockStatu
        {
            get
            {
                // The relationship name and role string are repeated in four places for this end;
                // editing one copy but not the others would split the accessors onto different
                // relationships.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_InStockStatus", "InStockStatu").Value;
            }
            // Setting Value replaces or clears the related InStockStatu.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_InStockStatus", "InStockStatu").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“InStockStatu”的关联引用时要引用的“InStockStatu”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<InStockStatu> InStockStatuReference
        {
            get
            {
                // Exposes the EntityReference for the InStockStatu role.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_InStockStatus", "InStockStatu");
            }
            set
            {
                // Only a non-null reference is passed on for initialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_InStockStatus", "InStockStatu", value);
                }
            }
        }
    
        /// <summary>
        /// PrintStatu navigation over FK_StockOutOrders_PrintStatus.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_PrintStatus", "PrintStatu")]
        public PrintStatu PrintStatu
        {
            get
            {
                // Returns the related PrintStatu, or null when none is attached.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "PrintStatu").Value;
            }
            // Assigning a PrintStatu here changes the relationship, not the PrintStatusId column
            // directly in this code.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "PrintStatu").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“PrintStatu”的关联引用时要引用的“PrintStatu”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<PrintStatu> PrintStatuReference
        {
            get
            {
                // Returns the EntityReference used by the PrintStatu property above.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "PrintStatu");
            }
            set
            {
                // A null argument is skipped, leaving any current reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "PrintStatu", value);
                }
            }
        }
    
        /// <summary>
        /// StockOutMode navigation over FK_StockOutOrders_StockOutModes.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_StockOutModes", "StockOutMode")]
        public StockOutMode StockOutMode
        {
            get
            {
                // Value of the StockOutMode reference; null when nothing is attached.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutMode>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutModes", "StockOutMode").Value;
            }
            // Setting null detaches the related StockOutMode from this relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutMode>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutModes", "StockOutMode").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“StockOutMode”的关联引用时要引用的“StockOutMode”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StockOutMode> StockOutModeReference
        {
            get
            {
                // Returns the reference object for the StockOutMode role.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutMode>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutModes", "StockOutMode");
            }
            set
            {
                // Guard so that null from a serializer does not reach initialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutMode>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutModes", "StockOutMode", value);
                }
            }
        }
    
        /// <summary>
        /// StockOutType navigation over FK_StockOutOrders_StockOutTypes; the scalar StockOutTypeId
        /// is nullable, so an order may have no related type.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_StockOutTypes", "StockOutType")]
        public StockOutType StockOutType
        {
            get
            {
                // Returns the related StockOutType or null.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutType>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutType").Value;
            }
            // Assignment replaces or clears the related StockOutType.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutType>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutType").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“StockOutType”的关联引用时要引用的“StockOutType”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StockOutType> StockOutTypeReference
        {
            get
            {
                // Returns the EntityReference for the StockOutType role.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutType>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutType");
            }
            set
            {
                // Null is ignored rather than passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutType>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutType", value);
                }
            }
        }
    
        /// <summary>
        /// The one collection-valued navigation: FK_StockInOrders_StockOutOrders relates this order
        /// to any number of StockInOrder entities, so it is an EntityCollection rather than a
        /// reference.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutOrders", "StockInOrder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<StockInOrder> StockInOrders
        {
            get
            {
                // Returns the live EntityCollection from the relationship manager; adding to or
                // removing from it changes the relationship, so callers modify its contents
                // instead of replacing it.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockInOrder");
            }
            set
            {
                // Only a non-null collection is handed to InitializeRelatedCollection; assigning
                // null leaves the current collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockInOrder", value);
                }
            }
        }
    
        /// <summary>
        /// First of two Warehouse navigations. Both use the role name Warehouse, so only the
        /// relationship names FK_StockOutOrders_Warehouses and FK_StockOutOrders_Warehouses1 tell
        /// them apart.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // Returns the Warehouse on the first relationship, or null when none is attached.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "Warehouse").Value;
            }
            // Setting Value changes only this relationship; Warehouse1 is unaffected.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“Warehouse”的关联引用时要引用的“Warehouse”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                // Returns the reference for the first warehouse relationship; its string must
                // match the Warehouse property's.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "Warehouse");
            }
            set
            {
                // Null is ignored, leaving the first warehouse reference as it was.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "Warehouse", value);
                }
            }
        }
    
        /// <summary>
        /// Second Warehouse navigation, over FK_StockOutOrders_Warehouses1; it reaches the same
        /// entity type as Warehouse through a separate relationship.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_Warehouses1", "Warehouse")]
        public Warehouse Warehouse1
        {
            get
            {
                // Value of the second warehouse reference; it can differ from Warehouse or be null
                // while Warehouse is set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "Warehouse").Value;
            }
            // Assigning here changes only the second relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// 不支持此特性的专用方法。
        /// 从 XML 序列化和物化方法加载“Warehouse”的关联引用时要引用的“Warehouse”实体。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Warehouse> Warehouse1Reference
        {
            get
            {
                // Returns the EntityReference for the second warehouse relationship.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "Warehouse");
            }
            set
            {
                // Only a non-null reference is passed on for initialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "Warehouse", value);
                }
            }
        }
        #endregion
    

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsAssign
        {
            // Required Boolean that the factory does not take, so a newly created order starts
            // with IsAssign false.
            get
            {
                return _IsAssign;
            }
            set
            {
                OnIsAssignChanging(value);
                ReportPropertyChanging("IsAssign");
                // SetValidValue returns the Boolean unchanged; every assignment, even of the
                // current value, raises both notifications.
                _IsAssign = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsAssign");
                ReportPropertyChanged("IsAssign");
                OnIsAssignChanged();
            }
        }
        /// <summary>
        /// Backing field for IsAssign; false until set.
        /// </summary>
        private global::System.Boolean _IsAssign;
        partial void OnIsAssignChanging(global::System.Boolean value);
        partial void OnIsAssignChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VipCode
        {
            // Optional string that sits outside the property regions but follows the same setter
            // sequence.
            get
            {
                return _VipCode;
            }
            set
            {
                OnVipCodeChanging(value);
                ReportPropertyChanging("VipCode");
                // The true argument allows null, so a VIP code can be cleared without an
                // exception.
                _VipCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VipCode");
                ReportPropertyChanged("VipCode");
                OnVipCodeChanged();
            }
        }
        /// <summary>
        /// Backing field for VipCode; null until a code is assigned.
        /// </summary>
        private global::System.String _VipCode;
        partial void OnVipCodeChanging(global::System.String value);
        partial void OnVipCodeChanged();
    }
    
    #endregion
    
}

#pragma warning restore 1591
