/*
 * Holds one stock-in row's scalar columns as an Entity Framework EntityObject keyed by a Guid.
 * Sixteen columns are non-nullable, and the static factory takes exactly those and assigns each
 * through its property. Every value therefore passes the same setter pipeline: partial Changing
 * hook, ReportPropertyChanging, StructuralObject.SetValidValue, field write,
 * ReportPropertyChanged, partial Changed hook. Twelve further columns are optional and start null.
 * The two required strings, ExpressNo and ModifiedByName, reject null, so the factory throws if
 * either argument is null. Only the key setter skips the sequence for an unchanged value; every
 * other setter reports on each assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageStockInRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageStockInRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageStockInRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="categoryId">Initial value of the CategoryId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        /// <param name="goodTypeId">Initial value of the GoodTypeId property.</param>
        /// <param name="isAsync">Initial value of the IsAsync property.</param>
        /// <param name="isDisService">Initial value of the IsDisService property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="packageTypeId">Initial value of the PackageTypeId property.</param>
        /// <param name="stockInById">Initial value of the StockInById property.</param>
        /// <param name="stockInDataId">Initial value of the StockInDataId property.</param>
        /// <param name="stockInOn">Initial value of the StockInOn property.</param>
        /// <param name="targetWarehouseId">Initial value of the TargetWarehouseId property.</param>
        /// <param name="vipCustomerId">Initial value of the VipCustomerId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static PackageStockInRecord CreatePackageStockInRecord(global::System.Guid uniqueId, global::System.Byte categoryId, global::System.String expressNo, global::System.Int64 expressOrderId, global::System.Int32 goodTypeId, global::System.Boolean isAsync, global::System.Boolean isDisService, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 packageTypeId, global::System.Int64 stockInById, global::System.Int32 stockInDataId, global::System.DateTime stockInOn, global::System.Int32 targetWarehouseId, global::System.Int64 vipCustomerId, global::System.Int32 warehouseId)
        {
            // The factory adds no checks of its own. The setters called below, in this order, are
            // the only validation, and a throw from any of them discards the object.
            PackageStockInRecord packageStockInRecord = new PackageStockInRecord();
            packageStockInRecord.UniqueId = uniqueId;
            // categoryId is a byte, so a caller holding an int must cast. An unchecked cast of 300
            // yields 44 because only the low eight bits are kept, while a checked cast throws
            // OverflowException.
            packageStockInRecord.CategoryId = categoryId;
            // A null expressNo throws here because its setter passes false as the nullable flag;
            // UniqueId and CategoryId have already been set on the object that is then discarded.
            packageStockInRecord.ExpressNo = expressNo;
            packageStockInRecord.ExpressOrderId = expressOrderId;
            packageStockInRecord.GoodTypeId = goodTypeId;
            packageStockInRecord.IsAsync = isAsync;
            packageStockInRecord.IsDisService = isDisService;
            // modifiedByName is the second required string, so a null here also throws.
            // StockInByName is optional and is not a parameter at all.
            packageStockInRecord.ModifiedByName = modifiedByName;
            packageStockInRecord.ModifiedOn = modifiedOn;
            packageStockInRecord.PackageTypeId = packageTypeId;
            packageStockInRecord.StockInById = stockInById;
            packageStockInRecord.StockInDataId = stockInDataId;
            packageStockInRecord.StockInOn = stockInOn;
            // targetWarehouseId and warehouseId are taken separately and never compared, so
            // passing the same number for both is accepted.
            packageStockInRecord.TargetWarehouseId = targetWarehouseId;
            packageStockInRecord.VipCustomerId = vipCustomerId;
            // After this last assignment every required column has gone through its setter once,
            // and each has fired its own pair of notifications.
            packageStockInRecord.WarehouseId = warehouseId;
            return packageStockInRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // Reads return the backing field directly, with no notification or tracker call, so
            // the pipeline below runs only on writes.
            get
            {
                return _UniqueId;
            }
            set
            {
                // Reassigning an equal Guid does nothing; only a different value triggers hooks
                // and notifications, and the change tracker can refuse a key change on an entity
                // it already tracks.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // The Changing report precedes the write so the tracker can capture the old
                    // key, and the Changed report follows it so listeners read the new one.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hooks. If another part of this partial class supplies a body, it runs
        /// inside the setter; if none does, C# removes the call, so they cost nothing by default.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxCost
        {
            get
            {
                return _BoxCost;
            }
            set
            {
                // No equality check here, so setting BoxCost to its current value still raises
                // both notifications.
                OnBoxCostChanging(value);
                ReportPropertyChanging("BoxCost");
                // Null and any decimal pass; BoxCost is stored as given, and nothing in the class
                // computes it from other columns.
                _BoxCost = StructuralObject.SetValidValue(value, "BoxCost");
                ReportPropertyChanged("BoxCost");
                OnBoxCostChanged();
            }
        }
        /// <summary>
        /// Writing _BoxCost directly instead of through the property would skip the hooks and both
        /// reports, leaving the tracker unaware of the change.
        /// </summary>
        private Nullable<global::System.Decimal> _BoxCost;
        partial void OnBoxCostChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> BoxTypeId
        {
            get
            {
                return _BoxTypeId;
            }
            set
            {
                // OnBoxTypeIdChanging receives the raw nullable value, so a body written for it
                // must handle null as well as a byte.
                OnBoxTypeIdChanging(value);
                ReportPropertyChanging("BoxTypeId");
                // BoxTypeId is a nullable byte, so only null or 0 to 255 fit, and an int must be
                // cast before assignment.
                _BoxTypeId = StructuralObject.SetValidValue(value, "BoxTypeId");
                ReportPropertyChanged("BoxTypeId");
                OnBoxTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _BoxTypeId;
        partial void OnBoxTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnBoxTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CalculateFreightTypeId
        {
            get
            {
                return _CalculateFreightTypeId;
            }
            set
            {
                OnCalculateFreightTypeIdChanging(value);
                ReportPropertyChanging("CalculateFreightTypeId");
                // CalculateFreightTypeId is a nullable int, while FreightTypeId below is a
                // nullable byte; the class keeps the two independent and never compares them.
                _CalculateFreightTypeId = StructuralObject.SetValidValue(value, "CalculateFreightTypeId");
                ReportPropertyChanged("CalculateFreightTypeId");
                OnCalculateFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Int32> _CalculateFreightTypeId;
        partial void OnCalculateFreightTypeIdChanging(Nullable<global::System.Int32> value);
        partial void OnCalculateFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                // CategoryId is a required byte: it cannot be null, and an instance built without
                // the factory holds 0 until set.
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        private global::System.Byte _CategoryId;
        partial void OnCategoryIdChanging(global::System.Byte value);
        partial void OnCategoryIdChanged();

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
                // The Changing hook runs before any report, so an exception it throws leaves both
                // the field and the tracker untouched.
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // The true flag lets CustomerCode be null, and this setter applies no format or
                // length check.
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
        public Nullable<global::System.Int32> DeliveryTypeId
        {
            get
            {
                return _DeliveryTypeId;
            }
            set
            {
                OnDeliveryTypeIdChanging(value);
                ReportPropertyChanging("DeliveryTypeId");
                // DeliveryTypeId is optional; null and any int, including 0 or a negative number,
                // are stored unchanged.
                _DeliveryTypeId = StructuralObject.SetValidValue(value, "DeliveryTypeId");
                ReportPropertyChanged("DeliveryTypeId");
                OnDeliveryTypeIdChanged();
            }
        }
        private Nullable<global::System.Int32> _DeliveryTypeId;
        partial void OnDeliveryTypeIdChanging(Nullable<global::System.Int32> value);
        partial void OnDeliveryTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmployeeNo
        {
            get
            {
                return _EmployeeNo;
            }
            set
            {
                OnEmployeeNoChanging(value);
                ReportPropertyChanging("EmployeeNo");
                // EmployeeNo is an optional string; assigning null clears it and updates no other
                // property.
                _EmployeeNo = StructuralObject.SetValidValue(value, true, "EmployeeNo");
                ReportPropertyChanged("EmployeeNo");
                OnEmployeeNoChanged();
            }
        }
        private global::System.String _EmployeeNo;
        partial void OnEmployeeNoChanging(global::System.String value);
        partial void OnEmployeeNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The false flag makes a null ExpressNo throw. ReportPropertyChanging has already
                // run by then, so a rejected assignment leaves a Changing notification with no
                // matching Changed one, and _ExpressNo stays as it was.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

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
                OnExpressOrderIdChanging(value);
                ReportPropertyChanging("ExpressOrderId");
                // ExpressOrderId is a required 64-bit value stored without a range check, and its
                // relation to ExpressNo is not enforced here.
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
        public Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                OnFreightTypeIdChanging(value);
                ReportPropertyChanging("FreightTypeId");
                // FreightTypeId takes null or a byte from 0 to 255; an unchecked cast of 257 from
                // an int would store 1.
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
                OnFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _FreightTypeId;
        partial void OnFreightTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GoodTypeId
        {
            get
            {
                return _GoodTypeId;
            }
            set
            {
                OnGoodTypeIdChanging(value);
                ReportPropertyChanging("GoodTypeId");
                // GoodTypeId is a required int with no range check; zero is accepted and is also
                // the value before any assignment.
                _GoodTypeId = StructuralObject.SetValidValue(value, "GoodTypeId");
                ReportPropertyChanged("GoodTypeId");
                OnGoodTypeIdChanged();
            }
        }
        private global::System.Int32 _GoodTypeId;
        partial void OnGoodTypeIdChanging(global::System.Int32 value);
        partial void OnGoodTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAsync
        {
            get
            {
                return _IsAsync;
            }
            set
            {
                // The hook runs while _IsAsync still holds the old value, so a body written for it
                // can compare the old and new values.
                OnIsAsyncChanging(value);
                ReportPropertyChanging("IsAsync");
                // A bool cannot be invalid, so this setter never throws from validation; an object
                // built without the factory holds false.
                _IsAsync = StructuralObject.SetValidValue(value, "IsAsync");
                ReportPropertyChanged("IsAsync");
                OnIsAsyncChanged();
            }
        }
        private global::System.Boolean _IsAsync;
        partial void OnIsAsyncChanging(global::System.Boolean value);
        partial void OnIsAsyncChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDisService
        {
            get
            {
                return _IsDisService;
            }
            set
            {
                OnIsDisServiceChanging(value);
                ReportPropertyChanging("IsDisService");
                // IsDisService, like IsAsync, has no equality guard, so setting it to its current
                // value still reports a change.
                _IsDisService = StructuralObject.SetValidValue(value, "IsDisService");
                ReportPropertyChanged("IsDisService");
                OnIsDisServiceChanged();
            }
        }
        private global::System.Boolean _IsDisService;
        partial void OnIsDisServiceChanging(global::System.Boolean value);
        partial void OnIsDisServiceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                // The Changing hook gets the Nullable<long> as it is, so a body must check
                // HasValue to tell whether the column is being cleared.
                OnLocationIdChanging(value);
                ReportPropertyChanging("LocationId");
                // LocationId is an optional 64-bit value; null and any long are accepted and
                // stored unchanged.
                _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                ReportPropertyChanged("LocationId");
                OnLocationIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LocationId;
        partial void OnLocationIdChanging(Nullable<global::System.Int64> value);
        partial void OnLocationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                // If a Changing hook body rejects null itself, the setter stops before
                // ReportPropertyChanging; otherwise SetValidValue is what throws.
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // ModifiedByName is required, and the false flag makes null throw. StockInByName
                // differs: its setter accepts null.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // No setter in this class sets ModifiedOn automatically; it changes only when
                // assigned, so updating other columns leaves it as it was.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageTypeId
        {
            get
            {
                return _PackageTypeId;
            }
            set
            {
                OnPackageTypeIdChanging(value);
                ReportPropertyChanging("PackageTypeId");
                // PackageTypeId is a required int, and the class does not check it against
                // GoodTypeId or CategoryId.
                _PackageTypeId = StructuralObject.SetValidValue(value, "PackageTypeId");
                ReportPropertyChanged("PackageTypeId");
                OnPackageTypeIdChanged();
            }
        }
        private global::System.Int32 _PackageTypeId;
        partial void OnPackageTypeIdChanging(global::System.Int32 value);
        partial void OnPackageTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StockInById
        {
            get
            {
                return _StockInById;
            }
            set
            {
                OnStockInByIdChanging(value);
                ReportPropertyChanging("StockInById");
                // StockInById is a required 64-bit value, and no check ties it to StockInByName.
                _StockInById = StructuralObject.SetValidValue(value, "StockInById");
                ReportPropertyChanged("StockInById");
                OnStockInByIdChanged();
            }
        }
        private global::System.Int64 _StockInById;
        partial void OnStockInByIdChanging(global::System.Int64 value);
        partial void OnStockInByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockInByName
        {
            get
            {
                return _StockInByName;
            }
            set
            {
                OnStockInByNameChanging(value);
                ReportPropertyChanging("StockInByName");
                // StockInByName is optional, so a row can have a StockInById with no name; null
                // passes through the true flag.
                _StockInByName = StructuralObject.SetValidValue(value, true, "StockInByName");
                ReportPropertyChanged("StockInByName");
                OnStockInByNameChanged();
            }
        }
        private global::System.String _StockInByName;
        partial void OnStockInByNameChanging(global::System.String value);
        partial void OnStockInByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StockInDataId
        {
            get
            {
                return _StockInDataId;
            }
            set
            {
                OnStockInDataIdChanging(value);
                ReportPropertyChanging("StockInDataId");
                // StockInDataId is a required 32-bit value with no range check; zero and negative
                // numbers are stored as given.
                _StockInDataId = StructuralObject.SetValidValue(value, "StockInDataId");
                ReportPropertyChanged("StockInDataId");
                OnStockInDataIdChanged();
            }
        }
        private global::System.Int32 _StockInDataId;
        partial void OnStockInDataIdChanging(global::System.Int32 value);
        partial void OnStockInDataIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StockInOn
        {
            get
            {
                return _StockInOn;
            }
            set
            {
                // The incoming DateTime reaches OnStockInOnChanging first and then the tracker;
                // this setter examines neither its Kind nor its range.
                OnStockInOnChanging(value);
                ReportPropertyChanging("StockInOn");
                // StockInOn and ModifiedOn are separate required values, and the class does not
                // require ModifiedOn to be at or after StockInOn.
                _StockInOn = StructuralObject.SetValidValue(value, "StockInOn");
                ReportPropertyChanged("StockInOn");
                OnStockInOnChanged();
            }
        }
        /// <summary>
        /// This is the backing field for StockInOn; it holds default(DateTime) until first
        /// assigned, since a DateTime cannot be null.
        /// </summary>
        private global::System.DateTime _StockInOn;
        partial void OnStockInOnChanging(global::System.DateTime value);
        partial void OnStockInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StorageInReason
        {
            get
            {
                return _StorageInReason;
            }
            set
            {
                OnStorageInReasonChanging(value);
                ReportPropertyChanging("StorageInReason");
                // StorageInReason is optional free text; null is allowed and this setter makes no
                // length check.
                _StorageInReason = StructuralObject.SetValidValue(value, true, "StorageInReason");
                ReportPropertyChanged("StorageInReason");
                OnStorageInReasonChanged();
            }
        }
        private global::System.String _StorageInReason;
        partial void OnStorageInReasonChanging(global::System.String value);
        partial void OnStorageInReasonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId has no guard and no cross-check, and assigning it does not
                // touch WarehouseId.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private global::System.Int32 _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(global::System.Int32 value);
        partial void OnTargetWarehouseIdChanged();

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
                // VipCode is an optional string, stored independently of VipCustomerId and
                // VipUserId with no lookup between them.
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
        public global::System.Int64 VipCustomerId
        {
            get
            {
                return _VipCustomerId;
            }
            set
            {
                // OnVipCustomerIdChanging sees the new value while _VipCustomerId is still
                // unchanged, so any body has both the old and new values.
                OnVipCustomerIdChanging(value);
                ReportPropertyChanging("VipCustomerId");
                // VipCustomerId is a required 64-bit value while VipUserId below is an optional
                // 32-bit one, so a long assigned to VipUserId needs an explicit cast.
                _VipCustomerId = StructuralObject.SetValidValue(value, "VipCustomerId");
                ReportPropertyChanged("VipCustomerId");
                OnVipCustomerIdChanged();
            }
        }
        private global::System.Int64 _VipCustomerId;
        partial void OnVipCustomerIdChanging(global::System.Int64 value);
        partial void OnVipCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VipUserId
        {
            get
            {
                return _VipUserId;
            }
            set
            {
                // The hook receives null when the column is being cleared, so any body must check
                // HasValue before reading Value.
                OnVipUserIdChanging(value);
                ReportPropertyChanging("VipUserId");
                // VipUserId accepts null or any int and stores it unchanged.
                _VipUserId = StructuralObject.SetValidValue(value, "VipUserId");
                ReportPropertyChanged("VipUserId");
                OnVipUserIdChanged();
            }
        }
        private Nullable<global::System.Int32> _VipUserId;
        partial void OnVipUserIdChanging(Nullable<global::System.Int32> value);
        partial void OnVipUserIdChanged();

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
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is the last required column; like every non-key setter here, it
                // reports each assignment even when the value is unchanged.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                // OnWarehouseIdChanged runs only after the Changed report, so a body here sees the
                // new value already stored and already reported.
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
