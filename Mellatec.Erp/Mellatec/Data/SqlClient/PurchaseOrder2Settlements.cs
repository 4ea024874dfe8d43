/*
 * Holds one PurchaseOrder2Settlements row as an Entity Framework ObjectContext entity. The static
 * factory fills every required column, and each property setter runs the same sequence: partial
 * Changing hook, ReportPropertyChanging, SetValidValue, write to a private backing field,
 * ReportPropertyChanged, then partial Changed hook. The backing fields are the only state, and the
 * change tracker learns of edits only through the Report calls inside the setters, so writing a
 * field directly would bypass tracking. UniqueId is the entity key and its setter is the only one
 * that skips unchanged values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrder2Settlements")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrder2Settlements : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseOrder2Settlements object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="settlementId">Initial value of the SettlementId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static PurchaseOrder2Settlements CreatePurchaseOrder2Settlements(global::System.Guid uniqueId, global::System.Decimal amount, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid settlementId, global::System.Int64 shopId, global::System.Byte statuId, global::System.Int32 websiteId)
        {
            // Builds the entity with the parameterless constructor and then assigns each argument
            // through its public setter instead of the backing field. As a result the partial
            // hooks, the change notifications and the SetValidValue checks all run during
            // construction exactly as they would for a later edit.
            PurchaseOrder2Settlements purchaseOrder2Settlements = new PurchaseOrder2Settlements();
            // The key is assigned first, while the object is still new and not attached to any
            // context. Changing UniqueId later on an entity that a context already tracks under a
            // permanent key is refused by Entity Framework, so the key should be final here.
            purchaseOrder2Settlements.UniqueId = uniqueId;
            purchaseOrder2Settlements.Amount = amount;
            purchaseOrder2Settlements.CreatedById = createdById;
            // CreatedByName, and ModifiedByName three lines down, go through the non-nullable
            // string check. A null argument for either makes the factory throw partway through,
            // and no object is returned to the caller.
            purchaseOrder2Settlements.CreatedByName = createdByName;
            purchaseOrder2Settlements.CreatedOn = createdOn;
            purchaseOrder2Settlements.ModifiedById = modifiedById;
            purchaseOrder2Settlements.ModifiedByName = modifiedByName;
            purchaseOrder2Settlements.ModifiedOn = modifiedOn;
            purchaseOrder2Settlements.SettlementId = settlementId;
            purchaseOrder2Settlements.ShopId = shopId;
            // StatuId is a Byte, so only 0 to 255 fit, and a caller holding a wider integer must
            // cast it before the call. Which of those numbers are valid statuses is not checked
            // anywhere in this class.
            purchaseOrder2Settlements.StatuId = statuId;
            purchaseOrder2Settlements.WebsiteId = websiteId;
            // CurrencyCode, CustomerOrderNo, PurchaseOrderNo, SerialNo, ServiceCharge and
            // SettlementOn are not factory parameters. The returned object holds null in each of
            // them until the caller assigns a value through the matching property.
            return purchaseOrder2Settlements;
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
            get
            {
                return _UniqueId;
            }
            set
            {
                // If UniqueId already equals the assigned Guid, the setter returns at once,
                // running no hooks and sending no notifications, so assigning the same key again
                // to a tracked entity is harmless. Any different value goes through the full
                // sequence below, including the tracker's key-change check.
                if (_UniqueId != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation in another part of this partial class therefore receives the
                    // new value as its argument while UniqueId still returns the old one.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the write so the change tracker can
                    // capture the original value. Because UniqueId is the entity key, Entity
                    // Framework throws here when the entity is attached with a permanent key,
                    // which leaves the field unchanged and skips the rest of the setter.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value as given; only the string
                    // overloads used further down can reject input.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Declarations of the optional Changing and Changed hooks. When no other part of the
        /// partial class implements them, the language removes each call together with the
        /// evaluation of its arguments, and the setters then do only the reporting and the store.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the current Amount again still
                // runs both hooks and both Report calls, so the change tracker is told of a change
                // on every assignment. Code that wants to avoid that must compare before setting,
                // as the UniqueId setter does.
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // Amount is a non-nullable Decimal and always holds a number. ServiceCharge, by
                // contrast, is a Decimal? and can be absent.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // The false argument marks CreatedByName as non-nullable, so SetValidValue throws
                // for null. By then OnCreatedByNameChanging and ReportPropertyChanging have
                // already run, yet the field keeps its old value and neither ReportPropertyChanged
                // nor the Changed hook happens. Listeners may therefore see a Changing
                // notification that is never followed by Changed.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime is stored exactly as passed; this setter applies no time-zone
                // conversion, rounding or range check of its own.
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
                // The true argument lets CurrencyCode be null, so a caller can clear it by
                // assigning null. The same holds for CustomerOrderNo, PurchaseOrderNo and SerialNo
                // below.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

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
                // None of the other setters touches ModifiedOn, ModifiedById or ModifiedByName,
                // and this one does not check its value against CreatedOn. The audit columns
                // change only when the caller assigns them, so an edit that forgets them leaves
                // the previous values in place.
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
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ServiceCharge
        {
            get
            {
                return _ServiceCharge;
            }
            set
            {
                OnServiceChargeChanging(value);
                ReportPropertyChanging("ServiceCharge");
                // A Decimal? passes through SetValidValue unchanged, null included. A missing
                // service charge therefore stays null and remains distinct from a charge of 0.
                _ServiceCharge = StructuralObject.SetValidValue(value, "ServiceCharge");
                ReportPropertyChanged("ServiceCharge");
                OnServiceChargeChanged();
            }
        }
        private Nullable<global::System.Decimal> _ServiceCharge;
        partial void OnServiceChargeChanging(Nullable<global::System.Decimal> value);
        partial void OnServiceChargeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SettlementId
        {
            get
            {
                return _SettlementId;
            }
            set
            {
                OnSettlementIdChanging(value);
                ReportPropertyChanging("SettlementId");
                // SettlementId is an ordinary required Guid, not part of the key. Identity comes
                // only from UniqueId, so nothing in this class stops several objects from carrying
                // the same SettlementId.
                _SettlementId = StructuralObject.SetValidValue(value, "SettlementId");
                ReportPropertyChanged("SettlementId");
                OnSettlementIdChanged();
            }
        }
        private global::System.Guid _SettlementId;
        partial void OnSettlementIdChanging(global::System.Guid value);
        partial void OnSettlementIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SettlementOn
        {
            get
            {
                return _SettlementOn;
            }
            set
            {
                OnSettlementOnChanging(value);
                ReportPropertyChanging("SettlementOn");
                // SettlementOn may be null while SettlementId is always present. The class keeps
                // no rule linking the two, so either can be set without the other.
                _SettlementOn = StructuralObject.SetValidValue(value, "SettlementOn");
                ReportPropertyChanged("SettlementOn");
                OnSettlementOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SettlementOn;
        partial void OnSettlementOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSettlementOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // ShopId is an Int64 taken as given; no range or existence check is made on it
                // here.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // Any Byte is accepted. Assigning 3 when StatuId is already 3 still fires both
                // hooks and both notifications, because, as with every non-key property, there is
                // no comparison with the current value.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is the only Int32 column, and any value is stored without checks.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
