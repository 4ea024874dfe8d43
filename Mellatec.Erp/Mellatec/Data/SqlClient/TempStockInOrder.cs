/*
 * Holds a temporary stock-in order row as an Entity Framework EntityObject, keyed by a 64-bit
 * StockInOrderId. The row carries a warehouse, an express order, a serial number, two GUIDs, a
 * creation time and several optional customer and freight codes. CreateTempStockInOrder takes
 * every non-nullable column, including the one required string, and leaves the seven nullable
 * members null. All setters share one order of steps: a partial OnXChanging hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and an OnXChanged
 * hook, so the base class sees the old and new value of each edit. Only the key setter compares
 * before writing; every other setter reports a change even when the value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TempStockInOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TempStockInOrder : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TempStockInOrder object.
        /// </summary>
        /// <param name="stockInOrderId">Initial value of the StockInOrderId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        /// <param name="stockInOrderUniqueId">Initial value of the StockInOrderUniqueId property.</param>
        /// <param name="stockInSerialNo">Initial value of the StockInSerialNo property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static TempStockInOrder CreateTempStockInOrder(global::System.Int64 stockInOrderId, global::System.DateTime createdOn, global::System.Int64 expressOrderId, global::System.Guid stockInOrderUniqueId, global::System.String stockInSerialNo, global::System.Guid uniqueId, global::System.Int32 warehouseId)
        {
            // The factory assigns through the public setters, so each of the seven assignments
            // runs its hooks and change notifications on the fresh object. CustomerCode,
            // CustomerOrderNo, PackageSourceId, PurchaseOrderNo, TargetWarehouseId,
            // TransnationalFreightTypes and VipCode stay null.
            TempStockInOrder tempStockInOrder = new TempStockInOrder();
            // The key is written first. A new object holds 0, so a stockInOrderId of 0 is skipped
            // by the setter's guard, while any other value, say 42, triggers the full notification
            // sequence.
            tempStockInOrder.StockInOrderId = stockInOrderId;
            tempStockInOrder.CreatedOn = createdOn;
            tempStockInOrder.ExpressOrderId = expressOrderId;
            tempStockInOrder.StockInOrderUniqueId = stockInOrderUniqueId;
            // This is the one argument the factory can reject. StockInSerialNo is stored with a
            // false nullable flag, so a null stockInSerialNo makes SetValidValue throw and no
            // object is returned.
            tempStockInOrder.StockInSerialNo = stockInSerialNo;
            tempStockInOrder.UniqueId = uniqueId;
            tempStockInOrder.WarehouseId = warehouseId;
            return tempStockInOrder;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StockInOrderId
        {
            get
            {
                return _StockInOrderId;
            }
            set
            {
                // Only the key is guarded against re-assigning the same value. Writing back the
                // current StockInOrderId therefore never reaches ReportPropertyChanging, where the
                // change tracker can refuse a key edit on an attached entity.
                if (_StockInOrderId != value)
                {
                    OnStockInOrderIdChanging(value);
                    ReportPropertyChanging("StockInOrderId");
                    _StockInOrderId = StructuralObject.SetValidValue(value, "StockInOrderId");
                    ReportPropertyChanged("StockInOrderId");
                    OnStockInOrderIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing fields are written only through SetValidValue in the setters. A direct write
        /// would bypass ReportPropertyChanging and ReportPropertyChanged, so change tracking would
        /// not see it.
        /// </summary>
        private global::System.Int64 _StockInOrderId;
        /// <summary>
        /// These hooks let another part of this partial class run code before and after each key
        /// change. With no body elsewhere, the calls do nothing.
        /// </summary>
        partial void OnStockInOrderIdChanging(global::System.Int64 value);
        partial void OnStockInOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Nothing in this setter adjusts the DateTime it receives, so whether CreatedOn
                // holds local or UTC time is up to the caller.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Passing true lets a null code be stored, which matches IsNullable=true. The same
                // holds for every other nullable string in this class.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                OnCustomerOrderNoChanging(value);
                ReportPropertyChanging("CustomerOrderNo");
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
                OnCustomerOrderNoChanged();
            }
        }
        private global::System.String _CustomerOrderNo;
        partial void OnCustomerOrderNoChanging(global::System.String value);
        partial void OnCustomerOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExpressOrderId
        {
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                // ExpressOrderId is required by the factory but is not part of the key, so it can
                // be changed on a tracked order. The setter reports every assignment, including
                // one that repeats the current value.
                OnExpressOrderIdChanging(value);
                ReportPropertyChanging("ExpressOrderId");
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
                OnExpressOrderIdChanged();
            }
        }
        private global::System.Int64 _ExpressOrderId;
        partial void OnExpressOrderIdChanging(global::System.Int64 value);
        partial void OnExpressOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PackageSourceId
        {
            get
            {
                return _PackageSourceId;
            }
            set
            {
                // The Nullable<byte> overload of SetValidValue takes no nullable flag. Null passes
                // through and clears the value, and any non-null value is limited to 0 to 255 by
                // the byte type.
                OnPackageSourceIdChanging(value);
                ReportPropertyChanging("PackageSourceId");
                _PackageSourceId = StructuralObject.SetValidValue(value, "PackageSourceId");
                ReportPropertyChanged("PackageSourceId");
                OnPackageSourceIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PackageSourceId;
        partial void OnPackageSourceIdChanging(Nullable<global::System.Byte> value);
        partial void OnPackageSourceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                OnPurchaseOrderNoChanging(value);
                ReportPropertyChanging("PurchaseOrderNo");
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
                OnPurchaseOrderNoChanged();
            }
        }
        private global::System.String _PurchaseOrderNo;
        partial void OnPurchaseOrderNoChanging(global::System.String value);
        partial void OnPurchaseOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid StockInOrderUniqueId
        {
            get
            {
                return _StockInOrderUniqueId;
            }
            set
            {
                // StockInOrderUniqueId and UniqueId are two separate GUIDs, and neither is the
                // entity key. Both can be reassigned freely, and nothing here checks either one
                // for duplicates.
                OnStockInOrderUniqueIdChanging(value);
                ReportPropertyChanging("StockInOrderUniqueId");
                _StockInOrderUniqueId = StructuralObject.SetValidValue(value, "StockInOrderUniqueId");
                ReportPropertyChanged("StockInOrderUniqueId");
                OnStockInOrderUniqueIdChanged();
            }
        }
        private global::System.Guid _StockInOrderUniqueId;
        partial void OnStockInOrderUniqueIdChanging(global::System.Guid value);
        partial void OnStockInOrderUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StockInSerialNo
        {
            get
            {
                return _StockInSerialNo;
            }
            set
            {
                OnStockInSerialNoChanging(value);
                ReportPropertyChanging("StockInSerialNo");
                // The false flag makes this the only string property that refuses null, which
                // matches IsNullable=false. Assigning null throws inside SetValidValue before the
                // field or the changed notification is touched. By then OnStockInSerialNoChanging
                // and ReportPropertyChanging have already run.
                _StockInSerialNo = StructuralObject.SetValidValue(value, false, "StockInSerialNo");
                ReportPropertyChanged("StockInSerialNo");
                OnStockInSerialNoChanged();
            }
        }
        private global::System.String _StockInSerialNo;
        partial void OnStockInSerialNoChanging(global::System.String value);
        partial void OnStockInSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Unlike WarehouseId, this nullable int can hold null, and the factory never sets
                // it. A new order has no value here until one is assigned.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TransnationalFreightTypes
        {
            get
            {
                return _TransnationalFreightTypes;
            }
            set
            {
                OnTransnationalFreightTypesChanging(value);
                ReportPropertyChanging("TransnationalFreightTypes");
                // TransnationalFreightTypes is kept as one nullable string, and this class does no
                // splitting or validation of its content.
                _TransnationalFreightTypes = StructuralObject.SetValidValue(value, true, "TransnationalFreightTypes");
                ReportPropertyChanged("TransnationalFreightTypes");
                OnTransnationalFreightTypesChanged();
            }
        }
        private global::System.String _TransnationalFreightTypes;
        partial void OnTransnationalFreightTypesChanging(global::System.String value);
        partial void OnTransnationalFreightTypesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VipCode
        {
            get
            {
                return _VipCode;
            }
            set
            {
                OnVipCodeChanging(value);
                ReportPropertyChanging("VipCode");
                _VipCode = StructuralObject.SetValidValue(value, true, "VipCode");
                ReportPropertyChanged("VipCode");
                OnVipCodeChanged();
            }
        }
        private global::System.String _VipCode;
        partial void OnVipCodeChanging(global::System.String value);
        partial void OnVipCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // WarehouseId is a non-nullable int with no equality guard. An instance built
                // without the factory keeps 0 here until it is set, and every assignment raises
                // the changing and changed notifications.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
