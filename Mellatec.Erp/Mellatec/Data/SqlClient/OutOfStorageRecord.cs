/*
 * Defines the OutOfStorageRecord entity of the PelbeRex_DevelopeModel model: a Guid-keyed row with
 * creator and modifier audit values, quantity and price amounts, stock status and type ids, and
 * several optional Guid and Int64 references. The static factory takes every non-nullable member,
 * so an object it returns meets the mapping's non-null rules, while nullable members stay null.
 * Each setter calls a partial Changing hook, reports the change, validates through
 * StructuralObject.SetValidValue, stores the value, reports it changed, and calls a partial
 * Changed hook that other parts of the class may implement.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OutOfStorageRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OutOfStorageRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OutOfStorageRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isNormal">Initial value of the IsNormal property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="noticeID">Initial value of the NoticeID property.</param>
        /// <param name="productUniqueId">Initial value of the ProductUniqueId property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="sellingPrice">Initial value of the SellingPrice property.</param>
        /// <param name="stockStatusID">Initial value of the StockStatusID property.</param>
        /// <param name="stockTypeID">Initial value of the StockTypeID property.</param>
        public static OutOfStorageRecord CreateOutOfStorageRecord(global::System.Guid id, global::System.Int64 createById, global::System.String createByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Boolean isNormal, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid noticeID, global::System.Guid productUniqueId, global::System.Int32 quantity, global::System.Decimal sellingPrice, global::System.Int32 stockStatusID, global::System.Int32 stockTypeID)
        {
            // Values are assigned in parameter order through the public setters, so each raises
            // its reports and hooks. A null createByName or modifiedByName makes the matching
            // SetValidValue call throw before the object is returned, so the caller never receives
            // a partly built record.
            OutOfStorageRecord outOfStorageRecord = new OutOfStorageRecord();
            outOfStorageRecord.ID = id;
            outOfStorageRecord.CreateById = createById;
            // CreateByName and ModifiedByName are the only strings the factory requires.
            // FreightCost, LocationId, Price, SellingCurrencyCode, SkuID and StockingOrderItemId
            // are not parameters and remain null.
            outOfStorageRecord.CreateByName = createByName;
            outOfStorageRecord.CreatedOn = createdOn;
            outOfStorageRecord.DeletionStateCode = deletionStateCode;
            outOfStorageRecord.IsNormal = isNormal;
            // The modifier id and time are separate arguments from the creator ones, so a new
            // record may carry different values for each; nothing here copies one pair into the
            // other.
            outOfStorageRecord.ModifiedById = modifiedById;
            outOfStorageRecord.ModifiedByName = modifiedByName;
            outOfStorageRecord.ModifiedOn = modifiedOn;
            outOfStorageRecord.NoticeID = noticeID;
            outOfStorageRecord.ProductUniqueId = productUniqueId;
            outOfStorageRecord.Quantity = quantity;
            // For example, passing quantity 3 and sellingPrice 19.90m yields Quantity 3 and
            // SellingPrice 19.90, while Price and FreightCost stay null because the factory never
            // touches them.
            outOfStorageRecord.SellingPrice = sellingPrice;
            outOfStorageRecord.StockStatusID = stockStatusID;
            // The method only builds the object and does not attach it to any context.
            outOfStorageRecord.StockTypeID = stockTypeID;
            return outOfStorageRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the only property guarded by an equality check; the setters below always
                // notify, even when the new value equals the stored one.
                if (_ID != value)
                {
                    // OnIDChanging runs before the tracker is told, so an implementation that
                    // throws stops the change with the field and tracking state untouched.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly. Writing it without going through the setter would
        /// skip the change reports, so the tracker would not see the edit.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                // The creator id is a plain Int64 with no validation. An object built with new
                // rather than the factory holds 0 here until it is assigned.
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private global::System.Int64 _CreateById;
        /// <summary>
        /// OnCreateByIdChanging receives the incoming value while the field still holds the old
        /// one, so an implementation can compare the two before the write.
        /// </summary>
        partial void OnCreateByIdChanging(global::System.Int64 value);
        partial void OnCreateByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                OnCreateByNameChanging(value);
                ReportPropertyChanging("CreateByName");
                // The false argument makes SetValidValue reject null, enforcing IsNullable=false
                // at assignment time rather than only when saving.
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
                OnCreateByNameChanged();
            }
        }
        private global::System.String _CreateByName;
        partial void OnCreateByNameChanging(global::System.String value);
        partial void OnCreateByNameChanged();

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
                // CreatedOn is stored exactly as passed, including its DateTimeKind. The setter
                // neither converts time zones nor compares it with ModifiedOn.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // DeletionStateCode is a byte, so values run from 0 to 255. This class attaches no
                // meaning to them and stores whatever is passed.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FreightCost
        {
            get
            {
                return _FreightCost;
            }
            set
            {
                // Null is accepted here, and a factory-built object holds null until a caller
                // assigns a freight cost.
                OnFreightCostChanging(value);
                ReportPropertyChanging("FreightCost");
                _FreightCost = StructuralObject.SetValidValue(value, "FreightCost");
                ReportPropertyChanged("FreightCost");
                OnFreightCostChanged();
            }
        }
        private Nullable<global::System.Decimal> _FreightCost;
        partial void OnFreightCostChanging(Nullable<global::System.Decimal> value);
        partial void OnFreightCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNormal
        {
            get
            {
                return _IsNormal;
            }
            set
            {
                // Both true and false are accepted. Because there is no equality check, assigning
                // false to a field that already holds false still raises both reports and both
                // hooks.
                OnIsNormalChanging(value);
                ReportPropertyChanging("IsNormal");
                _IsNormal = StructuralObject.SetValidValue(value, "IsNormal");
                ReportPropertyChanged("IsNormal");
                OnIsNormalChanged();
            }
        }
        private global::System.Boolean _IsNormal;
        partial void OnIsNormalChanging(global::System.Boolean value);
        partial void OnIsNormalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                // LocationId is a nullable Int64. SetValidValue passes null through, and nothing
                // here checks the id against any other data.
                OnLocationIdChanging(value);
                ReportPropertyChanging("LocationId");
                _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                ReportPropertyChanged("LocationId");
                OnLocationIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _LocationId;
        partial void OnLocationIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnLocationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                // ModifiedById, ModifiedByName and ModifiedOn are independent properties. Setting
                // one does not update the others, so callers must assign each audit member
                // themselves.
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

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
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Assigning null throws from SetValidValue after OnModifiedByNameChanging and the
                // changing report have already run. In that case the field keeps its old value and
                // the Changed report and hook are skipped.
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
                // ModifiedOn is not refreshed when other properties change. The factory requires
                // it, so a new record starts with both times supplied by the caller.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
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
        public global::System.Guid NoticeID
        {
            get
            {
                return _NoticeID;
            }
            set
            {
                // NoticeID is a required Guid, so unlike SkuID and StockingOrderItemId it can
                // never hold null; a record created with new and never assigned keeps
                // default(Guid).
                OnNoticeIDChanging(value);
                ReportPropertyChanging("NoticeID");
                _NoticeID = StructuralObject.SetValidValue(value, "NoticeID");
                ReportPropertyChanged("NoticeID");
                OnNoticeIDChanged();
            }
        }
        private global::System.Guid _NoticeID;
        partial void OnNoticeIDChanging(global::System.Guid value);
        partial void OnNoticeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Price is optional while SellingPrice is required. The two are stored
                // independently, and nothing in this class derives one from the other.
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProductUniqueId
        {
            get
            {
                return _ProductUniqueId;
            }
            set
            {
                // This is a required Guid with no equality guard, so reassigning the same product
                // id still passes through the hooks and both reports.
                OnProductUniqueIdChanging(value);
                ReportPropertyChanging("ProductUniqueId");
                _ProductUniqueId = StructuralObject.SetValidValue(value, "ProductUniqueId");
                ReportPropertyChanged("ProductUniqueId");
                OnProductUniqueIdChanged();
            }
        }
        private global::System.Guid _ProductUniqueId;
        partial void OnProductUniqueIdChanging(global::System.Guid value);
        partial void OnProductUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                // No range rule applies to Quantity: any Int32, including zero and negatives, is
                // stored as given.
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SellingCurrencyCode
        {
            get
            {
                return _SellingCurrencyCode;
            }
            set
            {
                OnSellingCurrencyCodeChanging(value);
                ReportPropertyChanging("SellingCurrencyCode");
                // The true argument lets null through, and no length or format rule is applied, so
                // any text is kept as given.
                _SellingCurrencyCode = StructuralObject.SetValidValue(value, true, "SellingCurrencyCode");
                ReportPropertyChanged("SellingCurrencyCode");
                OnSellingCurrencyCodeChanged();
            }
        }
        private global::System.String _SellingCurrencyCode;
        partial void OnSellingCurrencyCodeChanging(global::System.String value);
        partial void OnSellingCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SellingPrice
        {
            get
            {
                return _SellingPrice;
            }
            set
            {
                OnSellingPriceChanging(value);
                ReportPropertyChanging("SellingPrice");
                // The decimal is stored unchanged, so its scale and sign are whatever the caller
                // supplied; a zero or negative price passes this setter.
                _SellingPrice = StructuralObject.SetValidValue(value, "SellingPrice");
                ReportPropertyChanged("SellingPrice");
                OnSellingPriceChanged();
            }
        }
        private global::System.Decimal _SellingPrice;
        partial void OnSellingPriceChanging(global::System.Decimal value);
        partial void OnSellingPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SkuID
        {
            get
            {
                return _SkuID;
            }
            set
            {
                OnSkuIDChanging(value);
                ReportPropertyChanging("SkuID");
                // This is a nullable Guid. SetValidValue accepts null and returns the value
                // unchanged for this type.
                _SkuID = StructuralObject.SetValidValue(value, "SkuID");
                ReportPropertyChanged("SkuID");
                OnSkuIDChanged();
            }
        }
        private Nullable<global::System.Guid> _SkuID;
        partial void OnSkuIDChanging(Nullable<global::System.Guid> value);
        partial void OnSkuIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StockStatusID
        {
            get
            {
                return _StockStatusID;
            }
            set
            {
                OnStockStatusIDChanging(value);
                ReportPropertyChanging("StockStatusID");
                // StockStatusID and StockTypeID are plain Int32 values required by the factory. No
                // lookup or range check here ties them to any other entity.
                _StockStatusID = StructuralObject.SetValidValue(value, "StockStatusID");
                ReportPropertyChanged("StockStatusID");
                OnStockStatusIDChanged();
            }
        }
        private global::System.Int32 _StockStatusID;
        partial void OnStockStatusIDChanging(global::System.Int32 value);
        partial void OnStockStatusIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StockTypeID
        {
            get
            {
                return _StockTypeID;
            }
            set
            {
                OnStockTypeIDChanging(value);
                ReportPropertyChanging("StockTypeID");
                // StockTypeID follows the same pattern: it is stored as given, and every
                // assignment is reported to the tracker, even an unchanged one.
                _StockTypeID = StructuralObject.SetValidValue(value, "StockTypeID");
                ReportPropertyChanged("StockTypeID");
                OnStockTypeIDChanged();
            }
        }
        private global::System.Int32 _StockTypeID;
        partial void OnStockTypeIDChanging(global::System.Int32 value);
        partial void OnStockTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> StockingOrderItemId
        {
            get
            {
                return _StockingOrderItemId;
            }
            set
            {
                OnStockingOrderItemIdChanging(value);
                ReportPropertyChanging("StockingOrderItemId");
                // Like the other nullable members, this optional Guid is never set by the factory,
                // so it stays null until a caller assigns it.
                _StockingOrderItemId = StructuralObject.SetValidValue(value, "StockingOrderItemId");
                ReportPropertyChanged("StockingOrderItemId");
                OnStockingOrderItemIdChanged();
            }
        }
        private Nullable<global::System.Guid> _StockingOrderItemId;
        partial void OnStockingOrderItemIdChanging(Nullable<global::System.Guid> value);
        partial void OnStockingOrderItemIdChanged();

        #endregion

    }
}
