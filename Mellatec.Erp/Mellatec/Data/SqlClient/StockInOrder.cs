/*
 * Maps one stock-in order row for the Entity Framework ObjectContext, deriving from EntityObject
 * so that the context can track it. Each scalar column is held in a private field. Its setter
 * checks the value with StructuralObject.SetValidValue and reports the change to the change
 * tracker, which then knows which columns to write. Navigation properties hold no state of their
 * own. They read and write through the one RelationshipManager on the entity, looked up by
 * relationship name, so a navigation property and its matching Reference property always see the
 * same link. CreateStockInOrder fills the columns it takes arguments for on a new, detached
 * object, which the caller then adds to a context.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The NamespaceName and Name must match the conceptual model. Renaming the class or namespace
    /// without updating the model breaks the mapping at runtime.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockInOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class StockInOrder : EntityObject
    {
        /// <summary>
        /// This factory sets only the non-nullable columns, so a record built here passes the
        /// nullable checks in the setters. Passing null for stockInSerialNo, createdByName or
        /// modifiedByName throws during construction. Nullable columns stay null and relationships
        /// stay unset until assigned. The object is not attached to any context by this call.
        /// </summary>
        public static StockInOrder CreateStockInOrder(long stockInOrderId, string stockInSerialNo, int warehouseId, long locationId, long expressOrderId, byte stockOutStatuId, byte printStatusId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, bool isNormalOrder, bool isNormalStockOut)
        {
            // The parameterless constructor leaves every field at its default. Values of zero,
            // Guid.Empty and DateTime.MinValue are still written if the entity is saved without
            // going through this factory.
            StockInOrder stockInOrder = new StockInOrder();
            // The order of these assignments does not matter. Each setter writes only its own
            // field and none reads another, so they can be reordered or regrouped safely.
            stockInOrder.StockInOrderId = stockInOrderId;
            // This is the first non-nullable string to go through its setter, so a null serial
            // number throws here, before any later field is set. The partly filled object is never
            // returned, so the exception leaves nothing behind for the caller.
            stockInOrder.StockInSerialNo = stockInSerialNo;
            // WarehouseId is an int, while LocationId and ExpressOrderId are longs. A caller
            // holding the warehouse id as a long must narrow it explicitly before passing it in.
            stockInOrder.WarehouseId = warehouseId;
            stockInOrder.LocationId = locationId;
            // Only the scalar foreign key is set. The ExpressOrder navigation is not touched, so
            // it reads null on the returned object until the related entity is loaded or assigned.
            stockInOrder.ExpressOrderId = expressOrderId;
            // Both status ids are bytes and hold only 0 to 255. An int of 300 passed through an
            // unchecked cast arrives as 44 (300 minus 256), with no error raised anywhere in this
            // class.
            stockInOrder.StockOutStatuId = stockOutStatuId;
            // As with ExpressOrderId, the PrintStatu navigation is left unset here. Only the key
            // value is stored.
            stockInOrder.PrintStatusId = printStatusId;
            // A DateTime of DateTime.MinValue is outside the range of a SQL Server datetime
            // column. If such a value reaches the store, the save fails unless the column is
            // datetime2.
            stockInOrder.CreatedOn = createdOn;
            // The creator's id and name are two independent arguments. Nothing here checks that
            // they describe the same user, so a mismatched pair is stored as given.
            stockInOrder.CreatedById = createdById;
            stockInOrder.CreatedByName = createdByName;
            // ModifiedOn is copied without any comparison to createdOn, so a value earlier than
            // CreatedOn is accepted.
            stockInOrder.ModifiedOn = modifiedOn;
            stockInOrder.ModifiedById = modifiedById;
            stockInOrder.ModifiedByName = modifiedByName;
            // Unlike the nullable DeletionStateCode on StockInMode, this one is a required byte.
            // Every order carries a value, and that value is 0 if the entity was made with the
            // parameterless constructor.
            stockInOrder.DeletionStateCode = deletionStateCode;
            // The factory copies uniqueId as given and never generates one, so callers supply the
            // Guid themselves.
            stockInOrder.UniqueId = uniqueId;
            // These flags are plain bools with no third state. False is always a stored answer and
            // never means that the answer is unknown.
            stockInOrder.IsNormalOrder = isNormalOrder;
            stockInOrder.IsNormalStockOut = isNormalStockOut;
            // After a caller adds this object with AddObject, it enters the Added state. All of
            // its columns are then inserted together, rather than only the ones whose setters
            // reported a change.
            return stockInOrder;
        }
        /// <summary>
        /// StockInOrderId is the only property in this class marked EntityKeyProperty=true, so it
        /// alone forms the EntityKey. Attaching a second instance with the same id to a context
        /// that already tracks one fails.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long StockInOrderId
        {
            get
            {
                // The getter only returns the cached field. It never goes to the database, so a
                // value changed in the store after loading stays stale here until the entity is
                // refreshed.
                return _StockInOrderId;
            }
            set
            {
                // Only the key setter skips unchanged values. If it always reported a change, an
                // attached entity would be flagged as altering its key even when assigning the
                // same number, and Entity Framework rejects changes to the key of a tracked
                // entity.
                if (_StockInOrderId != value)
                {
                    // ReportPropertyChanging must run before the field is written, and
                    // ReportPropertyChanged after it. That way the tracker records the old value
                    // before it is replaced. Swapping or dropping either call would leave the
                    // tracked original value wrong.
                    ReportPropertyChanging("StockInOrderId");
                    // The key is the EntityKey of a tracked object. Set it only before the entity
                    // is attached or added. Once it is tracked, a different value makes Entity
                    // Framework throw instead of issuing an update.
                    _StockInOrderId = StructuralObject.SetValidValue(value, "StockInOrderId");
                    // ReportPropertyChanged also raises PropertyChanged for data binding. Because
                    // it is inside the equality check, assigning 42 and then 42 again produces one
                    // notification, not two.
                    ReportPropertyChanged("StockInOrderId");
                }
            }
        }
        /// <summary>
        /// An object made with new StockInOrder() holds key 0 until the key is assigned.
        /// </summary>
        private long _StockInOrderId;
        /// <summary>
        /// StockInSerialNo is required but is not part of the key. No uniqueness is checked in this
        /// class, so two orders with the same serial number are refused only if the database
        /// refuses them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string StockInSerialNo
        {
            get
            {
                return _StockInSerialNo;
            }
            set
            {
                // Unlike the key, this setter raises change notifications even when the new string
                // equals the old one. Every non-key scalar below follows the same pattern.
                ReportPropertyChanging("StockInSerialNo");
                // The false argument marks the column as non-nullable. Assigning null throws a
                // ConstraintException at once, rather than failing later at SaveChanges.
                _StockInSerialNo = StructuralObject.SetValidValue(value, false, "StockInSerialNo");
                ReportPropertyChanged("StockInSerialNo");
            }
        }
        private string _StockInSerialNo;
        /// <summary>
        /// WarehouseId has no navigation property in this class. The warehouse row itself must be
        /// looked up separately by this id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                // For a non-nullable int, SetValidValue returns the value unchanged and performs
                // no range check. Zero or a negative id is accepted here and is left for the
                // database to reject.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private int _WarehouseId;
        /// <summary>
        /// LocationId is required, while NewLocationId is nullable. An order therefore always has a
        /// StorageLocation key but may have no StorageNewLocation at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                ReportPropertyChanging("LocationId");
                _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                ReportPropertyChanged("LocationId");
            }
        }
        private long _LocationId;
        /// <summary>
        /// ExpressOrderId is required and, unlike StockOutOrderId and BoxId, can never be null.
        /// Every order belongs to exactly one express order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ExpressOrderId
        {
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                ReportPropertyChanging("ExpressOrderId");
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
            }
        }
        private long _ExpressOrderId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // The true argument allows null here, matching IsNullable=true in the attribute.
                // An empty string is stored as given, not turned into null.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerCode;
        /// <summary>
        /// Like CustomerCode, ShopName may be null or empty. The setter does not trim or otherwise
        /// normalize it, so surrounding spaces are kept exactly as they are written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                ReportPropertyChanging("ShopName");
                _ShopName = StructuralObject.SetValidValue(value, true, "ShopName");
                ReportPropertyChanged("ShopName");
            }
        }
        private string _ShopName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SalesId
        {
            get
            {
                return _SalesId;
            }
            set
            {
                ReportPropertyChanging("SalesId");
                // For a Nullable<int>, the validation cannot reject anything. Null clears the
                // column.
                _SalesId = StructuralObject.SetValidValue(value, "SalesId");
                ReportPropertyChanged("SalesId");
            }
        }
        private Nullable<int> _SalesId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SalesName
        {
            get
            {
                return _SalesName;
            }
            set
            {
                ReportPropertyChanging("SalesName");
                _SalesName = StructuralObject.SetValidValue(value, true, "SalesName");
                ReportPropertyChanged("SalesName");
            }
        }
        private string _SalesName;
        /// <summary>
        /// CommissionPercent is an int, so a rate such as 7.5 cannot be held. A caller converting
        /// from a decimal must round or truncate first. No 0 to 100 range is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CommissionPercent
        {
            get
            {
                return _CommissionPercent;
            }
            set
            {
                ReportPropertyChanging("CommissionPercent");
                _CommissionPercent = StructuralObject.SetValidValue(value, "CommissionPercent");
                ReportPropertyChanged("CommissionPercent");
            }
        }
        private Nullable<int> _CommissionPercent;
        /// <summary>
        /// TotalCapacity, TotalQuantity, Weight and Volume are all nullable, so null means not
        /// recorded and is distinct from 0. Totals over many orders therefore need an explicit rule
        /// for null values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalCapacity
        {
            get
            {
                return _TotalCapacity;
            }
            set
            {
                ReportPropertyChanging("TotalCapacity");
                _TotalCapacity = StructuralObject.SetValidValue(value, "TotalCapacity");
                ReportPropertyChanged("TotalCapacity");
            }
        }
        private Nullable<int> _TotalCapacity;
        /// <summary>
        /// StockOutStatuId is required and always available without loading the StockOutStatu row.
        /// Reading it is the cheap way to test the status of many orders.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte StockOutStatuId
        {
            get
            {
                return _StockOutStatuId;
            }
            set
            {
                ReportPropertyChanging("StockOutStatuId");
                _StockOutStatuId = StructuralObject.SetValidValue(value, "StockOutStatuId");
                ReportPropertyChanged("StockOutStatuId");
            }
        }
        private byte _StockOutStatuId;
        /// <summary>
        /// PrintStatusId is the key behind the PrintStatu navigation. Reading it never triggers a
        /// load.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte PrintStatusId
        {
            get
            {
                return _PrintStatusId;
            }
            set
            {
                ReportPropertyChanging("PrintStatusId");
                _PrintStatusId = StructuralObject.SetValidValue(value, "PrintStatusId");
                ReportPropertyChanged("PrintStatusId");
            }
        }
        private byte _PrintStatusId;
        /// <summary>
        /// When this date is null, reading .Value throws InvalidOperationException. Check HasValue
        /// first, or use GetValueOrDefault when a fallback is acceptable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CustomerOrderCreatedOn
        {
            get
            {
                return _CustomerOrderCreatedOn;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderCreatedOn");
                _CustomerOrderCreatedOn = StructuralObject.SetValidValue(value, "CustomerOrderCreatedOn");
                ReportPropertyChanged("CustomerOrderCreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CustomerOrderCreatedOn;
        /// <summary>
        /// Order numbers are stored as text, so any sort on them is lexical. For example, "100"
        /// sorts before "99".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private string _CustomerOrderNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PurchaseOrderCreatedOn
        {
            get
            {
                return _PurchaseOrderCreatedOn;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderCreatedOn");
                _PurchaseOrderCreatedOn = StructuralObject.SetValidValue(value, "PurchaseOrderCreatedOn");
                ReportPropertyChanged("PurchaseOrderCreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _PurchaseOrderCreatedOn;
        /// <summary>
        /// PurchaseOrderNo is nullable text, independent of PurchaseOrderCreatedOn. Either one can
        /// be present without the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderNo");
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        private string _PurchaseOrderNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PurchaseCsName
        {
            get
            {
                return _PurchaseCsName;
            }
            set
            {
                ReportPropertyChanging("PurchaseCsName");
                _PurchaseCsName = StructuralObject.SetValidValue(value, true, "PurchaseCsName");
                ReportPropertyChanged("PurchaseCsName");
            }
        }
        private string _PurchaseCsName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                ReportPropertyChanging("TotalQuantity");
                _TotalQuantity = StructuralObject.SetValidValue(value, "TotalQuantity");
                ReportPropertyChanged("TotalQuantity");
            }
        }
        private Nullable<int> _TotalQuantity;
        /// <summary>
        /// SetValidValue does no scale or precision check on a decimal. A weight such as 1.23456 is
        /// kept in full in memory, and any rounding or overflow against the column is left to the
        /// store at save time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
            }
        }
        private Nullable<decimal> _Weight;
        /// <summary>
        /// Volume is stored independently of PackageHeight, PackageLength and PackageWidth. No
        /// setter recomputes it when a dimension changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                ReportPropertyChanging("Volume");
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
            }
        }
        private Nullable<decimal> _Volume;
        /// <summary>
        /// Assigning null clears this column only. It does not delete or alter the StockOutOrder
        /// row that was previously linked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> StockOutOrderId
        {
            get
            {
                return _StockOutOrderId;
            }
            set
            {
                ReportPropertyChanging("StockOutOrderId");
                _StockOutOrderId = StructuralObject.SetValidValue(value, "StockOutOrderId");
                ReportPropertyChanged("StockOutOrderId");
            }
        }
        private Nullable<long> _StockOutOrderId;
        /// <summary>
        /// BoxId keys the StockOutBox navigation. OldBoxId is a separate column with no navigation,
        /// so changing BoxId does not copy the previous value into OldBoxId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> BoxId
        {
            get
            {
                return _BoxId;
            }
            set
            {
                ReportPropertyChanging("BoxId");
                _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                ReportPropertyChanged("BoxId");
            }
        }
        private Nullable<long> _BoxId;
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
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
        /// <summary>
        /// The setter keeps the DateTime and its Kind exactly as given. If local and UTC values are
        /// mixed across records, comparisons between them are off by the time-zone offset.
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// CreatedByName is stored on the row, not looked up from CreatedById. It keeps whatever
        /// text was written, even if the user's name later changes elsewhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
        /// <summary>
        /// Only null is refused for this required name. An empty string passes the setter and is
        /// stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
        /// <summary>
        /// Nothing in this class updates ModifiedOn, ModifiedById or ModifiedByName when other
        /// properties change. Code that edits an order must set all three on each edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
        /// <summary>
        /// StockOutOn, StockOutById and StockOutByName are nullable and set independently. A row
        /// can have a stock-out date but no user, or the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                ReportPropertyChanging("StockOutById");
                _StockOutById = StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
            }
        }
        private Nullable<long> _StockOutById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
            }
        }
        private string _StockOutByName;
        /// <summary>
        /// The setter accepts any byte from 0 to 255 and gives none of them a meaning. Which codes
        /// count as deleted is decided by the queries that read this column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
        /// <summary>
        /// UniqueId is required but is not the key. Guid.Empty passes the setter, and no uniqueness
        /// against other rows is checked here.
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
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The checked-on date, id and name form another nullable audit trio. Nothing here checks
        /// the three against each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                ReportPropertyChanging("CheckedOn");
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                ReportPropertyChanging("CheckedById");
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
            }
        }
        private Nullable<long> _CheckedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                ReportPropertyChanging("CheckedByName");
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
            }
        }
        private string _CheckedByName;
        /// <summary>
        /// E3CataCode is a nullable string with no format check, so any text, including an empty
        /// string, is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string E3CataCode
        {
            get
            {
                return _E3CataCode;
            }
            set
            {
                ReportPropertyChanging("E3CataCode");
                _E3CataCode = StructuralObject.SetValidValue(value, true, "E3CataCode");
                ReportPropertyChanged("E3CataCode");
            }
        }
        private string _E3CataCode;
        /// <summary>
        /// TransnationalFreightTypes is one nullable string. The setter does not parse or validate
        /// its content, so any structure inside it is up to the code that reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TransnationalFreightTypes
        {
            get
            {
                return _TransnationalFreightTypes;
            }
            set
            {
                ReportPropertyChanging("TransnationalFreightTypes");
                _TransnationalFreightTypes = StructuralObject.SetValidValue(value, true, "TransnationalFreightTypes");
                ReportPropertyChanged("TransnationalFreightTypes");
            }
        }
        private string _TransnationalFreightTypes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> OldBoxId
        {
            get
            {
                return _OldBoxId;
            }
            set
            {
                ReportPropertyChanging("OldBoxId");
                _OldBoxId = StructuralObject.SetValidValue(value, "OldBoxId");
                ReportPropertyChanged("OldBoxId");
            }
        }
        private Nullable<long> _OldBoxId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsNormalOrder
        {
            get
            {
                return _IsNormalOrder;
            }
            set
            {
                ReportPropertyChanging("IsNormalOrder");
                _IsNormalOrder = StructuralObject.SetValidValue(value, "IsNormalOrder");
                ReportPropertyChanged("IsNormalOrder");
            }
        }
        private bool _IsNormalOrder;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsNormalStockOut
        {
            get
            {
                return _IsNormalStockOut;
            }
            set
            {
                ReportPropertyChanging("IsNormalStockOut");
                _IsNormalStockOut = StructuralObject.SetValidValue(value, "IsNormalStockOut");
                ReportPropertyChanged("IsNormalStockOut");
            }
        }
        private bool _IsNormalStockOut;
        /// <summary>
        /// StockInTypeId is nullable, unlike the required StockOutStatuId, and this class has no
        /// navigation for it. Only the raw byte is available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> StockInTypeId
        {
            get
            {
                return _StockInTypeId;
            }
            set
            {
                ReportPropertyChanging("StockInTypeId");
                _StockInTypeId = StructuralObject.SetValidValue(value, "StockInTypeId");
                ReportPropertyChanged("StockInTypeId");
            }
        }
        private Nullable<byte> _StockInTypeId;
        /// <summary>
        /// Null and Guid.Empty are different states here. Only null leaves the column empty.
        /// Guid.Empty is stored as a real value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CollectId
        {
            get
            {
                return _CollectId;
            }
            set
            {
                ReportPropertyChanging("CollectId");
                _CollectId = StructuralObject.SetValidValue(value, "CollectId");
                ReportPropertyChanged("CollectId");
            }
        }
        private Nullable<global::System.Guid> _CollectId;
        /// <summary>
        /// TargetWarehouseId is nullable and sits beside the required WarehouseId. Nothing checks
        /// that the two differ, so a target equal to the current warehouse is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                ReportPropertyChanging("TargetWarehouseId");
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
            }
        }
        private Nullable<int> _TargetWarehouseId;
        /// <summary>
        /// The Abroad properties form their own set of sign-in and stock-in fields, and every one
        /// of them is nullable. A record can exist with none of them filled.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSignInOn
        {
            get
            {
                return _AbroadSignInOn;
            }
            set
            {
                ReportPropertyChanging("AbroadSignInOn");
                _AbroadSignInOn = StructuralObject.SetValidValue(value, "AbroadSignInOn");
                ReportPropertyChanged("AbroadSignInOn");
            }
        }
        private Nullable<global::System.DateTime> _AbroadSignInOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AbroadSignInById
        {
            get
            {
                return _AbroadSignInById;
            }
            set
            {
                ReportPropertyChanging("AbroadSignInById");
                _AbroadSignInById = StructuralObject.SetValidValue(value, "AbroadSignInById");
                ReportPropertyChanged("AbroadSignInById");
            }
        }
        private Nullable<long> _AbroadSignInById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AbroadSignInByName
        {
            get
            {
                return _AbroadSignInByName;
            }
            set
            {
                ReportPropertyChanging("AbroadSignInByName");
                _AbroadSignInByName = StructuralObject.SetValidValue(value, true, "AbroadSignInByName");
                ReportPropertyChanged("AbroadSignInByName");
            }
        }
        private string _AbroadSignInByName;
        /// <summary>
        /// AbroadLocationId has no navigation property, unlike LocationId and NewLocationId. The
        /// related location must be looked up separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AbroadLocationId
        {
            get
            {
                return _AbroadLocationId;
            }
            set
            {
                ReportPropertyChanging("AbroadLocationId");
                _AbroadLocationId = StructuralObject.SetValidValue(value, "AbroadLocationId");
                ReportPropertyChanged("AbroadLocationId");
            }
        }
        private Nullable<long> _AbroadLocationId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadStockInOn
        {
            get
            {
                return _AbroadStockInOn;
            }
            set
            {
                ReportPropertyChanging("AbroadStockInOn");
                _AbroadStockInOn = StructuralObject.SetValidValue(value, "AbroadStockInOn");
                ReportPropertyChanged("AbroadStockInOn");
            }
        }
        private Nullable<global::System.DateTime> _AbroadStockInOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AbroadStockInById
        {
            get
            {
                return _AbroadStockInById;
            }
            set
            {
                ReportPropertyChanging("AbroadStockInById");
                _AbroadStockInById = StructuralObject.SetValidValue(value, "AbroadStockInById");
                ReportPropertyChanged("AbroadStockInById");
            }
        }
        private Nullable<long> _AbroadStockInById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AbroadStockInByName
        {
            get
            {
                return _AbroadStockInByName;
            }
            set
            {
                ReportPropertyChanging("AbroadStockInByName");
                _AbroadStockInByName = StructuralObject.SetValidValue(value, true, "AbroadStockInByName");
                ReportPropertyChanged("AbroadStockInByName");
            }
        }
        private string _AbroadStockInByName;
        /// <summary>
        /// AbroadStockOutOrderId is a Guid, while StockOutOrderId is a long. The two hold different
        /// kinds of keys and are never compared or synchronized by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AbroadStockOutOrderId
        {
            get
            {
                return _AbroadStockOutOrderId;
            }
            set
            {
                ReportPropertyChanging("AbroadStockOutOrderId");
                _AbroadStockOutOrderId = StructuralObject.SetValidValue(value, "AbroadStockOutOrderId");
                ReportPropertyChanged("AbroadStockOutOrderId");
            }
        }
        private Nullable<global::System.Guid> _AbroadStockOutOrderId;
        /// <summary>
        /// AbroadBoxId is a Guid, unlike the long BoxId. There is no navigation for it here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AbroadBoxId
        {
            get
            {
                return _AbroadBoxId;
            }
            set
            {
                ReportPropertyChanging("AbroadBoxId");
                _AbroadBoxId = StructuralObject.SetValidValue(value, "AbroadBoxId");
                ReportPropertyChanged("AbroadBoxId");
            }
        }
        private Nullable<global::System.Guid> _AbroadBoxId;
        /// <summary>
        /// StockInStatuId is nullable, unlike StockOutStatuId, and has no navigation in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> StockInStatuId
        {
            get
            {
                return _StockInStatuId;
            }
            set
            {
                ReportPropertyChanging("StockInStatuId");
                _StockInStatuId = StructuralObject.SetValidValue(value, "StockInStatuId");
                ReportPropertyChanged("StockInStatuId");
            }
        }
        private Nullable<byte> _StockInStatuId;
        /// <summary>
        /// Both freight amounts are nullable. Under C#'s lifted arithmetic, 12.50 plus null is
        /// null, so a total must substitute 0 explicitly if a missing amount should count as
        /// nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                ReportPropertyChanging("CN2THFreightAmount");
                _CN2THFreightAmount = StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                ReportPropertyChanged("CN2THFreightAmount");
            }
        }
        private Nullable<decimal> _CN2THFreightAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TH2THFreightAmount
        {
            get
            {
                return _TH2THFreightAmount;
            }
            set
            {
                ReportPropertyChanging("TH2THFreightAmount");
                _TH2THFreightAmount = StructuralObject.SetValidValue(value, "TH2THFreightAmount");
                ReportPropertyChanged("TH2THFreightAmount");
            }
        }
        private Nullable<decimal> _TH2THFreightAmount;
        /// <summary>
        /// One currency code labels both freight amounts. Changing it relabels both without
        /// converting either figure.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FreightCurrencyCode
        {
            get
            {
                return _FreightCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("FreightCurrencyCode");
                _FreightCurrencyCode = StructuralObject.SetValidValue(value, true, "FreightCurrencyCode");
                ReportPropertyChanged("FreightCurrencyCode");
            }
        }
        private string _FreightCurrencyCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NewLocationId
        {
            get
            {
                return _NewLocationId;
            }
            set
            {
                ReportPropertyChanging("NewLocationId");
                _NewLocationId = StructuralObject.SetValidValue(value, "NewLocationId");
                ReportPropertyChanged("NewLocationId");
            }
        }
        private Nullable<long> _NewLocationId;
    
        /// <summary>
        /// The navigation property is skipped by XML and SOAP serializers but kept by DataContract
        /// serialization. Because the class uses IsReference=true, a PrintStatu shared by many
        /// orders is written once and referenced by id, and cycles back to this order do not loop.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_PrintStatus", "PrintStatu")]
        public PrintStatu PrintStatu
        {
            // Reading Value does not query the database. It returns null unless the related
            // PrintStatu is already in the context, was loaded through PrintStatuReference, or was
            // brought in with Include.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "PrintStatu").Value;
            }
            // Assigning here moves the relationship inside the object context. While PrintStatusId
            // still holds the old key, the scalar and the navigation can disagree until
            // SaveChanges or a refresh.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "PrintStatu").Value = value;
            }
        }
        /// <summary>
        /// This exposes the EntityReference itself, not the related entity. Callers use it to call
        /// Load() or to read the EntityKey without fetching the PrintStatu row. It is hidden from
        /// designers and is part of the data contract so the relationship key survives
        /// serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PrintStatu> PrintStatuReference
        {
            // The relationship name string must match the one in the
            // EdmRelationshipNavigationPropertyAttribute on PrintStatu. If they differ,
            // GetRelatedReference cannot find the relationship and throws at runtime.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "PrintStatu");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place.
                // InitializeRelatedReference is meant for attaching a reference that was built
                // outside the context, such as during deserialization. Use the PrintStatu property
                // to change which status the record points at.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "PrintStatu", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutStatus", "StockOutStatu")]
        public StockOutStatu StockOutStatu
        {
            // Like PrintStatu, reading this does not load it, and it can be null even though
            // StockOutStatuId is non-nullable.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockOutStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockOutStatu").Value = value;
            }
        }
        /// <summary>
        /// Calling Load() on this reference queries the StockOutStatu row and fills the
        /// StockOutStatu property. Checking IsLoaded first avoids repeating the query for an order
        /// already loaded.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StockOutStatu> StockOutStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockOutStatu");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutStatu>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockOutStatu", value);
                }
            }
        }

        /// <summary>
        /// This is the one-to-many side, with StockInOrderDetail holding the foreign key. It is
        /// skipped by XML and SOAP serializers but kept for DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_StockInOrders", "StockInOrderDetail")]
        public EntityCollection<StockInOrderDetail> StockInOrderDetails
        {
            // The collection is created by the RelationshipManager and is never null. It is empty
            // until the details are loaded with Load() or Include, or added in code.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrderDetail");
            }
            set
            {
                // A null assignment is ignored and the existing collection is kept.
                // InitializeRelatedCollection exists for attaching a deserialized collection, not
                // for replacing the items of a tracked one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrderDetail", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_ExpressOrders", "ExpressOrder")]
        public ExpressOrder ExpressOrder
        {
            // Reading Value returns null unless the ExpressOrder is already loaded. ExpressOrderId
            // is non-nullable, so a saved record should point at one.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "ExpressOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "ExpressOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressOrder> ExpressOrderReference
        {
            get
            {
                // EntityKey on this reference gives the related key without a query. When only the
                // id is needed, ExpressOrderId holds the same value and is simpler to read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "ExpressOrder");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "ExpressOrder", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutBoxes", "StockOutBox")]
        public StockOutBox StockOutBox
        {
            // Null here can mean either that no box is linked or that the box is not loaded. Check
            // BoxId to tell which.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockOutBox").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockOutBox").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StockOutBox> StockOutBoxReference
        {
            get
            {
                // Both StockOutBox and this reference read from the same RelationshipManager
                // entry. A value loaded through this reference is therefore what the StockOutBox
                // property returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockOutBox");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockOutBox", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutOrders", "StockOutOrder")]
        public StockOutOrder StockOutOrder
        {
            // Null here can mean either that no dispatch order is linked or that it is not loaded.
            // Check StockOutOrderId to tell which.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockOutOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockOutOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StockOutOrder> StockOutOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockOutOrder");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutOrders", "StockOutOrder", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StorageLocations", "StorageLocation")]
        public StorageLocation StorageLocation
        {
            // This is resolved through the StorageLocations relationship that LocationId keys.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StorageLocation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StorageLocation").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageLocation> StorageLocationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StorageLocation");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StorageLocation", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StorageNewLocations", "StorageNewLocation")]
        public StorageNewLocation StorageNewLocation
        {
            // This is resolved through the StorageNewLocations relationship that NewLocationId
            // keys. It is separate from StorageLocation.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StorageNewLocation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StorageNewLocation").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageNewLocation> StorageNewLocationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StorageNewLocation");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StorageNewLocation", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CarRecordId
        {
            // CarRecordId is required, yet CreateStockInOrder takes no argument for it. A record
            // from the factory reads 0 here until it is set.
            get
            {
                return _CarRecordId;
            }
            set
            {
                ReportPropertyChanging("CarRecordId");
                _CarRecordId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CarRecordId");
                ReportPropertyChanged("CarRecordId");
            }
        }
        private global::System.Int64 _CarRecordId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmployeeNo
        {
            // EmployeeNo is a nullable string and is not tied in this class to CreatedById or any
            // other user id.
            get
            {
                return _EmployeeNo;
            }
            set
            {
                ReportPropertyChanging("EmployeeNo");
                _EmployeeNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EmployeeNo");
                ReportPropertyChanged("EmployeeNo");
            }
        }
        private global::System.String _EmployeeNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PackageHeight
        {
            // PackageHeight is required, with no unit, sign or range check. Zero is accepted, and
            // it is the value a record built by CreateStockInOrder holds.
            get
            {
                return _PackageHeight;
            }
            set
            {
                ReportPropertyChanging("PackageHeight");
                _PackageHeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PackageHeight");
                ReportPropertyChanged("PackageHeight");
            }
        }
        private global::System.Decimal _PackageHeight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PackageLength
        {
            get
            {
                return _PackageLength;
            }
            set
            {
                ReportPropertyChanging("PackageLength");
                _PackageLength = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PackageLength");
                ReportPropertyChanged("PackageLength");
            }
        }
        private global::System.Decimal _PackageLength;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PackageWidth
        {
            // Height, length and width are stored separately. A product such as 10 × 20 × 30 =
            // 6000 must be computed by callers, and nothing here writes it into Volume.
            get
            {
                return _PackageWidth;
            }
            set
            {
                ReportPropertyChanging("PackageWidth");
                _PackageWidth = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PackageWidth");
                ReportPropertyChanged("PackageWidth");
            }
        }
        private global::System.Decimal _PackageWidth;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VipCode
        {
            // VipCode is a nullable string with no format check. Null and an empty string are both
            // kept as given.
            get
            {
                return _VipCode;
            }
            set
            {
                ReportPropertyChanging("VipCode");
                _VipCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VipCode");
                ReportPropertyChanged("VipCode");
            }
        }
        private global::System.String _VipCode;
    }
}
