    /*
     * Maps one purchase order row to an Entity Framework ObjectContext entity, so queries can
     * materialize it and SaveChanges can write it back. Each scalar column lives in a private
     * field behind a property. That property's setter runs, in order, a partial Changing hook,
     * ReportPropertyChanging, StructuralObject.SetValidValue, the field write,
     * ReportPropertyChanged and a partial Changed hook. The change tracker and PropertyChanged
     * listeners depend on that order. Related rows are never held in fields: every navigation
     * property reads and writes through the RelationshipManager inherited from EntityObject.
     * CreatePurchaseOrder returns a new instance with the required values filled in, not yet
     * tracked by any context.
     */
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrder : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PurchaseOrder object.
        /// </summary>
        /// <param name="purchaseOrderId">Initial value of the PurchaseOrderId property.</param>
        /// <param name="purchaseOrderNo">Initial value of the PurchaseOrderNo property.</param>
        /// <param name="outTradeSN">Initial value of the OutTradeSN property.</param>
        /// <param name="customerOrderNo">Initial value of the CustomerOrderNo property.</param>
        /// <param name="purchaseById">Initial value of the PurchaseById property.</param>
        /// <param name="purchaseByName">Initial value of the PurchaseByName property.</param>
        /// <param name="purchasedOn">Initial value of the PurchasedOn property.</param>
        /// <param name="mallAgentAccountsId">Initial value of the MallAgentAccountsId property.</param>
        /// <param name="mallId">Initial value of the MallId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="packageReceiveFreightModeId">Initial value of the PackageReceiveFreightModeId property.</param>
        /// <param name="cn2CnFreightAmount">Initial value of the Cn2CnFreightAmount property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="purchaseGoodsStatuId">Initial value of the PurchaseGoodsStatuId property.</param>
        /// <param name="purchaseFinancialStatuId">Initial value of the PurchaseFinancialStatuId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="actualRefund">Initial value of the ActualRefund property.</param>
        /// <param name="accountRefund">Initial value of the AccountRefund property.</param>
        /// <param name="isOfflineOrder">Initial value of the IsOfflineOrder property.</param>
        /// <param name="versionNo">Initial value of the VersionNo property.</param>
        public static PurchaseOrder CreatePurchaseOrder(global::System.Int64 purchaseOrderId, global::System.String purchaseOrderNo, global::System.String outTradeSN, global::System.String customerOrderNo, global::System.Int64 purchaseById, global::System.String purchaseByName, global::System.DateTime purchasedOn, global::System.Int64 mallAgentAccountsId, global::System.Int32 mallId, global::System.Int64 shopId, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte packageReceiveFreightModeId, global::System.Decimal cn2CnFreightAmount, global::System.Int32 warehouseId, global::System.Byte purchaseGoodsStatuId, global::System.Byte purchaseFinancialStatuId, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Decimal actualRefund, global::System.Decimal accountRefund, global::System.Boolean isOfflineOrder, global::System.Byte[] versionNo)
        {
            // Only the non-nullable columns are set here; every nullable property stays null until
            // assigned. Passing null for PurchaseOrderNo, OutTradeSN, CustomerOrderNo,
            // PurchaseByName or ModifiedByName throws, because their setters reject null.
            PurchaseOrder purchaseOrder = new PurchaseOrder();
            // The key goes through its own setter. The field already holds 0 on a fresh instance,
            // so a purchaseOrderId of 0 fails the inequality test and skips the setter body
            // entirely, while 7 runs the full sequence. On a detached instance the Changing and
            // Changed reports reach no context, so the key-change restriction does not apply here.
            purchaseOrder.PurchaseOrderId = purchaseOrderId;
            // Each required string passes through its setter in turn. The first null among them
            // throws, and the partly filled object is never returned, so every value assigned
            // before that point is lost with it.
            purchaseOrder.PurchaseOrderNo = purchaseOrderNo;
            purchaseOrder.OutTradeSN = outTradeSN;
            purchaseOrder.CustomerOrderNo = customerOrderNo;
            // PurchaseById and the other long and int ids are stored exactly as passed. A
            // purchaseById of -1 or 0 is accepted, because SetValidValue performs no range check
            // on value types.
            purchaseOrder.PurchaseById = purchaseById;
            purchaseOrder.PurchaseByName = purchaseByName;
            // purchasedOn, and modifiedOn below, keep whatever DateTime.Kind and ticks they arrive
            // with. SetValidValue returns a DateTime unchanged, so no conversion to or from UTC
            // happens on the way in.
            purchaseOrder.PurchasedOn = purchasedOn;
            purchaseOrder.MallAgentAccountsId = mallAgentAccountsId;
            // mallId is an int while the neighbouring account and shop ids are long. A caller
            // holding a long must cast it, and an unchecked cast of a value above int.MaxValue
            // wraps to a negative number without error.
            purchaseOrder.MallId = mallId;
            purchaseOrder.ShopId = shopId;
            purchaseOrder.ModifiedOn = modifiedOn;
            purchaseOrder.ModifiedById = modifiedById;
            purchaseOrder.ModifiedByName = modifiedByName;
            // The byte parameters cover 0 to 255 only. A caller holding an int status must cast
            // it, and an unchecked (byte)300 becomes 44, which is then stored as a different code
            // with no error raised here.
            purchaseOrder.PackageReceiveFreightModeId = packageReceiveFreightModeId;
            // cn2CnFreightAmount is a required decimal, unlike most money columns on this entity.
            // A caller with no freight figure must still pass a number such as 0m, because there
            // is no null to fall back on.
            purchaseOrder.Cn2CnFreightAmount = cn2CnFreightAmount;
            purchaseOrder.WarehouseId = warehouseId;
            purchaseOrder.PurchaseGoodsStatuId = purchaseGoodsStatuId;
            purchaseOrder.PurchaseFinancialStatuId = purchaseFinancialStatuId;
            // deletionStateCode gets no default from the factory. The caller chooses its initial
            // byte value, and any value from 0 to 255 is stored as given.
            purchaseOrder.DeletionStateCode = deletionStateCode;
            // uniqueId is stored as passed. The factory neither generates nor checks it, so
            // passing the same Guid to two calls yields two orders with identical UniqueId values.
            purchaseOrder.UniqueId = uniqueId;
            // actualRefund and accountRefund are required decimals, while ActualPayment and
            // AccountPayment are nullable and not parameters. A factory-built order therefore has
            // refund figures but null payment figures until they are set.
            purchaseOrder.ActualRefund = actualRefund;
            purchaseOrder.AccountRefund = accountRefund;
            // isOfflineOrder is the last boolean set here. IsAliCredit, IsSupportCard and
            // IsTaobaoClose are also non-nullable but are not parameters, so a factory-built order
            // reads false for them, and 0 for ParentId, until they are assigned.
            purchaseOrder.IsOfflineOrder = isOfflineOrder;
            // VersionNo goes through its own setter, which accepts null, so the factory does not
            // enforce that a version is supplied.
            purchaseOrder.VersionNo = versionNo;
            // The returned entity belongs to no context. Its single-entity navigation properties
            // read null and its collections have no members until related entities are attached,
            // or until the order is added to a context and loaded.
            return purchaseOrder;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                // The key setter is the only one that skips an unchanged value. Re-assigning the
                // same key on an attached entity therefore raises no change notifications.
                // Assigning a different key to a tracked entity is refused by the change tracker.
                if (_PurchaseOrderId != value)
                {
                    // The Changing hook runs before ReportPropertyChanging. An exception thrown
                    // from a partial implementation therefore stops the assignment before any
                    // tracking state or field is touched.
                    OnPurchaseOrderIdChanging(value);
                    ReportPropertyChanging("PurchaseOrderId");
                    // SetValidValue for a value type returns the value unchanged. The call keeps
                    // every scalar setter on the same pattern.
                    _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                    ReportPropertyChanged("PurchaseOrderId");
                    OnPurchaseOrderIdChanged();
                }
            }
        }
        /// <summary>
        /// The key field starts at 0 on a new instance. Writing _PurchaseOrderId directly instead
        /// of through the property skips every notification, so the change tracker keeps the old
        /// key and the change is not saved.
        /// </summary>
        private global::System.Int64 _PurchaseOrderId;
        /// <summary>
        /// An implementing declaration of this partial method can veto a key change by throwing.
        /// Without one, the language drops the call in the setter together with the evaluation of
        /// its argument.
        /// </summary>
        partial void OnPurchaseOrderIdChanging(global::System.Int64 value);
        /// <summary>
        /// Runs only after the field holds the new key and PropertyChanged has fired, so code
        /// placed here reads the updated PurchaseOrderId.
        /// </summary>
        partial void OnPurchaseOrderIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PurchaseOrderNo
        {
            get
            {
                // Returns the stored string with no defaulting. An instance built with new rather
                // than the factory returns null here even though the column is required, because
                // only the setter enforces the rule.
                return _PurchaseOrderNo;
            }
            set
            {
                // Unlike the key, this setter and every other non-key setter reports a change even
                // when the new value equals the old one.
                OnPurchaseOrderNoChanging(value);
                ReportPropertyChanging("PurchaseOrderNo");
                // The false argument marks the column as non-nullable, so assigning null throws
                // instead of storing it.
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, false, "PurchaseOrderNo");
                // ReportPropertyChanged runs after the field write. A PropertyChanged handler
                // reading PurchaseOrderNo therefore sees the new value, while a handler for the
                // earlier PropertyChanging event still sees the old one.
                ReportPropertyChanged("PurchaseOrderNo");
                OnPurchaseOrderNoChanged();
            }
        }
        /// <summary>
        /// No length or format check exists for this value. SetValidValue rejects null only, so a
        /// string of any length reaches the field.
        /// </summary>
        private global::System.String _PurchaseOrderNo;
        partial void OnPurchaseOrderNoChanging(global::System.String value);
        /// <summary>
        /// Runs after the null check has passed, so an implementation here never observes a null
        /// PurchaseOrderNo arriving through this setter.
        /// </summary>
        partial void OnPurchaseOrderNoChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutTradeSN
        {
            // The getter neither trims nor normalises. OutTradeSN comes back exactly as the setter
            // stored it, including any surrounding whitespace.
            get
            {
                return _OutTradeSN;
            }
            set
            {
                OnOutTradeSNChanging(value);
                ReportPropertyChanging("OutTradeSN");
                // OutTradeSN is non-nullable, like PurchaseOrderNo. A null assignment throws here
                // rather than at save time.
                _OutTradeSN = StructuralObject.SetValidValue(value, false, "OutTradeSN");
                ReportPropertyChanged("OutTradeSN");
                OnOutTradeSNChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips both the null check in the setter and change tracking.
        /// Such a write can leave null in a required column without anything noticing.
        /// </summary>
        private global::System.String _OutTradeSN;
        partial void OnOutTradeSNChanging(global::System.String value);
        partial void OnOutTradeSNChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OutTotalFee
        {
            // Nullable decimal, where null means no figure was recorded, which is not the same as
            // 0m. Arithmetic follows lifted rules, so OutTotalFee + 5m is null while OutTotalFee
            // is null, and 15m once OutTotalFee is 10m.
            get
            {
                return _OutTotalFee;
            }
            set
            {
                OnOutTotalFeeChanging(value);
                ReportPropertyChanging("OutTotalFee");
                // For a Nullable<decimal>, SetValidValue applies no constraint and returns the
                // value as given, so null and any decimal, negative ones included, are accepted.
                _OutTotalFee = StructuralObject.SetValidValue(value, "OutTotalFee");
                ReportPropertyChanged("OutTotalFee");
                OnOutTotalFeeChanged();
            }
        }
        private Nullable<global::System.Decimal> _OutTotalFee;
        /// <summary>
        /// The Changing hook receives the Nullable wrapper. An implementation must test HasValue
        /// before reading Value, or a null assignment raises InvalidOperationException inside the
        /// hook and aborts the setter.
        /// </summary>
        partial void OnOutTotalFeeChanging(Nullable<global::System.Decimal> value);
        partial void OnOutTotalFeeChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            // Like the other required strings, CustomerOrderNo is null on an instance created with
            // new until something assigns it, because the field has no initializer.
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                // The hook sees the incoming value before the null check further down. A Changing
                // implementation can therefore receive null even though the assignment then throws
                // and leaves the field unchanged.
                OnCustomerOrderNoChanging(value);
                ReportPropertyChanging("CustomerOrderNo");
                // CustomerOrderNo is non-nullable, so a null assignment throws.
                _CustomerOrderNo = StructuralObject.SetValidValue(value, false, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
                OnCustomerOrderNoChanged();
            }
        }
        private global::System.String _CustomerOrderNo;
        partial void OnCustomerOrderNoChanging(global::System.String value);
        partial void OnCustomerOrderNoChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseById
        {
            // A plain long with no nullable wrapper. An order whose PurchaseById was never set
            // reads 0, and the type cannot tell that apart from a real id of 0.
            get
            {
                return _PurchaseById;
            }
            set
            {
                OnPurchaseByIdChanging(value);
                ReportPropertyChanging("PurchaseById");
                // For value types SetValidValue does no validation, so zero and negative ids pass
                // straight into the field.
                _PurchaseById = StructuralObject.SetValidValue(value, "PurchaseById");
                ReportPropertyChanged("PurchaseById");
                OnPurchaseByIdChanged();
            }
        }
        private global::System.Int64 _PurchaseById;
        partial void OnPurchaseByIdChanging(global::System.Int64 value);
        partial void OnPurchaseByIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PurchaseByName
        {
            get
            {
                // Paired with PurchaseById by name only. None of the setters here keep the two in
                // step, so changing one leaves the other as it was.
                return _PurchaseByName;
            }
            set
            {
                OnPurchaseByNameChanging(value);
                ReportPropertyChanging("PurchaseByName");
                // PurchaseByName is non-nullable, so a null assignment throws.
                _PurchaseByName = StructuralObject.SetValidValue(value, false, "PurchaseByName");
                ReportPropertyChanged("PurchaseByName");
                OnPurchaseByNameChanged();
            }
        }
        /// <summary>
        /// Backing field for the required name. It starts null on an instance created with new, so
        /// reading it before assignment gives null despite the non-nullable mapping.
        /// </summary>
        private global::System.String _PurchaseByName;
        partial void OnPurchaseByNameChanging(global::System.String value);
        partial void OnPurchaseByNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PurchasedOn
        {
            // Non-nullable DateTime. An instance created with new holds DateTime.MinValue until it
            // is set, and none of the setters here replace it with a current time.
            get
            {
                return _PurchasedOn;
            }
            set
            {
                OnPurchasedOnChanging(value);
                ReportPropertyChanging("PurchasedOn");
                // No time-zone handling happens here. The DateTime keeps its Kind and ticks
                // exactly as passed in, so a UTC value and a local value for the same moment are
                // stored differently.
                _PurchasedOn = StructuralObject.SetValidValue(value, "PurchasedOn");
                ReportPropertyChanged("PurchasedOn");
                OnPurchasedOnChanged();
            }
        }
        private global::System.DateTime _PurchasedOn;
        partial void OnPurchasedOnChanging(global::System.DateTime value);
        partial void OnPurchasedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsBySystem
        {
            // Three states are possible: true, false and null. A test such as IsBySystem == true
            // treats null like false, while reading IsBySystem.Value throws
            // InvalidOperationException when it is null.
            get
            {
                return _IsBySystem;
            }
            set
            {
                OnIsBySystemChanging(value);
                ReportPropertyChanging("IsBySystem");
                // Assigning null is accepted because SetValidValue places no constraint on
                // Nullable<bool>. This resets the flag to its third, unknown state.
                _IsBySystem = StructuralObject.SetValidValue(value, "IsBySystem");
                ReportPropertyChanged("IsBySystem");
                OnIsBySystemChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsBySystem;
        partial void OnIsBySystemChanging(Nullable<global::System.Boolean> value);
        partial void OnIsBySystemChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MallAgentAccountsId
        {
            // This long is read alongside the MallAgentAccount navigation property further down.
            // Reading it never loads the account, and the MallAgentAccount getter never consults
            // this field.
            get
            {
                return _MallAgentAccountsId;
            }
            set
            {
                OnMallAgentAccountsIdChanging(value);
                ReportPropertyChanging("MallAgentAccountsId");
                // Stored without a range check, so 0 or a negative value is accepted here and left
                // for whatever persists the order to deal with.
                _MallAgentAccountsId = StructuralObject.SetValidValue(value, "MallAgentAccountsId");
                ReportPropertyChanged("MallAgentAccountsId");
                OnMallAgentAccountsIdChanged();
            }
        }
        private global::System.Int64 _MallAgentAccountsId;
        partial void OnMallAgentAccountsIdChanging(global::System.Int64 value);
        partial void OnMallAgentAccountsIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MallId
        {
            // Unlike most ids here, MallId is an Int32. Comparing it with a long variable promotes
            // it to long, while assigning a long to it needs an explicit cast.
            get
            {
                return _MallId;
            }
            set
            {
                OnMallIdChanging(value);
                ReportPropertyChanging("MallId");
                // MallId and the Mall navigation property describe the same relationship. Changing
                // one without the other can leave them disagreeing until the context reconciles
                // them.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
                OnMallIdChanged();
            }
        }
        /// <summary>
        /// Holds 0 on an instance not built by the factory. Writing it directly skips
        /// ReportPropertyChanging and ReportPropertyChanged, so the context does not record the new
        /// mall id.
        /// </summary>
        private global::System.Int32 _MallId;
        partial void OnMallIdChanging(global::System.Int32 value);
        partial void OnMallIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            // A required long, independent of the optional ShopContact string further down.
            // Neither value is derived from the other, and none of the setters here copy shop
            // details into this entity.
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // ShopId pairs with the Shop navigation property in the same way MallId pairs with
                // Mall.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            // Required DateTime. None of the setters here update it on their own, so code that
            // edits other columns must assign ModifiedOn explicitly if it should reflect that
            // edit.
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
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            // Like ModifiedOn, this id changes only when assigned directly. Setting any other
            // property leaves it untouched.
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
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            // A required string kept beside ModifiedById. The two are independent fields and can
            // disagree if only one of them is updated.
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // ModifiedByName is non-nullable, so a null assignment throws.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PackageReceiveFreightModeId
        {
            // Byte column, so valid values run from 0 to 255. An int from elsewhere must be cast,
            // and an unchecked (byte)256 becomes 0 and is stored as that different value.
            get
            {
                return _PackageReceiveFreightModeId;
            }
            set
            {
                OnPackageReceiveFreightModeIdChanging(value);
                ReportPropertyChanging("PackageReceiveFreightModeId");
                // This byte is the foreign key behind PackageReceiveFreightMode. It must match an
                // existing row when saved.
                _PackageReceiveFreightModeId = StructuralObject.SetValidValue(value, "PackageReceiveFreightModeId");
                ReportPropertyChanged("PackageReceiveFreightModeId");
                OnPackageReceiveFreightModeIdChanged();
            }
        }
        /// <summary>
        /// Backing field for the freight mode byte. It starts at 0 on an instance created with new,
        /// and direct writes bypass change tracking.
        /// </summary>
        private global::System.Byte _PackageReceiveFreightModeId;
        partial void OnPackageReceiveFreightModeIdChanging(global::System.Byte value);
        partial void OnPackageReceiveFreightModeIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Cn2CnFreightAmount
        {
            // A required decimal paired only by name with the optional Cn2CnFreightCurrency string
            // further down. An amount with a null currency is accepted, since neither setter reads
            // the other.
            get
            {
                return _Cn2CnFreightAmount;
            }
            set
            {
                OnCn2CnFreightAmountChanging(value);
                ReportPropertyChanging("Cn2CnFreightAmount");
                // SetValidValue returns a decimal untouched. No rounding to any column scale
                // happens in the object, so 1.23456m stays 1.23456m until it is persisted.
                _Cn2CnFreightAmount = StructuralObject.SetValidValue(value, "Cn2CnFreightAmount");
                ReportPropertyChanged("Cn2CnFreightAmount");
                OnCn2CnFreightAmountChanged();
            }
        }
        private global::System.Decimal _Cn2CnFreightAmount;
        partial void OnCn2CnFreightAmountChanging(global::System.Decimal value);
        partial void OnCn2CnFreightAmountChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExpressOrderId
        {
            // Nullable long read alongside the ExpressOrder navigation property. Null means this
            // column records no express order.
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                OnExpressOrderIdChanging(value);
                ReportPropertyChanging("ExpressOrderId");
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
                OnExpressOrderIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ExpressOrderId;
        partial void OnExpressOrderIdChanging(Nullable<global::System.Int64> value);
        partial void OnExpressOrderIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayById
        {
            // Nullable long for the payer. PayById ?? 0 turns an absent payer into 0, which then
            // looks the same as a real id of 0.
            get
            {
                return _PayById;
            }
            set
            {
                OnPayByIdChanging(value);
                ReportPropertyChanging("PayById");
                _PayById = StructuralObject.SetValidValue(value, "PayById");
                ReportPropertyChanged("PayById");
                OnPayByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayById;
        partial void OnPayByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayByIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayByName
        {
            // Kept beside PayById and PayOn, but each setter stores only its own value. A partly
            // recorded payment, such as a PayOn with no PayById, is therefore representable.
            get
            {
                return _PayByName;
            }
            set
            {
                OnPayByNameChanging(value);
                ReportPropertyChanging("PayByName");
                // The true argument allows null for this optional string. The same holds for every
                // setter below that passes true.
                _PayByName = StructuralObject.SetValidValue(value, true, "PayByName");
                ReportPropertyChanged("PayByName");
                OnPayByNameChanged();
            }
        }
        private global::System.String _PayByName;
        partial void OnPayByNameChanging(global::System.String value);
        partial void OnPayByNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayOn
        {
            // Lifted comparisons with a null PayOn return false. PayOn < DateTime.Now and PayOn >=
            // DateTime.Now are both false while PayOn is null.
            get
            {
                return _PayOn;
            }
            set
            {
                OnPayOnChanging(value);
                ReportPropertyChanging("PayOn");
                _PayOn = StructuralObject.SetValidValue(value, "PayOn");
                ReportPropertyChanged("PayOn");
                OnPayOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayOn;
        partial void OnPayOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LoanOn
        {
            // Nullable DateTime. Subtracting two such values gives a nullable TimeSpan that is
            // null when either side is null, for example LoanOn - PayOn.
            get
            {
                return _LoanOn;
            }
            set
            {
                OnLoanOnChanging(value);
                ReportPropertyChanging("LoanOn");
                _LoanOn = StructuralObject.SetValidValue(value, "LoanOn");
                ReportPropertyChanged("LoanOn");
                OnLoanOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _LoanOn;
        partial void OnLoanOnChanging(Nullable<global::System.DateTime> value);
        partial void OnLoanOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LoanById
        {
            // Nullable long stored without range checks. Any long, including negatives, is
            // accepted, and null clears it.
            get
            {
                return _LoanById;
            }
            set
            {
                OnLoanByIdChanging(value);
                ReportPropertyChanging("LoanById");
                _LoanById = StructuralObject.SetValidValue(value, "LoanById");
                ReportPropertyChanged("LoanById");
                OnLoanByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LoanById;
        partial void OnLoanByIdChanging(Nullable<global::System.Int64> value);
        partial void OnLoanByIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LoanByName
        {
            get
            {
                return _LoanByName;
            }
            set
            {
                OnLoanByNameChanging(value);
                ReportPropertyChanging("LoanByName");
                // The true flag lets null through. None of the setters here require a name to
                // accompany LoanById, or the reverse.
                _LoanByName = StructuralObject.SetValidValue(value, true, "LoanByName");
                ReportPropertyChanged("LoanByName");
                OnLoanByNameChanged();
            }
        }
        private global::System.String _LoanByName;
        partial void OnLoanByNameChanging(global::System.String value);
        partial void OnLoanByNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            // Free text. SetValidValue with true accepts any string, including null, with no
            // length or content check.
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
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayAccountId
        {
            // Nullable long. Null and 0 are different states: only null leaves HasValue false, so
            // 0 counts as a recorded value.
            get
            {
                return _PayAccountId;
            }
            set
            {
                OnPayAccountIdChanging(value);
                ReportPropertyChanging("PayAccountId");
                _PayAccountId = StructuralObject.SetValidValue(value, "PayAccountId");
                ReportPropertyChanged("PayAccountId");
                OnPayAccountIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayAccountId;
        partial void OnPayAccountIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayAccountIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutPaySN
        {
            // Optional string, independent of OutPaySNs below. Neither setter reads the other, so
            // either can be null while the other is set.
            get
            {
                return _OutPaySN;
            }
            set
            {
                OnOutPaySNChanging(value);
                ReportPropertyChanging("OutPaySN");
                _OutPaySN = StructuralObject.SetValidValue(value, true, "OutPaySN");
                ReportPropertyChanged("OutPaySN");
                OnOutPaySNChanged();
            }
        }
        private global::System.String _OutPaySN;
        partial void OnOutPaySNChanging(global::System.String value);
        partial void OnOutPaySNChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutPaySNs
        {
            // Stored as one string. None of the code here splits, joins or validates its content.
            get
            {
                return _OutPaySNs;
            }
            set
            {
                OnOutPaySNsChanging(value);
                ReportPropertyChanging("OutPaySNs");
                _OutPaySNs = StructuralObject.SetValidValue(value, true, "OutPaySNs");
                ReportPropertyChanged("OutPaySNs");
                OnOutPaySNsChanged();
            }
        }
        private global::System.String _OutPaySNs;
        partial void OnOutPaySNsChanging(global::System.String value);
        partial void OnOutPaySNsChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayUrl
        {
            // Stored as a plain string. No URI parsing or validation happens, so any text, or
            // null, is accepted.
            get
            {
                return _PayUrl;
            }
            set
            {
                OnPayUrlChanging(value);
                ReportPropertyChanging("PayUrl");
                _PayUrl = StructuralObject.SetValidValue(value, true, "PayUrl");
                ReportPropertyChanged("PayUrl");
                OnPayUrlChanged();
            }
        }
        private global::System.String _PayUrl;
        partial void OnPayUrlChanging(global::System.String value);
        partial void OnPayUrlChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopContact
        {
            // Optional string independent of ShopId and the Shop navigation property. Loading the
            // Shop does not fill it, since none of the code here copies shop data into it.
            get
            {
                return _ShopContact;
            }
            set
            {
                OnShopContactChanging(value);
                ReportPropertyChanging("ShopContact");
                _ShopContact = StructuralObject.SetValidValue(value, true, "ShopContact");
                ReportPropertyChanged("ShopContact");
                OnShopContactChanged();
            }
        }
        private global::System.String _ShopContact;
        partial void OnShopContactChanging(global::System.String value);
        partial void OnShopContactChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            // Int32 like MallId, holding 0 on an instance created with new. A long value must be
            // cast before assignment.
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId pairs with the Warehouse navigation property. Keep the two
                // consistent when reassigning.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PurchaseGoodsStatuId
        {
            // Required byte. The matching PurchaseGoodsStatu navigation property is resolved by
            // the relationship manager, not by reading this field.
            get
            {
                return _PurchaseGoodsStatuId;
            }
            set
            {
                OnPurchaseGoodsStatuIdChanging(value);
                ReportPropertyChanging("PurchaseGoodsStatuId");
                // This byte is the foreign key read through PurchaseGoodsStatu. The relationship
                // name there says OrderStatus, but it resolves through this column.
                _PurchaseGoodsStatuId = StructuralObject.SetValidValue(value, "PurchaseGoodsStatuId");
                ReportPropertyChanged("PurchaseGoodsStatuId");
                OnPurchaseGoodsStatuIdChanged();
            }
        }
        private global::System.Byte _PurchaseGoodsStatuId;
        partial void OnPurchaseGoodsStatuIdChanging(global::System.Byte value);
        /// <summary>
        /// Runs after the field holds the new status byte, so an implementation reacting to status
        /// transitions sees the new value here.
        /// </summary>
        partial void OnPurchaseGoodsStatuIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PurchaseFinancialStatuId
        {
            // Required byte from 0 to 255. The goods and financial status ids are separate
            // columns, and none of the setters here impose a rule on which combinations are
            // allowed.
            get
            {
                return _PurchaseFinancialStatuId;
            }
            set
            {
                OnPurchaseFinancialStatuIdChanging(value);
                ReportPropertyChanging("PurchaseFinancialStatuId");
                // This byte is the foreign key behind PurchaseFinancialStatu.
                _PurchaseFinancialStatuId = StructuralObject.SetValidValue(value, "PurchaseFinancialStatuId");
                ReportPropertyChanged("PurchaseFinancialStatuId");
                OnPurchaseFinancialStatuIdChanged();
            }
        }
        private global::System.Byte _PurchaseFinancialStatuId;
        partial void OnPurchaseFinancialStatuIdChanging(global::System.Byte value);
        partial void OnPurchaseFinancialStatuIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PurchaseExtraGoodsStatuId
        {
            // Optional byte, unlike the required PurchaseGoodsStatuId. Null means no value is
            // stored, and none of the navigation properties here read it.
            get
            {
                return _PurchaseExtraGoodsStatuId;
            }
            set
            {
                OnPurchaseExtraGoodsStatuIdChanging(value);
                ReportPropertyChanging("PurchaseExtraGoodsStatuId");
                _PurchaseExtraGoodsStatuId = StructuralObject.SetValidValue(value, "PurchaseExtraGoodsStatuId");
                ReportPropertyChanged("PurchaseExtraGoodsStatuId");
                OnPurchaseExtraGoodsStatuIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PurchaseExtraGoodsStatuId;
        partial void OnPurchaseExtraGoodsStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnPurchaseExtraGoodsStatuIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            // Required byte, so every order carries some code. The factory takes it from its
            // caller, and none of the getters or queries in this class filter rows by it.
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a plain byte flag. Nothing in this class filters on it, so
                // queries must apply it themselves.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TransferedToWmsOn
        {
            // Nullable DateTime. HasValue alone tells whether a time was recorded, because no
            // separate flag for this step exists among these properties.
            get
            {
                return _TransferedToWmsOn;
            }
            set
            {
                OnTransferedToWmsOnChanging(value);
                ReportPropertyChanging("TransferedToWmsOn");
                _TransferedToWmsOn = StructuralObject.SetValidValue(value, "TransferedToWmsOn");
                ReportPropertyChanged("TransferedToWmsOn");
                OnTransferedToWmsOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _TransferedToWmsOn;
        partial void OnTransferedToWmsOnChanging(Nullable<global::System.DateTime> value);
        partial void OnTransferedToWmsOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayRemark
        {
            // Optional text kept apart from Remark and RefundRemark. Each has its own field and
            // setter, and setting one leaves the others unchanged.
            get
            {
                return _PayRemark;
            }
            set
            {
                OnPayRemarkChanging(value);
                ReportPropertyChanging("PayRemark");
                _PayRemark = StructuralObject.SetValidValue(value, true, "PayRemark");
                ReportPropertyChanged("PayRemark");
                OnPayRemarkChanged();
            }
        }
        private global::System.String _PayRemark;
        partial void OnPayRemarkChanging(global::System.String value);
        partial void OnPayRemarkChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cn2CnFreightCurrency
        {
            // Optional string. No currency-code format is checked, so any text, or null, is
            // stored.
            get
            {
                return _Cn2CnFreightCurrency;
            }
            set
            {
                OnCn2CnFreightCurrencyChanging(value);
                ReportPropertyChanging("Cn2CnFreightCurrency");
                _Cn2CnFreightCurrency = StructuralObject.SetValidValue(value, true, "Cn2CnFreightCurrency");
                ReportPropertyChanged("Cn2CnFreightCurrency");
                OnCn2CnFreightCurrencyChanged();
            }
        }
        private global::System.String _Cn2CnFreightCurrency;
        partial void OnCn2CnFreightCurrencyChanging(global::System.String value);
        partial void OnCn2CnFreightCurrencyChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // Guid is a struct, so the caller receives a copy of the value and cannot change the
            // stored field through it.
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is non-nullable. A newly constructed entity holds an all-zero Guid
                // until one is assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveName
        {
            // ReceiveName and ReceiveMobile are independent optional strings. Either can be set
            // without the other.
            get
            {
                return _ReceiveName;
            }
            set
            {
                OnReceiveNameChanging(value);
                ReportPropertyChanging("ReceiveName");
                _ReceiveName = StructuralObject.SetValidValue(value, true, "ReceiveName");
                ReportPropertyChanged("ReceiveName");
                OnReceiveNameChanged();
            }
        }
        private global::System.String _ReceiveName;
        partial void OnReceiveNameChanging(global::System.String value);
        partial void OnReceiveNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveMobile
        {
            // No phone-number format is enforced. The setter accepts any string, or null, and
            // stores it unchanged.
            get
            {
                return _ReceiveMobile;
            }
            set
            {
                OnReceiveMobileChanging(value);
                ReportPropertyChanging("ReceiveMobile");
                _ReceiveMobile = StructuralObject.SetValidValue(value, true, "ReceiveMobile");
                ReportPropertyChanged("ReceiveMobile");
                OnReceiveMobileChanged();
            }
        }
        private global::System.String _ReceiveMobile;
        partial void OnReceiveMobileChanging(global::System.String value);
        partial void OnReceiveMobileChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ActualPayment
        {
            // Lifted addition makes ActualPayment + AccountPayment null if either is null. With
            // 100m and 20m the sum is 120m, so code totalling them must decide how to treat null,
            // for example with ?? 0m.
            get
            {
                return _ActualPayment;
            }
            set
            {
                OnActualPaymentChanging(value);
                ReportPropertyChanging("ActualPayment");
                _ActualPayment = StructuralObject.SetValidValue(value, "ActualPayment");
                ReportPropertyChanged("ActualPayment");
                OnActualPaymentChanged();
            }
        }
        private Nullable<global::System.Decimal> _ActualPayment;
        partial void OnActualPaymentChanging(Nullable<global::System.Decimal> value);
        partial void OnActualPaymentChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AccountPayment
        {
            // Nullable decimal. GetValueOrDefault() returns 0m when it is null, which hides the
            // difference between no payment and a zero payment.
            get
            {
                return _AccountPayment;
            }
            set
            {
                OnAccountPaymentChanging(value);
                ReportPropertyChanging("AccountPayment");
                _AccountPayment = StructuralObject.SetValidValue(value, "AccountPayment");
                ReportPropertyChanged("AccountPayment");
                OnAccountPaymentChanged();
            }
        }
        private Nullable<global::System.Decimal> _AccountPayment;
        partial void OnAccountPaymentChanging(Nullable<global::System.Decimal> value);
        partial void OnAccountPaymentChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ActualRefund
        {
            // Required decimal that starts at 0m on an instance not built by the factory. The sign
            // is not checked, so a negative refund is stored as given.
            get
            {
                return _ActualRefund;
            }
            set
            {
                OnActualRefundChanging(value);
                ReportPropertyChanging("ActualRefund");
                _ActualRefund = StructuralObject.SetValidValue(value, "ActualRefund");
                ReportPropertyChanged("ActualRefund");
                OnActualRefundChanged();
            }
        }
        private global::System.Decimal _ActualRefund;
        partial void OnActualRefundChanging(global::System.Decimal value);
        partial void OnActualRefundChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AccountRefund
        {
            // Required like ActualRefund. The two refund figures are stored separately, and none
            // of the code here ever sums or compares them.
            get
            {
                return _AccountRefund;
            }
            set
            {
                OnAccountRefundChanging(value);
                ReportPropertyChanging("AccountRefund");
                _AccountRefund = StructuralObject.SetValidValue(value, "AccountRefund");
                ReportPropertyChanged("AccountRefund");
                OnAccountRefundChanged();
            }
        }
        private global::System.Decimal _AccountRefund;
        partial void OnAccountRefundChanging(global::System.Decimal value);
        partial void OnAccountRefundChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RefundAccountId
        {
            // Typed as a nullable decimal. A long assigned to it converts implicitly, so 42L
            // becomes 42m. Reading it back into a long needs an explicit cast, which drops any
            // fraction (42.7m gives 42) and throws OverflowException when the value is outside the
            // long range.
            get
            {
                return _RefundAccountId;
            }
            set
            {
                OnRefundAccountIdChanging(value);
                ReportPropertyChanging("RefundAccountId");
                _RefundAccountId = StructuralObject.SetValidValue(value, "RefundAccountId");
                ReportPropertyChanged("RefundAccountId");
                OnRefundAccountIdChanged();
            }
        }
        private Nullable<global::System.Decimal> _RefundAccountId;
        partial void OnRefundAccountIdChanging(Nullable<global::System.Decimal> value);
        partial void OnRefundAccountIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RefundRemark
        {
            // Optional refund text with its own field. It is independent of PayRemark and Remark.
            get
            {
                return _RefundRemark;
            }
            set
            {
                OnRefundRemarkChanging(value);
                ReportPropertyChanging("RefundRemark");
                _RefundRemark = StructuralObject.SetValidValue(value, true, "RefundRemark");
                ReportPropertyChanged("RefundRemark");
                OnRefundRemarkChanged();
            }
        }
        private global::System.String _RefundRemark;
        partial void OnRefundRemarkChanging(global::System.String value);
        partial void OnRefundRemarkChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SellerSendStartedOn
        {
            // The twelve optional timestamps from here to CustomerReceiveFinishedOn come in
            // started and finished pairs. None of the setters check that a finished time follows
            // its started time, so SellerSendFinishedOn may be earlier than SellerSendStartedOn.
            get
            {
                return _SellerSendStartedOn;
            }
            set
            {
                OnSellerSendStartedOnChanging(value);
                ReportPropertyChanging("SellerSendStartedOn");
                _SellerSendStartedOn = StructuralObject.SetValidValue(value, "SellerSendStartedOn");
                ReportPropertyChanged("SellerSendStartedOn");
                OnSellerSendStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SellerSendStartedOn;
        partial void OnSellerSendStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSellerSendStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SellerSendFinishedOn
        {
            // A finished time can be set while the started time stays null. SellerSendFinishedOn -
            // SellerSendStartedOn is then null rather than a duration.
            get
            {
                return _SellerSendFinishedOn;
            }
            set
            {
                OnSellerSendFinishedOnChanging(value);
                ReportPropertyChanging("SellerSendFinishedOn");
                _SellerSendFinishedOn = StructuralObject.SetValidValue(value, "SellerSendFinishedOn");
                ReportPropertyChanged("SellerSendFinishedOn");
                OnSellerSendFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SellerSendFinishedOn;
        partial void OnSellerSendFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSellerSendFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaReceiveStartedOn
        {
            // Nullable DateTime written only through this setter. Assigning any other property
            // leaves it as it was.
            get
            {
                return _ChinaReceiveStartedOn;
            }
            set
            {
                OnChinaReceiveStartedOnChanging(value);
                ReportPropertyChanging("ChinaReceiveStartedOn");
                _ChinaReceiveStartedOn = StructuralObject.SetValidValue(value, "ChinaReceiveStartedOn");
                ReportPropertyChanged("ChinaReceiveStartedOn");
                OnChinaReceiveStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaReceiveStartedOn;
        partial void OnChinaReceiveStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaReceiveStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaReceiveFinishedOn
        {
            // Null means no finish time was recorded. Check ChinaReceiveFinishedOn.HasValue before
            // reading Value, which throws InvalidOperationException when no value is present.
            get
            {
                return _ChinaReceiveFinishedOn;
            }
            set
            {
                OnChinaReceiveFinishedOnChanging(value);
                ReportPropertyChanging("ChinaReceiveFinishedOn");
                _ChinaReceiveFinishedOn = StructuralObject.SetValidValue(value, "ChinaReceiveFinishedOn");
                ReportPropertyChanged("ChinaReceiveFinishedOn");
                OnChinaReceiveFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaReceiveFinishedOn;
        partial void OnChinaReceiveFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaReceiveFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaSendStartedOn
        {
            // DateTime subtraction ignores Kind. A UTC start and a local finish stored in these
            // pairs therefore subtract as if both were in the same zone.
            get
            {
                return _ChinaSendStartedOn;
            }
            set
            {
                OnChinaSendStartedOnChanging(value);
                ReportPropertyChanging("ChinaSendStartedOn");
                _ChinaSendStartedOn = StructuralObject.SetValidValue(value, "ChinaSendStartedOn");
                ReportPropertyChanged("ChinaSendStartedOn");
                OnChinaSendStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaSendStartedOn;
        partial void OnChinaSendStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaSendStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaSendFinishedOn
        {
            // When sorted in memory with the default comparer or OrderBy, a null
            // ChinaSendFinishedOn sorts before every date.
            get
            {
                return _ChinaSendFinishedOn;
            }
            set
            {
                OnChinaSendFinishedOnChanging(value);
                ReportPropertyChanging("ChinaSendFinishedOn");
                _ChinaSendFinishedOn = StructuralObject.SetValidValue(value, "ChinaSendFinishedOn");
                ReportPropertyChanged("ChinaSendFinishedOn");
                OnChinaSendFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaSendFinishedOn;
        partial void OnChinaSendFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaSendFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadReceiveStartedOn
        {
            // An optional start time with no link to the China timestamps. Any order among the
            // groups of timestamps is allowed.
            get
            {
                return _AbroadReceiveStartedOn;
            }
            set
            {
                OnAbroadReceiveStartedOnChanging(value);
                ReportPropertyChanging("AbroadReceiveStartedOn");
                _AbroadReceiveStartedOn = StructuralObject.SetValidValue(value, "AbroadReceiveStartedOn");
                ReportPropertyChanged("AbroadReceiveStartedOn");
                OnAbroadReceiveStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadReceiveStartedOn;
        partial void OnAbroadReceiveStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadReceiveStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadReceiveFinishedOn
        {
            // Lifted equality: AbroadReceiveFinishedOn == null is true only when no value is
            // stored, and two null values compare equal to each other.
            get
            {
                return _AbroadReceiveFinishedOn;
            }
            set
            {
                OnAbroadReceiveFinishedOnChanging(value);
                ReportPropertyChanging("AbroadReceiveFinishedOn");
                _AbroadReceiveFinishedOn = StructuralObject.SetValidValue(value, "AbroadReceiveFinishedOn");
                ReportPropertyChanged("AbroadReceiveFinishedOn");
                OnAbroadReceiveFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadReceiveFinishedOn;
        partial void OnAbroadReceiveFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadReceiveFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSendStartedOn
        {
            // Assigning null clears a recorded time. SetValidValue accepts null for every Nullable
            // property in this class.
            get
            {
                return _AbroadSendStartedOn;
            }
            set
            {
                OnAbroadSendStartedOnChanging(value);
                ReportPropertyChanging("AbroadSendStartedOn");
                _AbroadSendStartedOn = StructuralObject.SetValidValue(value, "AbroadSendStartedOn");
                ReportPropertyChanged("AbroadSendStartedOn");
                OnAbroadSendStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadSendStartedOn;
        partial void OnAbroadSendStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadSendStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSendFinishedOn
        {
            // Optional finish time for the abroad sending pair. It has its own field and Changing
            // and Changed hooks, like the other eleven timestamps in the group.
            get
            {
                return _AbroadSendFinishedOn;
            }
            set
            {
                OnAbroadSendFinishedOnChanging(value);
                ReportPropertyChanging("AbroadSendFinishedOn");
                _AbroadSendFinishedOn = StructuralObject.SetValidValue(value, "AbroadSendFinishedOn");
                ReportPropertyChanged("AbroadSendFinishedOn");
                OnAbroadSendFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadSendFinishedOn;
        partial void OnAbroadSendFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadSendFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CustomerReceiveStartedOn
        {
            // The last started and finished pair. Like the others, it is independent of
            // ExpectedDeliveryOn further down.
            get
            {
                return _CustomerReceiveStartedOn;
            }
            set
            {
                OnCustomerReceiveStartedOnChanging(value);
                ReportPropertyChanging("CustomerReceiveStartedOn");
                _CustomerReceiveStartedOn = StructuralObject.SetValidValue(value, "CustomerReceiveStartedOn");
                ReportPropertyChanged("CustomerReceiveStartedOn");
                OnCustomerReceiveStartedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CustomerReceiveStartedOn;
        partial void OnCustomerReceiveStartedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCustomerReceiveStartedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CustomerReceiveFinishedOn
        {
            // GetValueOrDefault() yields DateTime.MinValue when nothing is stored. Callers should
            // not mistake that for a real time.
            get
            {
                return _CustomerReceiveFinishedOn;
            }
            set
            {
                OnCustomerReceiveFinishedOnChanging(value);
                ReportPropertyChanging("CustomerReceiveFinishedOn");
                _CustomerReceiveFinishedOn = StructuralObject.SetValidValue(value, "CustomerReceiveFinishedOn");
                ReportPropertyChanged("CustomerReceiveFinishedOn");
                OnCustomerReceiveFinishedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CustomerReceiveFinishedOn;
        partial void OnCustomerReceiveFinishedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCustomerReceiveFinishedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastSynchedOn
        {
            // Optional DateTime. None of the setters here set or read it when other properties
            // change.
            get
            {
                return _LastSynchedOn;
            }
            set
            {
                OnLastSynchedOnChanging(value);
                ReportPropertyChanging("LastSynchedOn");
                _LastSynchedOn = StructuralObject.SetValidValue(value, "LastSynchedOn");
                ReportPropertyChanged("LastSynchedOn");
                OnLastSynchedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastSynchedOn;
        partial void OnLastSynchedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnLastSynchedOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsCreatedBySeller
        {
            // Nullable bool. IsCreatedBySeller ?? false folds null into false, while
            // IsCreatedBySeller != true is true for both false and null.
            get
            {
                return _IsCreatedBySeller;
            }
            set
            {
                OnIsCreatedBySellerChanging(value);
                ReportPropertyChanging("IsCreatedBySeller");
                _IsCreatedBySeller = StructuralObject.SetValidValue(value, "IsCreatedBySeller");
                ReportPropertyChanged("IsCreatedBySeller");
                OnIsCreatedBySellerChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsCreatedBySeller;
        partial void OnIsCreatedBySellerChanging(Nullable<global::System.Boolean> value);
        partial void OnIsCreatedBySellerChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PurchaseOrderSourceId
        {
            // An optional byte with no navigation property here. Null means no source value is
            // stored.
            get
            {
                return _PurchaseOrderSourceId;
            }
            set
            {
                OnPurchaseOrderSourceIdChanging(value);
                ReportPropertyChanging("PurchaseOrderSourceId");
                _PurchaseOrderSourceId = StructuralObject.SetValidValue(value, "PurchaseOrderSourceId");
                ReportPropertyChanged("PurchaseOrderSourceId");
                OnPurchaseOrderSourceIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PurchaseOrderSourceId;
        partial void OnPurchaseOrderSourceIdChanging(Nullable<global::System.Byte> value);
        partial void OnPurchaseOrderSourceIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PurchaseExtraFinancialStatuId
        {
            // Optional byte, unlike the required PurchaseFinancialStatuId. None of the navigation
            // properties here read it.
            get
            {
                return _PurchaseExtraFinancialStatuId;
            }
            set
            {
                OnPurchaseExtraFinancialStatuIdChanging(value);
                ReportPropertyChanging("PurchaseExtraFinancialStatuId");
                _PurchaseExtraFinancialStatuId = StructuralObject.SetValidValue(value, "PurchaseExtraFinancialStatuId");
                ReportPropertyChanged("PurchaseExtraFinancialStatuId");
                OnPurchaseExtraFinancialStatuIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PurchaseExtraFinancialStatuId;
        partial void OnPurchaseExtraFinancialStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnPurchaseExtraFinancialStatuIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExtraPayById
        {
            // ExtraPayById, ExtraPayByName and ExtraPayOn are three separate nullable columns.
            // None of their setters fill in the others.
            get
            {
                return _ExtraPayById;
            }
            set
            {
                OnExtraPayByIdChanging(value);
                ReportPropertyChanging("ExtraPayById");
                _ExtraPayById = StructuralObject.SetValidValue(value, "ExtraPayById");
                ReportPropertyChanged("ExtraPayById");
                OnExtraPayByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ExtraPayById;
        partial void OnExtraPayByIdChanging(Nullable<global::System.Int64> value);
        partial void OnExtraPayByIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraPayByName
        {
            get
            {
                return _ExtraPayByName;
            }
            set
            {
                OnExtraPayByNameChanging(value);
                ReportPropertyChanging("ExtraPayByName");
                // The true flag lets null in, so the name can be cleared without clearing
                // ExtraPayById or ExtraPayOn.
                _ExtraPayByName = StructuralObject.SetValidValue(value, true, "ExtraPayByName");
                ReportPropertyChanged("ExtraPayByName");
                OnExtraPayByNameChanged();
            }
        }
        private global::System.String _ExtraPayByName;
        partial void OnExtraPayByNameChanging(global::System.String value);
        partial void OnExtraPayByNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExtraPayOn
        {
            // Nullable DateTime. ExtraPayOn > PayOn is false whenever either side is null, so it
            // does not tell which payment came later unless both are set.
            get
            {
                return _ExtraPayOn;
            }
            set
            {
                OnExtraPayOnChanging(value);
                ReportPropertyChanging("ExtraPayOn");
                _ExtraPayOn = StructuralObject.SetValidValue(value, "ExtraPayOn");
                ReportPropertyChanged("ExtraPayOn");
                OnExtraPayOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExtraPayOn;
        partial void OnExtraPayOnChanging(Nullable<global::System.DateTime> value);
        partial void OnExtraPayOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            // DiscountAmount and Discount are two separate nullable decimals. None of the code
            // here derives one from the other or from DiscountTypesId.
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsTaobaoSendingInfoSynched
        {
            // Nullable bool. Null, false and true are all storable, so a test for false misses
            // orders whose value is null.
            get
            {
                return _IsTaobaoSendingInfoSynched;
            }
            set
            {
                OnIsTaobaoSendingInfoSynchedChanging(value);
                ReportPropertyChanging("IsTaobaoSendingInfoSynched");
                _IsTaobaoSendingInfoSynched = StructuralObject.SetValidValue(value, "IsTaobaoSendingInfoSynched");
                ReportPropertyChanged("IsTaobaoSendingInfoSynched");
                OnIsTaobaoSendingInfoSynchedChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsTaobaoSendingInfoSynched;
        partial void OnIsTaobaoSendingInfoSynchedChanging(Nullable<global::System.Boolean> value);
        partial void OnIsTaobaoSendingInfoSynchedChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Discount
        {
            // Nullable decimal. Discount.GetValueOrDefault() gives 0m when no value is stored.
            get
            {
                return _Discount;
            }
            set
            {
                OnDiscountChanging(value);
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value, "Discount");
                ReportPropertyChanged("Discount");
                OnDiscountChanged();
            }
        }
        private Nullable<global::System.Decimal> _Discount;
        partial void OnDiscountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DiscountTypesId
        {
            // Optional byte from 0 to 255 when set. None of the navigation properties here resolve
            // it, so it is read only as a number.
            get
            {
                return _DiscountTypesId;
            }
            set
            {
                OnDiscountTypesIdChanging(value);
                ReportPropertyChanging("DiscountTypesId");
                _DiscountTypesId = StructuralObject.SetValidValue(value, "DiscountTypesId");
                ReportPropertyChanged("DiscountTypesId");
                OnDiscountTypesIdChanged();
            }
        }
        private Nullable<global::System.Byte> _DiscountTypesId;
        partial void OnDiscountTypesIdChanging(Nullable<global::System.Byte> value);
        partial void OnDiscountTypesIdChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> UnshippedReasonID
        {
            // Optional byte stored apart from the UnshippedReason text below. Setting one does not
            // set or clear the other.
            get
            {
                return _UnshippedReasonID;
            }
            set
            {
                OnUnshippedReasonIDChanging(value);
                ReportPropertyChanging("UnshippedReasonID");
                _UnshippedReasonID = StructuralObject.SetValidValue(value, "UnshippedReasonID");
                ReportPropertyChanged("UnshippedReasonID");
                OnUnshippedReasonIDChanged();
            }
        }
        private Nullable<global::System.Byte> _UnshippedReasonID;
        partial void OnUnshippedReasonIDChanging(Nullable<global::System.Byte> value);
        partial void OnUnshippedReasonIDChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UnshippedReason
        {
            // Optional free text with no link to UnshippedReasonID. Either may be null while the
            // other holds a value.
            get
            {
                return _UnshippedReason;
            }
            set
            {
                OnUnshippedReasonChanging(value);
                ReportPropertyChanging("UnshippedReason");
                _UnshippedReason = StructuralObject.SetValidValue(value, true, "UnshippedReason");
                ReportPropertyChanged("UnshippedReason");
                OnUnshippedReasonChanged();
            }
        }
        private global::System.String _UnshippedReason;
        partial void OnUnshippedReasonChanging(global::System.String value);
        partial void OnUnshippedReasonChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectedDeliveryOn
        {
            // Optional DateTime. None of the code here compare it with the receive or send
            // timestamps.
            get
            {
                return _ExpectedDeliveryOn;
            }
            set
            {
                OnExpectedDeliveryOnChanging(value);
                ReportPropertyChanging("ExpectedDeliveryOn");
                _ExpectedDeliveryOn = StructuralObject.SetValidValue(value, "ExpectedDeliveryOn");
                ReportPropertyChanged("ExpectedDeliveryOn");
                OnExpectedDeliveryOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpectedDeliveryOn;
        partial void OnExpectedDeliveryOnChanging(Nullable<global::System.DateTime> value);
        partial void OnExpectedDeliveryOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSReply
        {
            // Optional string with no length or content check. Null and any text are stored as
            // given.
            get
            {
                return _CSReply;
            }
            set
            {
                OnCSReplyChanging(value);
                ReportPropertyChanging("CSReply");
                _CSReply = StructuralObject.SetValidValue(value, true, "CSReply");
                ReportPropertyChanged("CSReply");
                OnCSReplyChanged();
            }
        }
        private global::System.String _CSReply;
        partial void OnCSReplyChanging(global::System.String value);
        partial void OnCSReplyChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ActualRemittancesAmount
        {
            // ActualRemittancesAmount, ActualSurgery and RemittanceAmount are separate nullable
            // decimals. None of the code here computes a total from them.
            get
            {
                return _ActualRemittancesAmount;
            }
            set
            {
                OnActualRemittancesAmountChanging(value);
                ReportPropertyChanging("ActualRemittancesAmount");
                _ActualRemittancesAmount = StructuralObject.SetValidValue(value, "ActualRemittancesAmount");
                ReportPropertyChanged("ActualRemittancesAmount");
                OnActualRemittancesAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ActualRemittancesAmount;
        partial void OnActualRemittancesAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnActualRemittancesAmountChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ActualSurgery
        {
            // Nullable decimal with no sign or range check. Negative values are stored as given.
            get
            {
                return _ActualSurgery;
            }
            set
            {
                OnActualSurgeryChanging(value);
                ReportPropertyChanging("ActualSurgery");
                _ActualSurgery = StructuralObject.SetValidValue(value, "ActualSurgery");
                ReportPropertyChanged("ActualSurgery");
                OnActualSurgeryChanged();
            }
        }
        private Nullable<global::System.Decimal> _ActualSurgery;
        partial void OnActualSurgeryChanging(Nullable<global::System.Decimal> value);
        partial void OnActualSurgeryChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ActualRemittanceOn
        {
            // Nullable DateTime for the remittance. It is independent of PayOn and ExtraPayOn.
            get
            {
                return _ActualRemittanceOn;
            }
            set
            {
                OnActualRemittanceOnChanging(value);
                ReportPropertyChanging("ActualRemittanceOn");
                _ActualRemittanceOn = StructuralObject.SetValidValue(value, "ActualRemittanceOn");
                ReportPropertyChanged("ActualRemittanceOn");
                OnActualRemittanceOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ActualRemittanceOn;
        partial void OnActualRemittanceOnChanging(Nullable<global::System.DateTime> value);
        partial void OnActualRemittanceOnChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RemittanceSerialNumber
        {
            // Optional string. SetValidValue with true accepts null and any length of text.
            get
            {
                return _RemittanceSerialNumber;
            }
            set
            {
                OnRemittanceSerialNumberChanging(value);
                ReportPropertyChanging("RemittanceSerialNumber");
                _RemittanceSerialNumber = StructuralObject.SetValidValue(value, true, "RemittanceSerialNumber");
                ReportPropertyChanged("RemittanceSerialNumber");
                OnRemittanceSerialNumberChanged();
            }
        }
        private global::System.String _RemittanceSerialNumber;
        partial void OnRemittanceSerialNumberChanging(global::System.String value);
        partial void OnRemittanceSerialNumberChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsOfflineOrder
        {
            // Required bool. A factory-built order gets it from the caller, and an instance
            // created with new reads false.
            get
            {
                return _IsOfflineOrder;
            }
            set
            {
                OnIsOfflineOrderChanging(value);
                ReportPropertyChanging("IsOfflineOrder");
                _IsOfflineOrder = StructuralObject.SetValidValue(value, "IsOfflineOrder");
                ReportPropertyChanged("IsOfflineOrder");
                OnIsOfflineOrderChanged();
            }
        }
        private global::System.Boolean _IsOfflineOrder;
        partial void OnIsOfflineOrderChanging(global::System.Boolean value);
        partial void OnIsOfflineOrderChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RemittanceAmount
        {
            // Nullable decimal, independent of ActualRemittancesAmount. Each is set only through
            // its own property.
            get
            {
                return _RemittanceAmount;
            }
            set
            {
                OnRemittanceAmountChanging(value);
                ReportPropertyChanging("RemittanceAmount");
                _RemittanceAmount = StructuralObject.SetValidValue(value, "RemittanceAmount");
                ReportPropertyChanged("RemittanceAmount");
                OnRemittanceAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _RemittanceAmount;
        partial void OnRemittanceAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnRemittanceAmountChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FormalitiesFee
        {
            // RemittanceAmount + FormalitiesFee is null unless both are set. For example, 500m +
            // 5m gives 505m, but 500m + null gives null.
            get
            {
                return _FormalitiesFee;
            }
            set
            {
                OnFormalitiesFeeChanging(value);
                ReportPropertyChanging("FormalitiesFee");
                _FormalitiesFee = StructuralObject.SetValidValue(value, "FormalitiesFee");
                ReportPropertyChanged("FormalitiesFee");
                OnFormalitiesFeeChanged();
            }
        }
        private Nullable<global::System.Decimal> _FormalitiesFee;
        partial void OnFormalitiesFeeChanging(Nullable<global::System.Decimal> value);
        partial void OnFormalitiesFeeChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BankName
        {
            // Optional bank name. No format check applies, and null is accepted.
            get
            {
                return _BankName;
            }
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                _BankName = StructuralObject.SetValidValue(value, true, "BankName");
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private global::System.String _BankName;
        partial void OnBankNameChanging(global::System.String value);
        partial void OnBankNameChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] VersionNo
        {
            // An array compares by reference with ==. Code checking whether the version changed
            // must compare contents, for example with SequenceEqual.
            get
            {
                // The getter returns whatever StructuralObject.GetValidValue yields for the stored
                // array, not the field itself.
                return StructuralObject.GetValidValue(_VersionNo);
            }
            set
            {
                // The Changing hook receives the array exactly as the caller passed it, before
                // SetValidValue handles it.
                OnVersionNoChanging(value);
                ReportPropertyChanging("VersionNo");
                // The model marks VersionNo as non-nullable, yet this setter passes true and
                // accepts null.
                _VersionNo = StructuralObject.SetValidValue(value, true, "VersionNo");
                ReportPropertyChanged("VersionNo");
                OnVersionNoChanged();
            }
        }
        /// <summary>
        /// Starts null on an instance created with new. The factory assigns whatever array, or
        /// null, its caller supplies.
        /// </summary>
        private global::System.Byte[] _VersionNo;
        partial void OnVersionNoChanging(global::System.Byte[] value);
        /// <summary>
        /// Runs after the new array is stored and PropertyChanged has fired. An implementation
        /// reading VersionNo here goes through the getter and its GetValidValue call.
        /// </summary>
        partial void OnVersionNoChanged();
        #endregion

    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PurchaseOrderTypeId
        {
            // An optional byte with no navigation property here resolving it. It is read only as a
            // number, from 0 to 255 when set.
            get
            {
                return _PurchaseOrderTypeId;
            }
            set
            {
                OnPurchaseOrderTypeIdChanging(value);
                ReportPropertyChanging("PurchaseOrderTypeId");
                _PurchaseOrderTypeId = StructuralObject.SetValidValue(value, "PurchaseOrderTypeId");
                ReportPropertyChanged("PurchaseOrderTypeId");
                OnPurchaseOrderTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PurchaseOrderTypeId;
        partial void OnPurchaseOrderTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnPurchaseOrderTypeIdChanged();
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Suppliers2PurchaseOrder_PurchaseOrders", "Suppliers2PurchaseOrder")]
        public EntityCollection<Suppliers2PurchaseOrder> Suppliers2PurchaseOrder
        {
            // Each access asks the relationship manager for the collection by association and role
            // name. This class keeps no field for it, so every read goes back to the manager.
            get
            {
                // The collection is created lazily by the relationship manager and is never null.
                // It holds only what has been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Suppliers2PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "Suppliers2PurchaseOrder");
            }
            set
            {
                // A null assignment is ignored. This setter exists so serializers can hand over a
                // deserialized collection, not for clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Suppliers2PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "Suppliers2PurchaseOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode")]
        public PackageReceiveFreightMode PackageReceiveFreightMode
        {
            get
            {
                // This returns null when the related entity is not loaded, even if
                // PackageReceiveFreightModeId is set. Call Load on the Reference property first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value;
            }
            // Setting Value updates only the relationship manager. The PackageReceiveFreightModeId
            // field, its hooks and its PropertyChanged event are not touched by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PackageReceiveFreightMode> PackageReceiveFreightModeReference
        {
            get
            {
                // The EntityReference exposes IsLoaded, Load and EntityKey for this relationship
                // without loading the target.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode");
            }
            set
            {
                // Null is ignored. To detach the related entity, set the navigation property to
                // null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PurchaseFinancialStatus", "PurchaseFinancialStatu")]
        public PurchaseFinancialStatu PurchaseFinancialStatu
        {
            get
            {
                // This is null until the related status row is loaded or attached, whatever
                // PurchaseFinancialStatuId holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseFinancialStatus", "PurchaseFinancialStatu").Value;
            }
            // Fetches the same EntityReference that PurchaseFinancialStatuReference returns and
            // replaces its Value. Both properties therefore reflect one relationship end.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseFinancialStatus", "PurchaseFinancialStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseFinancialStatu> PurchaseFinancialStatuReference
        {
            // Browsable(false) keeps this reference out of designer property lists, while
            // DataMember still includes it in data-contract serialization.
            get
            {
                // IsLoaded on this reference tells an unloaded status apart from one that is
                // simply not attached, before PurchaseFinancialStatu is read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseFinancialStatus", "PurchaseFinancialStatu");
            }
            set
            {
                // Null is ignored. Clear the relationship through PurchaseFinancialStatu instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseFinancialStatus", "PurchaseFinancialStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PurchaseOrderStatus", "PurchaseGoodsStatu")]
        public PurchaseGoodsStatu PurchaseGoodsStatu
        {
            get
            {
                // The association name ends in OrderStatus, but it links this order to
                // PurchaseGoodsStatu. Keep the string exactly as the model names it, or lookup
                // fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseOrderStatus", "PurchaseGoodsStatu").Value;
            }
            // Replacing the status here does not go through the PurchaseGoodsStatuId setter, so
            // that field's partial hooks do not run.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseOrderStatus", "PurchaseGoodsStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseGoodsStatu> PurchaseGoodsStatuReference
        {
            // Load on the returned reference fetches the status row for an attached order. On a
            // detached order it throws InvalidOperationException, so attach or query the order
            // first.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseOrderStatus", "PurchaseGoodsStatu");
            }
            set
            {
                // Null is ignored. Clear the relationship through PurchaseGoodsStatu instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PurchaseOrderStatus", "PurchaseGoodsStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Malls", "Mall")]
        public Mall Mall
        {
            get
            {
                // This is null until the Mall is loaded. It does not fall back on MallId.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "Mall").Value;
            }
            // The Mall setter and MallReference share one EntityReference, so after Mall = m,
            // MallReference.Value is m as well.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "Mall").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mall> MallReference
        {
            // Hidden from designers by Browsable(false), but still a DataMember, so data-contract
            // serialization includes it with the order.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "Mall");
            }
            set
            {
                // Null is ignored, as with the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "Mall", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                // This is null until the Shop is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "Shop").Value;
            }
            // Setting Shop to another entity changes which shop the relationship points at. This
            // setter never writes ShopId, so the number in that field stays as it was in this
            // object.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "Shop").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "Shop");
            }
            set
            {
                // Only a non-null reference reaches InitializeRelatedReference. This if is the
                // whole guard, and no type or ownership check is made in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "Shop", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // This is null until the Warehouse is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "Warehouse").Value;
            }
            // WarehouseId is an int while Warehouse is an entity. Assigning the entity here leaves
            // the int field as it was in this object.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            // Each read returns the EntityReference held by the relationship manager rather than
            // building one here. Its IsLoaded state is therefore what Load last left.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "Warehouse");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "Warehouse", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_ExpressOrders", "ExpressOrder")]
        public ExpressOrder ExpressOrder
        {
            get
            {
                // ExpressOrderId is nullable, so this can legitimately stay null even after
                // loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "ExpressOrder").Value;
            }
            // This setter writes only the relationship. ExpressOrderId, its Changing and Changed
            // hooks, and its PropertyChanged event are not involved.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "ExpressOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressOrder> ExpressOrderReference
        {
            // Reference for the express-order association. Its Load, IsLoaded and EntityKey
            // describe the same end that the ExpressOrder property reads.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "ExpressOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_MallAgentAccounts", "MallAgentAccount")]
        public MallAgentAccount MallAgentAccount
        {
            get
            {
                // The related account is read through the FK_PurchaseOrders_MallAgentAccounts
                // association, which matches MallAgentAccountsId.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallAgentAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "MallAgentAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallAgentAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "MallAgentAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MallAgentAccount> MallAgentAccountReference
        {
            // Reference for the account association. Loading through it fills MallAgentAccount
            // without touching MallAgentAccountsId.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallAgentAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "MallAgentAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MallAgentAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "MallAgentAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PayAccountId_MallPayAccounts", "MallPayAccount")]
        public MallPayAccount MallPayAccount
        {
            get
            {
                // This association is keyed on PayAccountId, which is nullable. The related
                // account may therefore be absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "MallPayAccount").Value;
            }
            // Assigning a MallPayAccount does not set PayAccountId through its property setter, so
            // the PayAccountId hooks do not run.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "MallPayAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MallPayAccount> MallPayAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "MallPayAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "MallPayAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseContracts_PurchaseOrders", "PurchaseContract")]
        public EntityCollection<PurchaseContract> PurchaseContracts
        {
            get
            {
                // The relationship name string must match the model exactly. A typo compiles but
                // fails when first accessed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseContract>("PelbeRex_DevelopeModel.FK_PurchaseContracts_PurchaseOrders", "PurchaseContract");
            }
            set
            {
                // Only a non-null collection is handed to InitializeRelatedCollection. The null
                // check is the whole guard here.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseContract>("PelbeRex_DevelopeModel.FK_PurchaseContracts_PurchaseOrders", "PurchaseContract", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_PurchaseOrders", "PurchaseItem")]
        public EntityCollection<PurchaseItem> PurchaseItems
        {
            get
            {
                // Items appear here only after loading, for example with Load or Include. An empty
                // collection does not prove the order has no items.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseItem");
            }
            // Items are added through the collection returned by the getter, not through this
            // setter, which only installs a whole collection.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseItem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrderPackages_PurchaseOrders", "PurchaseOrderPackage")]
        public EntityCollection<PurchaseOrderPackage> PurchaseOrderPackages
        {
            // Adding a package to this collection also sets that package's side of the
            // relationship, because EntityCollection keeps both ends in step.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrderPackage>("PelbeRex_DevelopeModel.FK_PurchaseOrderPackages_PurchaseOrders", "PurchaseOrderPackage");
            }
            set
            {
                // Null is ignored, as with every collection setter on this type.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrderPackage>("PelbeRex_DevelopeModel.FK_PurchaseOrderPackages_PurchaseOrders", "PurchaseOrderPackage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrderTrace")]
        public EntityCollection<PurchaseOrderTrace> PurchaseOrderTraces
        {
            // Count on this collection reports loaded members only. CreateSourceQuery() on it
            // builds a query that counts the related rows in the database instead.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrderTrace>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrderTrace");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrderTrace>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrderTrace", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_PurchaseOrders", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            // IsLoaded on this collection tells whether Load has run or the returns were included
            // in the query. It stays false for an order queried without them.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "ReturnOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "TimeOutPurchaseOrdersTracking")]
        public EntityCollection<TimeOutPurchaseOrdersTracking> TimeOutPurchaseOrdersTrackings
        {
            get
            {
                // Like the other collections, this is never null and reflects only loaded or
                // attached rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TimeOutPurchaseOrdersTracking>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "TimeOutPurchaseOrdersTracking");
            }
            set
            {
                // As with the other collection setters, anything non-null is passed to
                // InitializeRelatedCollection for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TimeOutPurchaseOrdersTracking>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "TimeOutPurchaseOrdersTracking", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DORNEVELOrderNo
        {
            // Optional string. The setter's true flag lets null through, and no format check
            // applies to its content.
            get
            {
                return _DORNEVELOrderNo;
            }
            set
            {
                OnDORNEVELOrderNoChanging(value);
                ReportPropertyChanging("DORNEVELOrderNo");
                // The fully qualified StructuralObject call is the same method as the short form
                // used in the other setters; only the spelling differs.
                _DORNEVELOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DORNEVELOrderNo");
                ReportPropertyChanged("DORNEVELOrderNo");
                OnDORNEVELOrderNoChanged();
            }
        }
        private global::System.String _DORNEVELOrderNo;
        partial void OnDORNEVELOrderNoChanging(global::System.String value);
        partial void OnDORNEVELOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsAliCredit
        {
            // Required bool that CreatePurchaseOrder does not set, so a factory-built order reads
            // false here until it is assigned.
            get
            {
                return _IsAliCredit;
            }
            set
            {
                OnIsAliCreditChanging(value);
                ReportPropertyChanging("IsAliCredit");
                _IsAliCredit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsAliCredit");
                ReportPropertyChanged("IsAliCredit");
                OnIsAliCreditChanged();
            }
        }
        private global::System.Boolean _IsAliCredit;
        partial void OnIsAliCreditChanging(global::System.Boolean value);
        partial void OnIsAliCreditChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsSettlement
        {
            // Nullable bool. IsSettlement == false is false when the value is null, so a test for
            // false misses orders with no value stored.
            get
            {
                return _IsSettlement;
            }
            set
            {
                OnIsSettlementChanging(value);
                ReportPropertyChanging("IsSettlement");
                _IsSettlement = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSettlement");
                ReportPropertyChanged("IsSettlement");
                OnIsSettlementChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsSettlement;
        partial void OnIsSettlementChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIsSettlementChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSupportCard
        {
            // Also required and not a factory parameter, so it starts false on every new instance
            // and changes only through this setter.
            get
            {
                return _IsSupportCard;
            }
            set
            {
                OnIsSupportCardChanging(value);
                ReportPropertyChanging("IsSupportCard");
                _IsSupportCard = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSupportCard");
                ReportPropertyChanged("IsSupportCard");
                OnIsSupportCardChanged();
            }
        }
        private global::System.Boolean _IsSupportCard;
        partial void OnIsSupportCardChanging(global::System.Boolean value);
        partial void OnIsSupportCardChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsTaobaoClose
        {
            // Required bool left at false by the factory. Assigning either true or false runs the
            // full notification sequence in the setter.
            get
            {
                return _IsTaobaoClose;
            }
            set
            {
                OnIsTaobaoCloseChanging(value);
                ReportPropertyChanging("IsTaobaoClose");
                _IsTaobaoClose = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsTaobaoClose");
                ReportPropertyChanged("IsTaobaoClose");
                OnIsTaobaoCloseChanged();
            }
        }
        private global::System.Boolean _IsTaobaoClose;
        partial void OnIsTaobaoCloseChanging(global::System.Boolean value);
        partial void OnIsTaobaoCloseChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> NeedPayment
        {
            // Nullable decimal stored apart from ActualPayment and AccountPayment. None of the
            // code here derives it from them, so setting those to 100m and 20m leaves NeedPayment
            // unchanged.
            get
            {
                return _NeedPayment;
            }
            set
            {
                OnNeedPaymentChanging(value);
                ReportPropertyChanging("NeedPayment");
                _NeedPayment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "NeedPayment");
                ReportPropertyChanged("NeedPayment");
                OnNeedPaymentChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _NeedPayment;
        partial void OnNeedPaymentChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnNeedPaymentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ParentId
        {
            // Required long not passed to the factory, so it reads 0 on a new order. As a plain
            // long, 0 cannot be told apart from a real value of 0.
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private global::System.Int64 _ParentId;
        partial void OnParentIdChanging(global::System.Int64 value);
        partial void OnParentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RepaymentOn
        {
            // Nullable DateTime. Like the other optional times, it changes only through this
            // setter, and null clears it.
            get
            {
                return _RepaymentOn;
            }
            set
            {
                OnRepaymentOnChanging(value);
                ReportPropertyChanging("RepaymentOn");
                _RepaymentOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RepaymentOn");
                ReportPropertyChanged("RepaymentOn");
                OnRepaymentOnChanged();
            }
        }
        /// <summary>
        /// Backing field that starts null. Writing it directly skips ReportPropertyChanging and
        /// ReportPropertyChanged, so the context does not record the change.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _RepaymentOn;
        partial void OnRepaymentOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnRepaymentOnChanged();
    }
}
