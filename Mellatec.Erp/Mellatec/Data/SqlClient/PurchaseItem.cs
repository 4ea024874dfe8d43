/*
 * Maps one purchase-order line row to an Entity Framework EntityObject so that an ObjectContext
 * can track, load and save it. Each scalar column lives in a private field behind a setter that
 * calls ReportPropertyChanging, writes through StructuralObject.SetValidValue, and then calls
 * ReportPropertyChanged. That sequence is how the change tracker learns which columns to send in
 * an update. Relations hold no local state: every navigation property reads and writes through the
 * RelationshipManager, addressed by an association name and a role name. CreatePurchaseItem fills
 * the non-nullable columns of a new, detached instance, which is then ready to be added to a
 * context.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// Persisted line of a purchase order, tracked by an Entity Framework ObjectContext.
    /// IsReference=true makes the data contract serializer keep object identity. Without it, the
    /// two-way links to PurchaseOrder and the child collections would form a cycle that could not
    /// be serialized.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseItem")]
    public class PurchaseItem : EntityObject {
        /// <summary>
        /// Create a new PurchaseItem object.
        /// </summary>
        /// <param name="purchaseItemId">Initial value of the PurchaseItemId property.</param>
        /// <param name="purchaseOrderId">Initial value of the PurchaseOrderId property.</param>
        /// <param name="purchaseQuantity">Initial value of the PurchaseQuantity property.</param>
        /// <param name="purchasePrice">Initial value of the PurchasePrice property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="purchaseItemGoodsStatuId">Initial value of the PurchaseItemGoodsStatuId property.</param>
        /// <param name="purchaseItemFinancialStatuId">Initial value of the PurchaseItemFinancialStatuId property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static PurchaseItem CreatePurchaseItem(global::System.Int64 purchaseItemId, global::System.Int64 purchaseOrderId, global::System.Int32 purchaseQuantity, global::System.Decimal purchasePrice, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte purchaseItemGoodsStatuId, global::System.Byte purchaseItemFinancialStatuId, global::System.Guid uniqueId) {
            // Only the non-nullable columns are set here. Nullable columns such as GoodId,
            // SignInOn, ReturnQuantity and StockOrderItemID stay null until set. The new object is
            // detached, so it is only saved after it is added to a context.
            PurchaseItem purchaseItem = new PurchaseItem();
            // On a fresh instance the key field already holds 0. If purchaseItemId is 0, the
            // guarded setter raises no notifications and the field stays 0. If it is 42, Changing
            // and Changed are each raised once and 42 is stored. Either way the field ends equal
            // to the argument.
            purchaseItem.PurchaseItemId = purchaseItemId;
            // Only the scalar is filled. The PurchaseOrder navigation stays unset on this detached
            // object, so reading PurchaseOrder right after the factory returns gives null even
            // though PurchaseOrderId holds a value.
            purchaseItem.PurchaseOrderId = purchaseOrderId;
            purchaseItem.PurchaseQuantity = purchaseQuantity;
            // No rounding or scaling is done here. A price of 12.345m is stored in the field
            // exactly as 12.345m.
            purchaseItem.PurchasePrice = purchasePrice;
            // CreatedOn and ModifiedOn take the caller's DateTime as given, with no kind
            // conversion. The factory never reads the clock, so the timestamps are only as current
            // as the values passed in.
            purchaseItem.CreatedOn = createdOn;
            // The creator id and the creator name are separate arguments. Nothing here checks that
            // they describe the same user.
            purchaseItem.CreatedById = createdById;
            // CreatedByName and ModifiedByName go through non-nullable setters. Passing null for
            // either makes this factory throw before it returns.
            purchaseItem.CreatedByName = createdByName;
            // Any byte from 0 to 255 is accepted, because the setter checks no range.
            purchaseItem.DeletionStateCode = deletionStateCode;
            // ModifiedOn is required even for a new row, so a value must be supplied at creation.
            // A default(DateTime) argument is stored as DateTime.MinValue.
            purchaseItem.ModifiedOn = modifiedOn;
            purchaseItem.ModifiedById = modifiedById;
            // A null here throws, as it does for CreatedByName. CreatedByName is assigned earlier,
            // so a null creator name fails before this line runs.
            purchaseItem.ModifiedByName = modifiedByName;
            // Both status ids are plain bytes set only on the scalars. The status navigation
            // properties further down are not touched by the factory.
            purchaseItem.PurchaseItemGoodsStatuId = purchaseItemGoodsStatuId;
            purchaseItem.PurchaseItemFinancialStatuId = purchaseItemFinancialStatuId;
            // UniqueId is not generated here. A caller passing Guid.Empty stores that value as it
            // is.
            purchaseItem.UniqueId = uniqueId;
            // PurchasePriceCurrency is one of the fields left null, so a fresh item has a price
            // with no currency until a caller sets one.
            return purchaseItem;
        }
        /// <summary>
        /// This is the entity key. The key is part of the identity the context tracks, so it must
        /// not change once the entity is attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseItemId {
            get {
                return _PurchaseItemId;
            }
            set {
                // The equality guard keeps a same-value assignment from raising change
                // notifications on the key. Without it, reassigning the current key of a tracked
                // entity would report a key change, which the context rejects with an exception.
                if (_PurchaseItemId != value) {
                    // Changing is raised before the field is written so the change tracker can
                    // still read the old value. Moving it after the write would give the tracker
                    // the new value as the original.
                    ReportPropertyChanging("PurchaseItemId");
                    // For a value type, SetValidValue returns the value unchanged. The call is
                    // kept so every scalar setter has the same shape.
                    _PurchaseItemId = StructuralObject.SetValidValue(value, "PurchaseItemId");
                    // This is raised after the write, so listeners that read the property at this
                    // point see the new value.
                    ReportPropertyChanged("PurchaseItemId");
                }
            }
        }
        /// <summary>
        /// This is the backing store for the key. Code that writes this field directly skips both
        /// the guard and the notifications, so the tracker would not see the change.
        /// </summary>
        private global::System.Int64 _PurchaseItemId;
        
        /// <summary>
        /// IsNullable=false on a value type only records the column rule in the model. An Int64 can
        /// never hold null here anyway.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseOrderId {
            get {
                return _PurchaseOrderId;
            }
            // Unlike the key setter, this setter has no equality guard. Assigning the same value
            // still raises Changing and Changed, which marks the property modified and puts it in
            // the next UPDATE. The same holds for every scalar setter below.
            set {
                ReportPropertyChanging("PurchaseOrderId");
                // This scalar is stored separately from the PurchaseOrder navigation below. Code
                // that reads both should not assume they always agree before the context syncs
                // them.
                _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
            }
        }
        /// <summary>
        /// Holds the parent order's id as a plain long, which is 0 until it is assigned.
        /// </summary>
        private global::System.Int64 _PurchaseOrderId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PurchaseQuantity {
            get {
                return _PurchaseQuantity;
            }
            set {
                ReportPropertyChanging("PurchaseQuantity");
                // The value is stored as given, with no range check. Zero or negative quantities
                // reach the database unless a constraint there rejects them.
                _PurchaseQuantity = StructuralObject.SetValidValue(value, "PurchaseQuantity");
                ReportPropertyChanged("PurchaseQuantity");
            }
        }
        private global::System.Int32 _PurchaseQuantity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PurchasePrice {
            get {
                return _PurchasePrice;
            }
            set {
                ReportPropertyChanging("PurchasePrice");
                // The price has no currency of its own. It is read together with
                // PurchasePriceCurrency, which may be null.
                _PurchasePrice = StructuralObject.SetValidValue(value, "PurchasePrice");
                ReportPropertyChanged("PurchasePrice");
            }
        }
        /// <summary>
        /// Using decimal avoids the rounding a binary floating type would add. For example, 0.1m
        /// plus 0.2m is exactly 0.3m when totals are summed from this field.
        /// </summary>
        private global::System.Decimal _PurchasePrice;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchasePriceCurrency {
            get {
                return _PurchasePriceCurrency;
            }
            set {
                ReportPropertyChanging("PurchasePriceCurrency");
                // Passing true allows null, so the column can be left empty. The other nullable
                // string setters follow the same rule.
                _PurchasePriceCurrency = StructuralObject.SetValidValue(value, true, "PurchasePriceCurrency");
                ReportPropertyChanged("PurchasePriceCurrency");
            }
        }
        /// <summary>
        /// Null on a new item until a caller sets it. Code that formats prices has to handle a
        /// price that has no currency.
        /// </summary>
        private global::System.String _PurchasePriceCurrency;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById {
            get {
                return _CreatedById;
            }
            set {
                // CreatedById and CreatedByName have separate setters, and each raises its own
                // notification pair. Changing one leaves the other as it was.
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        /// <summary>
        /// Not nullable. The false passed to SetValidValue makes a null assignment throw a
        /// constraint exception instead of reaching the database.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
        public global::System.String CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                ReportPropertyChanging("CreatedByName");
                // Rejects null but not an empty string. An empty name is stored as it is.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> GoodId {
            get {
                return _GoodId;
            }
            set {
                // The Nullable<long> overload of SetValidValue lets null through. Assigning null
                // clears the value and still marks the column modified, so it is written as an
                // empty column on save.
                ReportPropertyChanging("GoodId");
                _GoodId = StructuralObject.SetValidValue(value, "GoodId");
                ReportPropertyChanged("GoodId");
            }
        }
        private Nullable<global::System.Int64> _GoodId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodName {
            get {
                return _GoodName;
            }
            set {
                ReportPropertyChanging("GoodName");
                // Nothing here keeps GoodName in step with GoodId or the Good navigation. Each one
                // is set on its own.
                _GoodName = StructuralObject.SetValidValue(value, true, "GoodName");
                ReportPropertyChanged("GoodName");
            }
        }
        private global::System.String _GoodName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodImgUrl {
            get {
                return _GoodImgUrl;
            }
            set {
                ReportPropertyChanging("GoodImgUrl");
                // The text is stored as given, with no format check on the address. GoodUrl below
                // follows the same rule.
                _GoodImgUrl = StructuralObject.SetValidValue(value, true, "GoodImgUrl");
                ReportPropertyChanged("GoodImgUrl");
            }
        }
        private global::System.String _GoodImgUrl;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodUrl {
            get {
                return _GoodUrl;
            }
            set {
                ReportPropertyChanging("GoodUrl");
                _GoodUrl = StructuralObject.SetValidValue(value, true, "GoodUrl");
                ReportPropertyChanged("GoodUrl");
            }
        }
        private global::System.String _GoodUrl;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerSkuTitle {
            get {
                return _CustomerSkuTitle;
            }
            set {
                ReportPropertyChanging("CustomerSkuTitle");
                _CustomerSkuTitle = StructuralObject.SetValidValue(value, true, "CustomerSkuTitle");
                ReportPropertyChanged("CustomerSkuTitle");
            }
        }
        private global::System.String _CustomerSkuTitle;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseSkuTitle {
            get {
                return _PurchaseSkuTitle;
            }
            set {
                ReportPropertyChanging("PurchaseSkuTitle");
                // CustomerSkuTitle and PurchaseSkuTitle are separate columns. Setting one leaves
                // the other unchanged.
                _PurchaseSkuTitle = StructuralObject.SetValidValue(value, true, "PurchaseSkuTitle");
                ReportPropertyChanged("PurchaseSkuTitle");
            }
        }
        private global::System.String _PurchaseSkuTitle;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                // Changing this byte is an ordinary column update. The setter neither removes the
                // entity from the context nor marks it deleted.
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SignInOn {
            get {
                return _SignInOn;
            }
            set {
                // SignInOn, SignInById and SignInByName have three independent setters. Setting
                // the date leaves the id and the name null, so a caller recording a sign-in has to
                // assign all three.
                ReportPropertyChanging("SignInOn");
                _SignInOn = StructuralObject.SetValidValue(value, "SignInOn");
                ReportPropertyChanged("SignInOn");
            }
        }
        private Nullable<global::System.DateTime> _SignInOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> SignInById {
            get {
                return _SignInById;
            }
            set {
                ReportPropertyChanging("SignInById");
                _SignInById = StructuralObject.SetValidValue(value, "SignInById");
                ReportPropertyChanged("SignInById");
            }
        }
        private Nullable<global::System.Int64> _SignInById;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SignInByName {
            get {
                return _SignInByName;
            }
            set {
                ReportPropertyChanging("SignInByName");
                _SignInByName = StructuralObject.SetValidValue(value, true, "SignInByName");
                ReportPropertyChanged("SignInByName");
            }
        }
        private global::System.String _SignInByName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                // Nothing here refreshes ModifiedOn when other properties change. A caller that
                // wants it to be current must assign it, and that assignment then goes into the
                // same update as the other changed columns.
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                ReportPropertyChanging("ModifiedByName");
                // SetValidValue runs between the two reports. A null therefore throws after
                // Changing has been raised but before the field is written, and the previous name
                // stays in the field.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PurchaseItemGoodsStatuId {
            get {
                return _PurchaseItemGoodsStatuId;
            }
            set {
                // This column is a non-nullable byte, so every item starts with some goods status
                // value. The nullable PurchaseExtraGoodsStatuId below can be left empty instead.
                ReportPropertyChanging("PurchaseItemGoodsStatuId");
                _PurchaseItemGoodsStatuId = StructuralObject.SetValidValue(value, "PurchaseItemGoodsStatuId");
                ReportPropertyChanged("PurchaseItemGoodsStatuId");
            }
        }
        private global::System.Byte _PurchaseItemGoodsStatuId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PurchaseItemFinancialStatuId {
            get {
                return _PurchaseItemFinancialStatuId;
            }
            set {
                // This setter is independent of PurchaseItemGoodsStatuId. The two bytes can hold
                // any combination of values.
                ReportPropertyChanging("PurchaseItemFinancialStatuId");
                _PurchaseItemFinancialStatuId = StructuralObject.SetValidValue(value, "PurchaseItemFinancialStatuId");
                ReportPropertyChanged("PurchaseItemFinancialStatuId");
            }
        }
        private global::System.Byte _PurchaseItemFinancialStatuId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> PurchaseExtraGoodsStatuId {
            get {
                return _PurchaseExtraGoodsStatuId;
            }
            set {
                // Assigning null clears this status. The PurchaseExtraGoodsStatu navigation is a
                // separate path, and this setter does not update it.
                ReportPropertyChanging("PurchaseExtraGoodsStatuId");
                _PurchaseExtraGoodsStatuId = StructuralObject.SetValidValue(value, "PurchaseExtraGoodsStatuId");
                ReportPropertyChanged("PurchaseExtraGoodsStatuId");
            }
        }
        private Nullable<global::System.Byte> _PurchaseExtraGoodsStatuId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> WmsReceivedOn {
            get {
                return _WmsReceivedOn;
            }
            set {
                // No order is enforced between WmsReceivedOn and WmsStockOn. A stock time earlier
                // than the receive time is accepted.
                ReportPropertyChanging("WmsReceivedOn");
                _WmsReceivedOn = StructuralObject.SetValidValue(value, "WmsReceivedOn");
                ReportPropertyChanged("WmsReceivedOn");
            }
        }
        private Nullable<global::System.DateTime> _WmsReceivedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> WmsStockOn {
            get {
                return _WmsStockOn;
            }
            set {
                ReportPropertyChanging("WmsStockOn");
                _WmsStockOn = StructuralObject.SetValidValue(value, "WmsStockOn");
                ReportPropertyChanged("WmsStockOn");
            }
        }
        private Nullable<global::System.DateTime> _WmsStockOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WmsStockNo {
            get {
                return _WmsStockNo;
            }
            set {
                ReportPropertyChanging("WmsStockNo");
                _WmsStockNo = StructuralObject.SetValidValue(value, true, "WmsStockNo");
                ReportPropertyChanged("WmsStockNo");
            }
        }
        private global::System.String _WmsStockNo;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// UniqueId is not part of the entity key. The context identifies the entity by
        /// PurchaseItemId alone, so two items that share a UniqueId are still tracked as two
        /// entities.
        /// </summary>
        private global::System.Guid _UniqueId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> OrderGoodId {
            get {
                return _OrderGoodId;
            }
            set {
                // This value is nullable. The CustomerOrderItem navigation below is read and
                // written separately, and this setter does not change it.
                ReportPropertyChanging("OrderGoodId");
                _OrderGoodId = StructuralObject.SetValidValue(value, "OrderGoodId");
                ReportPropertyChanged("OrderGoodId");
            }
        }
        private Nullable<global::System.Int64> _OrderGoodId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ReturnQuantity {
            get {
                return _ReturnQuantity;
            }
            set {
                // ReturnQuantity is not compared with PurchaseQuantity. A ReturnQuantity of 5 on a
                // line with a PurchaseQuantity of 3 is stored as given. Null stays distinct from
                // 0.
                ReportPropertyChanging("ReturnQuantity");
                _ReturnQuantity = StructuralObject.SetValidValue(value, "ReturnQuantity");
                ReportPropertyChanged("ReturnQuantity");
            }
        }
        private Nullable<global::System.Int32> _ReturnQuantity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DiscountInfo {
            get {
                return _DiscountInfo;
            }
            set {
                // The text is stored as it is. Nothing here parses it or changes PurchasePrice
                // based on it.
                ReportPropertyChanging("DiscountInfo");
                _DiscountInfo = StructuralObject.SetValidValue(value, true, "DiscountInfo");
                ReportPropertyChanged("DiscountInfo");
            }
        }
        private global::System.String _DiscountInfo;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> StockOrderItemID {
            get {
                return _StockOrderItemID;
            }
            set {
                // The value is a nullable Guid, and null leaves the column empty. None of the
                // navigation properties below are updated from this setter.
                ReportPropertyChanging("StockOrderItemID");
                _StockOrderItemID = StructuralObject.SetValidValue(value, "StockOrderItemID");
                ReportPropertyChanged("StockOrderItemID");
            }
        }
        private Nullable<global::System.Guid> _StockOrderItemID;
        
        /// <summary>
        /// XmlSerializer and SOAP serialization skip this collection, which keeps them out of
        /// reference cycles. The data contract serializer still includes it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItemImages_PurchaseItems", "PurchaseItemImage")]
        public EntityCollection<PurchaseItemImage> PurchaseItemImages {
            // Returns the collection the relationship manager holds for this association. It may
            // be empty until the related rows are loaded or added.
            get {
                // The association name passed here carries the model namespace as a prefix, while
                // the attribute above takes the namespace and the name as separate arguments. The
                // compiler does not check these strings, so a typo in either the association or
                // the role name only shows up when the getter runs.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PurchaseItemImage>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItemImage");
            }
            set {
                // A null assignment is ignored and leaves the existing collection in place. A
                // non-null collection is wired in through InitializeRelatedCollection, which is
                // meant for attaching a deserialized collection rather than reassigning one on a
                // tracked entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PurchaseItemImage>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItemImage", value);
                }
            }
        }
        /// <summary>
        /// The single-valued navigations from here on share one pattern. The plain property reads
        /// or writes EntityReference.Value, and a companion Reference property exposes the
        /// EntityReference object itself.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu")]
        public PurchaseExtraGoodsStatu PurchaseExtraGoodsStatu {
            get {
                // Returns null when the related status is not loaded or not set. It can be null
                // even when the PurchaseExtraGoodsStatuId scalar has a value.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value;
            }
            // Assigning null here clears the relationship. This differs from the Reference setter
            // below, which ignores null.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers with Browsable(false). It exists so callers can check IsLoaded or
        /// call Load before reading PurchaseExtraGoodsStatu.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseExtraGoodsStatu> PurchaseExtraGoodsStatuReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu");
            }
            set {
                // A null assignment is ignored, so the reference object cannot be removed this
                // way.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu", value);
                }
            }
        }
        /// <summary>
        /// This property and PurchaseFinancialStatuReference use the same association and role
        /// name, so they address the same relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_PurchaseItemFinancialStatus", "PurchaseFinancialStatu")]
        public PurchaseFinancialStatu PurchaseFinancialStatu {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemFinancialStatus", "PurchaseFinancialStatu").Value;
            }
            // Assigning a status entity here changes only the relationship. This setter does not
            // write the PurchaseItemFinancialStatuId scalar.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemFinancialStatus", "PurchaseFinancialStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseFinancialStatu> PurchaseFinancialStatuReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemFinancialStatus", "PurchaseFinancialStatu");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PurchaseFinancialStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemFinancialStatus", "PurchaseFinancialStatu", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_PurchaseItemStatus", "PurchaseGoodsStatu")]
        public PurchaseGoodsStatu PurchaseGoodsStatu {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemStatus", "PurchaseGoodsStatu").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemStatus", "PurchaseGoodsStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseGoodsStatu> PurchaseGoodsStatuReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemStatus", "PurchaseGoodsStatu");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PurchaseGoodsStatu>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseItemStatus", "PurchaseGoodsStatu", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_Goods", "Good")]
        public Good Good {
            // Good, GoodReference and the GoodId scalar are three separate entry points. Code that
            // sets only GoodId or GoodName leaves this navigation as it was.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "Good").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "Good").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Good> GoodReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "Good");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Good>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "Good", value);
                }
            }
        }
        /// <summary>
        /// For collection ends like this one, the getter returns a collection object rather than
        /// null. Callers can therefore Add related rows without first checking for null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_PurchaseItems", "StockInOrderDetail")]
        public EntityCollection<StockInOrderDetail> StockInOrderDetails {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "StockInOrderDetail");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "StockInOrderDetail", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_ApplyForStockingOrderItems", "ApplyForStockingOrderItem")]
        public ApplyForStockingOrderItem ApplyForStockingOrderItem {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "ApplyForStockingOrderItem").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "ApplyForStockingOrderItem").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ApplyForStockingOrderItem> ApplyForStockingOrderItemReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "ApplyForStockingOrderItem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "ApplyForStockingOrderItem", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_OrderGoods", "CustomerOrderItem")]
        public CustomerOrderItem CustomerOrderItem {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "CustomerOrderItem").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "CustomerOrderItem").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerOrderItem> CustomerOrderItemReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "CustomerOrderItem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "CustomerOrderItem", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_PurchaseItems", "ExpressOrders2PurchaseItems")]
        public EntityCollection<ExpressOrders2PurchaseItems> ExpressOrders2PurchaseItems {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ExpressOrders2PurchaseItems>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "ExpressOrders2PurchaseItems");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ExpressOrders2PurchaseItems>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "ExpressOrders2PurchaseItems", value);
                }
            }
        }
        /// <summary>
        /// Setting an order here relates the item to it through the relationship manager.
        /// PurchaseOrderId is a separate field, and this setter does not write it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_PurchaseOrders", "PurchaseOrder")]
        public PurchaseOrder PurchaseOrder {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseOrder").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseOrder> PurchaseOrderReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseOrder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseItems_PurchaseOrders", "PurchaseOrder", value);
                }
            }
        }
        /// <summary>
        /// ReturnOrderItems is a collection of related rows, while ReturnQuantity above is one
        /// nullable number. Nothing here derives one from the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_PurchaseItems", "ReturnOrderItem")]
        public EntityCollection<ReturnOrderItem> ReturnOrderItems {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "ReturnOrderItem");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "ReturnOrderItem", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                ReportPropertyChanging("ParentId");
                // The nullable overload lets null through, so assigning null to ParentId clears
                // it.
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
            }
        }
        /// <summary>
        /// No navigation property in this class reads or sets ParentId. Only this scalar value is
        /// tracked for it.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _ParentId;
    }
    #endregion
    
}
