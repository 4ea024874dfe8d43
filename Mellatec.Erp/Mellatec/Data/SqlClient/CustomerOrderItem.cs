/*
 * Maps one customer order line to an Entity Framework object-context entity. Scalar columns live
 * in private fields, while lookup rows, the parent order and child collections are reached through
 * the relationship manager. Each scalar setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker sees the old value before it is overwritten and
 * marks the column modified afterwards. String setters pass a nullability flag to SetValidValue,
 * which throws on null where the flag is false. Each navigation property and its Reference or
 * collection form share one relationship object, named by relationship and role strings that must
 * match the model, including the two associations declared at assembly level below.
 * CreateCustomerOrderItem returns a new, unattached instance with the required columns filled in.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrderItem2Notes_CustomerOrderItems", "CustomerOrderItem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.SqlClient.CustomerOrderItem), "CustomerOrderItem2Notes", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.CustomerOrderItem2Notes))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_OrderItem2Discounts_CustomerOrderItems", "CustomerOrderItem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.SqlClient.CustomerOrderItem), "OrderItem2Discounts", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.OrderItem2Discounts))]

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Entity Framework entity for one line of a customer order. IsReference keeps WCF from looping
    /// on cycles such as item to order and back to its items: shared objects go out once and are
    /// then referenced.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem")]
    public class CustomerOrderItem : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 CustomerOrderItem 对象。
        /// </summary>
        /// <param name="itemId">ItemId 初始值。</param>
        /// <param name="orderId">OrderId 初始值。</param>
        /// <param name="goodsImgURL">GoodsImgURL 初始值。</param>
        /// <param name="quantity">Quantity 初始值。</param>
        /// <param name="price">Price 初始值。</param>
        /// <param name="taobaoCategoryId">TaobaoCategoryId 初始值。</param>
        /// <param name="currency">Currency 初始值。</param>
        /// <param name="shopName">ShopName 初始值。</param>
        /// <param name="isCombinePurchase">IsCombinePurchase 初始值。</param>
        /// <param name="status">Status 初始值。</param>
        /// <param name="cN2THFreight">CN2THFreight 初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 初始值。</param>
        /// <param name="modifiedById">ModifiedById 初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 初始值。</param>
        /// <param name="createdOn">CreatedOn 初始值。</param>
        /// <param name="createdById">CreatedById 初始值。</param>
        /// <param name="createdByName">CreatedByName 初始值。</param>
        /// <param name="needQuantity">NeedQuantity 初始值。</param>
        /// <param name="needPrice">NeedPrice 初始值。</param>
        /// <param name="uniqueId">UniqueId 初始值。</param>
        /// <param name="isFreeShipping">IsFreeShipping 初始值。</param>
        /// <param name="isNeedBox">IsNeedBox 初始值。</param>
        /// <param name="rowVersion">RowVersion 初始值。</param>
        /// <param name="isSnyc">IsSnyc 初始值。</param>
        public static CustomerOrderItem CreateCustomerOrderItem(global::System.Int64 itemId, global::System.Int64 orderId, global::System.String goodsImgURL, global::System.Int32 quantity, global::System.Decimal price, global::System.Int64 taobaoCategoryId, global::System.String currency, global::System.String shopName, global::System.Boolean isCombinePurchase, global::System.Byte status, global::System.Decimal cN2THFreight, global::System.Byte deletionStateCode, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Int32 needQuantity, global::System.Decimal needPrice, global::System.Guid uniqueId, global::System.Boolean isFreeShipping, global::System.Boolean isNeedBox, global::System.Byte[] rowVersion, global::System.Boolean isSnyc)
        {
            // Only the columns marked non-nullable are set here. Nullable columns stay null and
            // navigation properties stay unset until assigned later.
            CustomerOrderItem customerOrderItem = new CustomerOrderItem();
            // Each assignment goes through the public setter, so the same change reporting and
            // null checks apply as for any later edit. No context tracks the new object yet, so
            // the reports have nothing to record.
            customerOrderItem.ItemId = itemId;
            // OrderId is stored as a plain number. Nothing here sets the CustomerOrder navigation
            // property to match it, so the id and the linked order agree only if the caller also
            // sets the link.
            customerOrderItem.OrderId = orderId;
            // If goodsImgURL is null, the throw happens here, before Currency and the later
            // columns are assigned. The half-built object is then never returned to the caller.
            customerOrderItem.GoodsImgURL = goodsImgURL;
            // Quantity and NeedQuantity come from separate arguments, and neither is derived from
            // the other. Passing 2 and 5 stores exactly 2 and 5.
            customerOrderItem.Quantity = quantity;
            // Price and NeedPrice are likewise independent arguments. No rounding, conversion or
            // line total is computed here.
            customerOrderItem.Price = price;
            // TaobaoCategoryId is a required Int64 and cannot be null. Nothing in the factory
            // links the Category navigation property to this number.
            customerOrderItem.TaobaoCategoryId = taobaoCategoryId;
            // Currency, ShopName, GoodsImgURL and the audit names go through non-nullable string
            // setters, so passing null here throws instead of creating the object.
            customerOrderItem.Currency = currency;
            customerOrderItem.ShopName = shopName;
            // Required booleans such as IsCombinePurchase have no default in the factory. The
            // caller must pass each one explicitly.
            customerOrderItem.IsCombinePurchase = isCombinePurchase;
            // Status is a Byte. A caller that passes (byte)300 in C#'s default unchecked context
            // actually sends 44, because the cast keeps only the low eight bits.
            customerOrderItem.Status = status;
            // CN2THFreight is required here, while CN2CNFreight is a nullable column the factory
            // leaves unset. A new item therefore starts with CN2CNFreight null, not zero.
            customerOrderItem.CN2THFreight = cN2THFreight;
            // DeletionStateCode is a required byte that the caller supplies. The factory does not
            // pick a value for it.
            customerOrderItem.DeletionStateCode = deletionStateCode;
            // Both audit timestamps come from the caller, and the factory reads no clock. Keeping
            // createdOn and modifiedOn consistent is up to whoever calls it.
            customerOrderItem.ModifiedOn = modifiedOn;
            // ModifiedById and CreatedById are plain Int64 values. No user row is looked up or
            // checked in this class.
            customerOrderItem.ModifiedById = modifiedById;
            // Only null is rejected for the audit names. The text itself is not checked or
            // trimmed.
            customerOrderItem.ModifiedByName = modifiedByName;
            // CreatedOn is stored with whatever DateTimeKind the argument carries. No time-zone
            // conversion happens in the setter.
            customerOrderItem.CreatedOn = createdOn;
            customerOrderItem.CreatedById = createdById;
            customerOrderItem.CreatedByName = createdByName;
            // NeedQuantity is required, whereas NeedReturnQuantity and NeedReturnMemo are nullable
            // and stay null after this factory.
            customerOrderItem.NeedQuantity = needQuantity;
            customerOrderItem.NeedPrice = needPrice;
            // UniqueId is taken from the argument, not created here. Two items built with the same
            // Guid argument end up holding the same value.
            customerOrderItem.UniqueId = uniqueId;
            // IsFreeShipping and IsNeedBox are required and come from the arguments. Nullable
            // flags such as IsBrand, NeedAutoPurchase and HaveEvaluation stay null on a new item.
            customerOrderItem.IsFreeShipping = isFreeShipping;
            customerOrderItem.IsNeedBox = isNeedBox;
            // RowVersion is stored as given. The factory does not generate it.
            customerOrderItem.RowVersion = rowVersion;
            // IsSnyc is set here, but IsNeedRepurchase, also non-nullable, has no parameter. A new
            // item therefore keeps that field's default of false until someone assigns it.
            customerOrderItem.IsSnyc = isSnyc;
            // The returned object belongs to no context. A caller must add or attach it before any
            // save can write it to the store.
            return customerOrderItem;
        }

        #endregion
        #region 简单属性
        
        /// <summary>
        /// This is the entity key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ItemId
        {
            // Returns the cached key with no database access. On an instance that was never
            // assigned, it reads 0.
            get
            {
                return _ItemId;
            }
            set
            {
                // Unlike the other setters, this one reports a change only when the value differs.
                // Re-assigning the same key to a tracked entity is then a no-op, whereas reporting
                // a change to a key property of an attached entity fails.
                if (_ItemId != value)
                {
                    // If this report throws, the assignment below never runs and the field keeps
                    // its previous key.
                    this.ReportPropertyChanging("ItemId");
                    // For an Int64, SetValidValue has nothing to reject, so the value passes
                    // through unchanged. The name argument only labels the property.
                    _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    // Raised only after the field holds the new key, so PropertyChanged listeners
                    // read the updated value.
                    this.ReportPropertyChanged("ItemId");
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly. Writes should go through the setter so the change
        /// reaches the tracker.
        /// </summary>
        private global::System.Int64 _ItemId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 OrderId
        {
            // Returns the stored id. It is not read from the CustomerOrder navigation property, so
            // the two can differ in memory.
            get
            {
                return _OrderId;
            }
            set
            {
                // This setter always reports a change, even when the value is the same, so the
                // context marks the property modified.
                this.ReportPropertyChanging("OrderId");
                // The tracker reads the current value during ReportPropertyChanging as the
                // original. Assigning before that call would record the new id as the original.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                this.ReportPropertyChanged("OrderId");
            }
        }
        /// <summary>
        /// Backing field for OrderId. Direct writes would skip change reporting and leave the
        /// column unmarked.
        /// </summary>
        private global::System.Int64 _OrderId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> GoodsId
        {
            get
            {
                // A null here means HasValue is false. Reading .Value on it throws
                // InvalidOperationException, so callers should check HasValue or use
                // GetValueOrDefault.
                return _GoodsId;
            }
            set
            {
                // Null means no goods row is linked. The value is independent of the Good
                // navigation property below, so setting one does not set the other here.
                this.ReportPropertyChanging("GoodsId");
                // A null Nullable<long> passes through SetValidValue unchanged, so clearing
                // GoodsId is a valid assignment.
                _GoodsId = StructuralObject.SetValidValue(value, "GoodsId");
                this.ReportPropertyChanged("GoodsId");
            }
        }
        private global::System.Nullable<global::System.Int64> _GoodsId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GoodsURL
        {
            get
            {
                // May return null, because the setter accepts null for this column.
                return _GoodsURL;
            }
            set
            {
                // This nullable string reports changes the same way as the required ones. Only the
                // flag handed to SetValidValue differs.
                this.ReportPropertyChanging("GoodsURL");
                // Passing true lets this column be null.
                _GoodsURL = StructuralObject.SetValidValue(value, true, "GoodsURL");
                this.ReportPropertyChanged("GoodsURL");
            }
        }
        private global::System.String _GoodsURL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String GoodsImgURL
        {
            get
            {
                // Reads null only on an instance built with the plain constructor that never had
                // this property set, since the setter itself refuses null.
                return _GoodsImgURL;
            }
            set
            {
                // On null input, the exception comes from SetValidValue after
                // ReportPropertyChanging has run but before the field and ReportPropertyChanged
                // are reached, so the old URL stays in the field.
                this.ReportPropertyChanging("GoodsImgURL");
                // Passing false makes a null assignment throw, matching IsNullable=false on the
                // column.
                _GoodsImgURL = StructuralObject.SetValidValue(value, false, "GoodsImgURL");
                this.ReportPropertyChanged("GoodsImgURL");
            }
        }
        private global::System.String _GoodsImgURL;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GoodsName
        {
            get
            {
                // Returns the stored name, which may be null because the column is optional.
                return _GoodsName;
            }
            set
            {
                this.ReportPropertyChanging("GoodsName");
                // The true flag allows null, so assigning null clears the name without an
                // exception.
                _GoodsName = StructuralObject.SetValidValue(value, true, "GoodsName");
                this.ReportPropertyChanged("GoodsName");
            }
        }
        private global::System.String _GoodsName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Quantity
        {
            get
            {
                // Returns the stored count. Nothing here compares it with NeedQuantity or
                // NeedReturnQuantity.
                return _Quantity;
            }
            set
            {
                this.ReportPropertyChanging("Quantity");
                // Any Int32 is accepted, including zero and negatives. No range rule is applied
                // here.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                this.ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Int32 _Quantity;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal Price
        {
            get
            {
                // Price is kept apart from NeedPrice, CnPrice, ActualAmount and LocalActualAmount.
                // No getter in this class converts or derives one from another.
                return _Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                // Decimal is stored as given, with no rounding or sign check in this setter.
                _Price = StructuralObject.SetValidValue(value, "Price");
                this.ReportPropertyChanged("Price");
            }
        }
        private global::System.Decimal _Price;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OutId
        {
            get
            {
                // OutId, OutSkuId and OutSkuTitle are independent nullable text columns. Setting
                // one does not check or change the others.
                return _OutId;
            }
            set
            {
                this.ReportPropertyChanging("OutId");
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                this.ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _OutId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OutSkuId
        {
            get
            {
                return _OutSkuId;
            }
            set
            {
                this.ReportPropertyChanging("OutSkuId");
                // Nullable text. Null is accepted and stored as is.
                _OutSkuId = StructuralObject.SetValidValue(value, true, "OutSkuId");
                this.ReportPropertyChanged("OutSkuId");
            }
        }
        private global::System.String _OutSkuId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OutSkuTitle
        {
            get
            {
                return _OutSkuTitle;
            }
            set
            {
                this.ReportPropertyChanging("OutSkuTitle");
                // Nullable text with the same rules as OutSkuId. The title is not compared with
                // ProductSkuTitle or SkuCnTitle.
                _OutSkuTitle = StructuralObject.SetValidValue(value, true, "OutSkuTitle");
                this.ReportPropertyChanged("OutSkuTitle");
            }
        }
        private global::System.String _OutSkuTitle;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 TaobaoCategoryId
        {
            get
            {
                // Returns the stored category number. The Category navigation property is read
                // separately through its relationship.
                return _TaobaoCategoryId;
            }
            set
            {
                this.ReportPropertyChanging("TaobaoCategoryId");
                // Required Int64, so an item with no category must still hold a number. Null
                // cannot be stored.
                _TaobaoCategoryId = StructuralObject.SetValidValue(value, "TaobaoCategoryId");
                this.ReportPropertyChanged("TaobaoCategoryId");
            }
        }
        private global::System.Int64 _TaobaoCategoryId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> ProductUniqueId
        {
            get
            {
                // Nullable Guid, so an item may have no product link. This is separate from the
                // required UniqueId of the item itself.
                return _ProductUniqueId;
            }
            set
            {
                this.ReportPropertyChanging("ProductUniqueId");
                // A null Guid? passes through unchanged. No check against ProductSkuUniqueId is
                // made.
                _ProductUniqueId = StructuralObject.SetValidValue(value, "ProductUniqueId");
                this.ReportPropertyChanged("ProductUniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _ProductUniqueId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> ProductSkuUniqueId
        {
            get
            {
                return _ProductSkuUniqueId;
            }
            set
            {
                this.ReportPropertyChanging("ProductSkuUniqueId");
                // The SKU Guid is nullable and independent of ProductUniqueId. Setting one leaves
                // the other as it was.
                _ProductSkuUniqueId = StructuralObject.SetValidValue(value, "ProductSkuUniqueId");
                this.ReportPropertyChanged("ProductSkuUniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _ProductSkuUniqueId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ProductSkuTitle
        {
            get
            {
                return _ProductSkuTitle;
            }
            set
            {
                this.ReportPropertyChanging("ProductSkuTitle");
                // Nullable SKU title text. Null clears it without an exception.
                _ProductSkuTitle = StructuralObject.SetValidValue(value, true, "ProductSkuTitle");
                this.ReportPropertyChanged("ProductSkuTitle");
            }
        }
        private global::System.String _ProductSkuTitle;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SkuCnTitle
        {
            get
            {
                return _SkuCnTitle;
            }
            set
            {
                this.ReportPropertyChanging("SkuCnTitle");
                // A second nullable SKU title kept in its own column. The setter does not copy it
                // from ProductSkuTitle.
                _SkuCnTitle = StructuralObject.SetValidValue(value, true, "SkuCnTitle");
                this.ReportPropertyChanged("SkuCnTitle");
            }
        }
        private global::System.String _SkuCnTitle;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Currency
        {
            get
            {
                // Returns the stored currency text. No list of allowed codes is checked in this
                // class.
                return _Currency;
            }
            set
            {
                this.ReportPropertyChanging("Currency");
                // This column is required. Assigning null throws.
                _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                this.ReportPropertyChanged("Currency");
            }
        }
        private global::System.String _Currency;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ShopName
        {
            get
            {
                // Shop name text, kept apart from ShopId and the Shop navigation property. None of
                // the three updates the others in this class.
                return _ShopName;
            }
            set
            {
                this.ReportPropertyChanging("ShopName");
                // This column is required. Assigning null throws.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                this.ReportPropertyChanged("ShopName");
            }
        }
        private global::System.String _ShopName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                this.ReportPropertyChanging("ShopId");
                // Nullable Int64, so an item may carry a shop name with no shop id.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Nullable<global::System.Int64> _ShopId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsCombinePurchase
        {
            get
            {
                return _IsCombinePurchase;
            }
            set
            {
                this.ReportPropertyChanging("IsCombinePurchase");
                // Required flag. Its value comes from the factory or from later assignments, with
                // no default applied in the setter.
                _IsCombinePurchase = StructuralObject.SetValidValue(value, "IsCombinePurchase");
                this.ReportPropertyChanged("IsCombinePurchase");
            }
        }
        private global::System.Boolean _IsCombinePurchase;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                this.ReportPropertyChanging("MallId");
                // MallId is Int32? while ShopId is Int64?. A number above Int32.MaxValue cannot be
                // stored in this column.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                this.ReportPropertyChanged("MallId");
            }
        }
        private global::System.Nullable<global::System.Int32> _MallId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CustomerMemo
        {
            get
            {
                return _CustomerMemo;
            }
            set
            {
                this.ReportPropertyChanging("CustomerMemo");
                // CustomerMemo and ServiceMemo are separate nullable columns. Neither setter
                // copies text into the other.
                _CustomerMemo = StructuralObject.SetValidValue(value, true, "CustomerMemo");
                this.ReportPropertyChanged("CustomerMemo");
            }
        }
        private global::System.String _CustomerMemo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ServiceMemo
        {
            get
            {
                return _ServiceMemo;
            }
            set
            {
                this.ReportPropertyChanging("ServiceMemo");
                // Nullable memo text. Null is accepted and replaces any earlier memo.
                _ServiceMemo = StructuralObject.SetValidValue(value, true, "ServiceMemo");
                this.ReportPropertyChanged("ServiceMemo");
            }
        }
        private global::System.String _ServiceMemo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte Status
        {
            get
            {
                // Returns the raw status byte. The MemberOrdersStatu navigation property is read
                // through its own relationship, not derived from this value.
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // Stored as a Byte, so only values from 0 to 255 fit. No other range is checked
                // here.
                _Status = StructuralObject.SetValidValue(value, "Status");
                this.ReportPropertyChanged("Status");
            }
        }
        private global::System.Byte _Status;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> ExtraGoodsStatuId
        {
            get
            {
                return _ExtraGoodsStatuId;
            }
            set
            {
                this.ReportPropertyChanging("ExtraGoodsStatuId");
                // Nullable byte id, independent of the PurchaseExtraGoodsStatu navigation
                // property. Nothing here keeps the two in step.
                _ExtraGoodsStatuId = StructuralObject.SetValidValue(value, "ExtraGoodsStatuId");
                this.ReportPropertyChanged("ExtraGoodsStatuId");
            }
        }
        private global::System.Nullable<global::System.Byte> _ExtraGoodsStatuId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal CN2THFreight
        {
            get
            {
                return _CN2THFreight;
            }
            set
            {
                this.ReportPropertyChanging("CN2THFreight");
                // Required decimal, paired with the nullable CN2THFreightCurrency text. The setter
                // does not require a currency when an amount is set.
                _CN2THFreight = StructuralObject.SetValidValue(value, "CN2THFreight");
                this.ReportPropertyChanged("CN2THFreight");
            }
        }
        private global::System.Decimal _CN2THFreight;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CN2THFreightCurrency
        {
            get
            {
                return _CN2THFreightCurrency;
            }
            set
            {
                this.ReportPropertyChanging("CN2THFreightCurrency");
                // Nullable currency text for the freight amount. It is not compared with the
                // item's own Currency column.
                _CN2THFreightCurrency = StructuralObject.SetValidValue(value, true, "CN2THFreightCurrency");
                this.ReportPropertyChanged("CN2THFreightCurrency");
            }
        }
        private global::System.String _CN2THFreightCurrency;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                // Returns the stored byte code. No getter or query in this class filters items by
                // it.
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // Byte column with no validation beyond the type.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> ChargedWeight
        {
            get
            {
                return _ChargedWeight;
            }
            set
            {
                this.ReportPropertyChanging("ChargedWeight");
                // ChargedWeight, ChargedVolume and their unit codes are separate columns. Changing
                // a unit converts nothing, so the number in ChargedWeight stays as it was.
                _ChargedWeight = StructuralObject.SetValidValue(value, "ChargedWeight");
                this.ReportPropertyChanged("ChargedWeight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ChargedWeight;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> ChargedVolume
        {
            get
            {
                return _ChargedVolume;
            }
            set
            {
                this.ReportPropertyChanging("ChargedVolume");
                // Nullable decimal. Null and zero are different states, since null leaves HasValue
                // false.
                _ChargedVolume = StructuralObject.SetValidValue(value, "ChargedVolume");
                this.ReportPropertyChanged("ChargedVolume");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ChargedVolume;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> WeightUnit
        {
            get
            {
                return _WeightUnit;
            }
            set
            {
                this.ReportPropertyChanging("WeightUnit");
                // Nullable Int32 unit code for ChargedWeight. The setter does not check that
                // ChargedWeight is present.
                _WeightUnit = StructuralObject.SetValidValue(value, "WeightUnit");
                this.ReportPropertyChanged("WeightUnit");
            }
        }
        private global::System.Nullable<global::System.Int32> _WeightUnit;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> VolumeUnit
        {
            get
            {
                return _VolumeUnit;
            }
            set
            {
                this.ReportPropertyChanging("VolumeUnit");
                // Nullable Int32 unit code for ChargedVolume, set independently of the volume
                // itself.
                _VolumeUnit = StructuralObject.SetValidValue(value, "VolumeUnit");
                this.ReportPropertyChanged("VolumeUnit");
            }
        }
        private global::System.Nullable<global::System.Int32> _VolumeUnit;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // An ordinary change report. No other setter in this class refreshes ModifiedOn,
                // so callers must keep it current themselves.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // Stored as given. It is not compared with CreatedById or any user row.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ModifiedByName
        {
            get
            {
                // Returns the stored name. After the factory or a valid assignment it is not null,
                // because the setter refuses null.
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // This column is required. Assigning null throws.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // Stored as given, including its DateTimeKind. No setter here stops a later edit
                // from changing the creation time.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                // Plain Int64 id, reported like any other column when reassigned.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CreatedByName
        {
            get
            {
                // Returns the creator name. Like ModifiedByName, it stays non-null once set
                // through the setter.
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // This column is required. Assigning null throws.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> IsBrand
        {
            get
            {
                return _IsBrand;
            }
            set
            {
                this.ReportPropertyChanging("IsBrand");
                // IsBrand has three states: true, false and null. Setting it to false does not
                // clear BrandName.
                _IsBrand = StructuralObject.SetValidValue(value, "IsBrand");
                this.ReportPropertyChanged("IsBrand");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsBrand;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BrandName
        {
            get
            {
                return _BrandName;
            }
            set
            {
                this.ReportPropertyChanging("BrandName");
                // Nullable text, accepted whether or not IsBrand is true.
                _BrandName = StructuralObject.SetValidValue(value, true, "BrandName");
                this.ReportPropertyChanged("BrandName");
            }
        }
        private global::System.String _BrandName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> UnitWeight
        {
            get
            {
                return _UnitWeight;
            }
            set
            {
                this.ReportPropertyChanging("UnitWeight");
                // UnitWeight and UnitVolume are per-unit values kept apart from ChargedWeight and
                // ChargedVolume. No multiplication by Quantity happens here.
                _UnitWeight = StructuralObject.SetValidValue(value, "UnitWeight");
                this.ReportPropertyChanged("UnitWeight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _UnitWeight;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> UnitVolume
        {
            get
            {
                return _UnitVolume;
            }
            set
            {
                this.ReportPropertyChanging("UnitVolume");
                // Nullable decimal. Null leaves the unit volume unknown rather than zero.
                _UnitVolume = StructuralObject.SetValidValue(value, "UnitVolume");
                this.ReportPropertyChanged("UnitVolume");
            }
        }
        private global::System.Nullable<global::System.Decimal> _UnitVolume;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 NeedQuantity
        {
            get
            {
                return _NeedQuantity;
            }
            set
            {
                this.ReportPropertyChanging("NeedQuantity");
                // Required Int32. Like Quantity, it accepts zero or negatives because the setter
                // applies no range rule.
                _NeedQuantity = StructuralObject.SetValidValue(value, "NeedQuantity");
                this.ReportPropertyChanged("NeedQuantity");
            }
        }
        private global::System.Int32 _NeedQuantity;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> NeedReturnQuantity
        {
            get
            {
                return _NeedReturnQuantity;
            }
            set
            {
                this.ReportPropertyChanging("NeedReturnQuantity");
                // Nullable Int32. Null and 0 are distinct states for any reader that checks
                // HasValue.
                _NeedReturnQuantity = StructuralObject.SetValidValue(value, "NeedReturnQuantity");
                this.ReportPropertyChanged("NeedReturnQuantity");
            }
        }
        private global::System.Nullable<global::System.Int32> _NeedReturnQuantity;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NeedReturnMemo
        {
            get
            {
                return _NeedReturnMemo;
            }
            set
            {
                this.ReportPropertyChanging("NeedReturnMemo");
                // Nullable text for the return note. It is set independently of
                // NeedReturnQuantity.
                _NeedReturnMemo = StructuralObject.SetValidValue(value, true, "NeedReturnMemo");
                this.ReportPropertyChanged("NeedReturnMemo");
            }
        }
        private global::System.String _NeedReturnMemo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal NeedPrice
        {
            get
            {
                return _NeedPrice;
            }
            set
            {
                this.ReportPropertyChanging("NeedPrice");
                // Required decimal, stored without rounding. It is not derived from Price in this
                // class.
                _NeedPrice = StructuralObject.SetValidValue(value, "NeedPrice");
                this.ReportPropertyChanged("NeedPrice");
            }
        }
        private global::System.Decimal _NeedPrice;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> ItemFreightTypeId
        {
            get
            {
                return _ItemFreightTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ItemFreightTypeId");
                // Nullable byte id, independent of the ItemFreightType navigation property and of
                // the FreightType column.
                _ItemFreightTypeId = StructuralObject.SetValidValue(value, "ItemFreightTypeId");
                this.ReportPropertyChanged("ItemFreightTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _ItemFreightTypeId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FreightCalculateModeId
        {
            get
            {
                return _FreightCalculateModeId;
            }
            set
            {
                this.ReportPropertyChanging("FreightCalculateModeId");
                // Nullable byte id. Nothing here keeps it in step with the FreightCalculateMode
                // navigation property.
                _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                this.ReportPropertyChanged("FreightCalculateModeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _FreightCalculateModeId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> OrderItemsAuditTypeId
        {
            get
            {
                return _OrderItemsAuditTypeId;
            }
            set
            {
                this.ReportPropertyChanging("OrderItemsAuditTypeId");
                // Single nullable audit type id, separate from both the OrderItemsAuditType
                // reference and the CustomerOrderItem2OrderItemsAuditTypes collection.
                _OrderItemsAuditTypeId = StructuralObject.SetValidValue(value, "OrderItemsAuditTypeId");
                this.ReportPropertyChanged("OrderItemsAuditTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _OrderItemsAuditTypeId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // Non-nullable Guid, but the setter checks no uniqueness. Two items can hold the
                // same value in memory.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> SystemAuditOn
        {
            get
            {
                return _SystemAuditOn;
            }
            set
            {
                this.ReportPropertyChanging("SystemAuditOn");
                // Nullable time. Nothing here sets it automatically when the audit type changes.
                _SystemAuditOn = StructuralObject.SetValidValue(value, "SystemAuditOn");
                this.ReportPropertyChanged("SystemAuditOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SystemAuditOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> CN2CNFreight
        {
            get
            {
                return _CN2CNFreight;
            }
            set
            {
                this.ReportPropertyChanging("CN2CNFreight");
                // Nullable second freight amount, unlike the required CN2THFreight. A new item
                // leaves it null.
                _CN2CNFreight = StructuralObject.SetValidValue(value, "CN2CNFreight");
                this.ReportPropertyChanged("CN2CNFreight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CN2CNFreight;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> PackageReceiveFreightModeId
        {
            get
            {
                return _PackageReceiveFreightModeId;
            }
            set
            {
                this.ReportPropertyChanging("PackageReceiveFreightModeId");
                // Nullable byte id, independent of the PackageReceiveFreightMode navigation
                // property.
                _PackageReceiveFreightModeId = StructuralObject.SetValidValue(value, "PackageReceiveFreightModeId");
                this.ReportPropertyChanged("PackageReceiveFreightModeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _PackageReceiveFreightModeId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                this.ReportPropertyChanging("ProductId");
                // ProductId (Int64?) and ProductUniqueId (Guid?) are two independent product
                // pointers. Setting one leaves the other as it was.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }
        private global::System.Nullable<global::System.Int64> _ProductId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> GoodsTypeId
        {
            get
            {
                return _GoodsTypeId;
            }
            set
            {
                this.ReportPropertyChanging("GoodsTypeId");
                // Nullable byte id. The GoodType navigation property is read through its own
                // relationship, not from this value.
                _GoodsTypeId = StructuralObject.SetValidValue(value, "GoodsTypeId");
                this.ReportPropertyChanged("GoodsTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _GoodsTypeId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> SellerDealStatuId
        {
            get
            {
                return _SellerDealStatuId;
            }
            set
            {
                this.ReportPropertyChanging("SellerDealStatuId");
                // Nullable byte id, independent of the SellerDealStatu navigation property.
                _SellerDealStatuId = StructuralObject.SetValidValue(value, "SellerDealStatuId");
                this.ReportPropertyChanged("SellerDealStatuId");
            }
        }
        private global::System.Nullable<global::System.Byte> _SellerDealStatuId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String GoodsXmlPromotions
        {
            get
            {
                // Returns the raw promotion text. Callers that need its structure must parse it
                // themselves.
                return _GoodsXmlPromotions;
            }
            set
            {
                this.ReportPropertyChanging("GoodsXmlPromotions");
                // Kept as raw text. No XML parsing or validation happens in this setter.
                _GoodsXmlPromotions = StructuralObject.SetValidValue(value, true, "GoodsXmlPromotions");
                this.ReportPropertyChanged("GoodsXmlPromotions");
            }
        }
        private global::System.String _GoodsXmlPromotions;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> NeedAutoPurchase
        {
            get
            {
                return _NeedAutoPurchase;
            }
            set
            {
                this.ReportPropertyChanging("NeedAutoPurchase");
                // Three-state flag, where null means neither true nor false has been set.
                _NeedAutoPurchase = StructuralObject.SetValidValue(value, "NeedAutoPurchase");
                this.ReportPropertyChanged("NeedAutoPurchase");
            }
        }
        private global::System.Nullable<global::System.Boolean> _NeedAutoPurchase;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> SoldCountAddedUpOn
        {
            get
            {
                return _SoldCountAddedUpOn;
            }
            set
            {
                this.ReportPropertyChanging("SoldCountAddedUpOn");
                // Nullable time. Nothing in this class sets it when Quantity or any count changes.
                _SoldCountAddedUpOn = StructuralObject.SetValidValue(value, "SoldCountAddedUpOn");
                this.ReportPropertyChanged("SoldCountAddedUpOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SoldCountAddedUpOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsFreeShipping
        {
            get
            {
                return _IsFreeShipping;
            }
            set
            {
                this.ReportPropertyChanging("IsFreeShipping");
                // Required flag supplied by the factory. It is not compared with the freight
                // amounts in this class.
                _IsFreeShipping = StructuralObject.SetValidValue(value, "IsFreeShipping");
                this.ReportPropertyChanged("IsFreeShipping");
            }
        }
        private global::System.Boolean _IsFreeShipping;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsNeedBox
        {
            get
            {
                return _IsNeedBox;
            }
            set
            {
                this.ReportPropertyChanging("IsNeedBox");
                // Required flag supplied by the factory and changed only through this setter.
                _IsNeedBox = StructuralObject.SetValidValue(value, "IsNeedBox");
                this.ReportPropertyChanged("IsNeedBox");
            }
        }
        private global::System.Boolean _IsNeedBox;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte[] RowVersion
        {
            get
            {
                // The getter goes through GetValidValue rather than returning the field directly,
                // unlike the other properties.
                return StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                // Assigning a new array reports a change even when its bytes equal the old ones,
                // because the setter compares nothing.
                this.ReportPropertyChanging("RowVersion");
                // The column is marked non-nullable, but this setter passes true, so null is not
                // rejected here.
                _RowVersion = StructuralObject.SetValidValue(value, true, "RowVersion");
                this.ReportPropertyChanged("RowVersion");
            }
        }
        /// <summary>
        /// Holds the array reference returned by SetValidValue. The getter reads it through
        /// GetValidValue.
        /// </summary>
        private global::System.Byte[] _RowVersion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> PurchaseServiceFees
        {
            get
            {
                return _PurchaseServiceFees;
            }
            set
            {
                this.ReportPropertyChanging("PurchaseServiceFees");
                // Nullable fee amount, stored as given and not added to Price or ActualAmount
                // here.
                _PurchaseServiceFees = StructuralObject.SetValidValue(value, "PurchaseServiceFees");
                this.ReportPropertyChanged("PurchaseServiceFees");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PurchaseServiceFees;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> CnPrice
        {
            get
            {
                return _CnPrice;
            }
            set
            {
                this.ReportPropertyChanging("CnPrice");
                // Nullable price column, separate from the required Price. Null means no value has
                // been set.
                _CnPrice = StructuralObject.SetValidValue(value, "CnPrice");
                this.ReportPropertyChanged("CnPrice");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CnPrice;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FailureReasonTypeID
        {
            get
            {
                return _FailureReasonTypeID;
            }
            set
            {
                this.ReportPropertyChanging("FailureReasonTypeID");
                // Nullable byte id with no navigation property in this class.
                _FailureReasonTypeID = StructuralObject.SetValidValue(value, "FailureReasonTypeID");
                this.ReportPropertyChanged("FailureReasonTypeID");
            }
        }
        private global::System.Nullable<global::System.Byte> _FailureReasonTypeID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> ActualAmount
        {
            get
            {
                return _ActualAmount;
            }
            set
            {
                this.ReportPropertyChanging("ActualAmount");
                // ActualAmount and LocalActualAmount are separate nullable decimals. No conversion
                // between them happens in this class.
                _ActualAmount = StructuralObject.SetValidValue(value, "ActualAmount");
                this.ReportPropertyChanged("ActualAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ActualAmount;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> MakePaymentStatuId
        {
            get
            {
                return _MakePaymentStatuId;
            }
            set
            {
                this.ReportPropertyChanging("MakePaymentStatuId");
                // MakePaymentStatuId and MakeupPaymentOn are spelled differently. Each string
                // passed to the report calls must match its own property name exactly, because the
                // tracker looks the member up by that text.
                _MakePaymentStatuId = StructuralObject.SetValidValue(value, "MakePaymentStatuId");
                this.ReportPropertyChanged("MakePaymentStatuId");
            }
        }
        private global::System.Nullable<global::System.Byte> _MakePaymentStatuId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> MakeupPaymentOn
        {
            get
            {
                return _MakeupPaymentOn;
            }
            set
            {
                this.ReportPropertyChanging("MakeupPaymentOn");
                // Nullable time. It is set independently of MakePaymentStatuId.
                _MakeupPaymentOn = StructuralObject.SetValidValue(value, "MakeupPaymentOn");
                this.ReportPropertyChanged("MakeupPaymentOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MakeupPaymentOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsSnyc
        {
            get
            {
                return _IsSnyc;
            }
            set
            {
                this.ReportPropertyChanging("IsSnyc");
                // Required flag set by the factory. No other member of this class changes it.
                _IsSnyc = StructuralObject.SetValidValue(value, "IsSnyc");
                this.ReportPropertyChanged("IsSnyc");
            }
        }
        private global::System.Boolean _IsSnyc;
        
        /// <summary>
        /// Whether the item is to be bought again (a repurchase): only its top-level purchase
        /// items (ParentId null) then count as bought.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsNeedRepurchase
        {
            get
            {
                return _IsNeedRepurchase;
            }
            set
            {
                this.ReportPropertyChanging("IsNeedRepurchase");
                // Non-nullable but absent from CreateCustomerOrderItem. It holds false until a
                // caller assigns it.
                _IsNeedRepurchase = StructuralObject.SetValidValue(value, "IsNeedRepurchase");
                this.ReportPropertyChanged("IsNeedRepurchase");
            }
        }
        private global::System.Boolean _IsNeedRepurchase;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> CanceledReasonId
        {
            get
            {
                return _CanceledReasonId;
            }
            set
            {
                this.ReportPropertyChanging("CanceledReasonId");
                // The cancellation columns (reason id, reason text, time, user id and user name)
                // are all nullable and set independently. Setting one does not fill the others.
                _CanceledReasonId = StructuralObject.SetValidValue(value, "CanceledReasonId");
                this.ReportPropertyChanged("CanceledReasonId");
            }
        }
        private global::System.Nullable<global::System.Int32> _CanceledReasonId;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CanceledReasonField
        {
            get
            {
                return _CanceledReasonField;
            }
            set
            {
                this.ReportPropertyChanging("CanceledReasonField");
                // Nullable text stored next to CanceledReasonId. No lookup ties the two together
                // here.
                _CanceledReasonField = StructuralObject.SetValidValue(value, true, "CanceledReasonField");
                this.ReportPropertyChanged("CanceledReasonField");
            }
        }
        private global::System.String _CanceledReasonField;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> CanceledOn
        {
            get
            {
                return _CanceledOn;
            }
            set
            {
                this.ReportPropertyChanging("CanceledOn");
                // Nullable time. Null and a set value are the only two states the class keeps.
                _CanceledOn = StructuralObject.SetValidValue(value, "CanceledOn");
                this.ReportPropertyChanged("CanceledOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CanceledOn;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int64> CanceledById
        {
            get
            {
                return _CanceledById;
            }
            set
            {
                this.ReportPropertyChanging("CanceledById");
                // Nullable Int64 user id, kept apart from CanceledByName.
                _CanceledById = StructuralObject.SetValidValue(value, "CanceledById");
                this.ReportPropertyChanged("CanceledById");
            }
        }
        private global::System.Nullable<global::System.Int64> _CanceledById;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CanceledByName
        {
            get
            {
                return _CanceledByName;
            }
            set
            {
                this.ReportPropertyChanging("CanceledByName");
                // Nullable name text. Unlike CreatedByName and ModifiedByName, null is accepted
                // here.
                _CanceledByName = StructuralObject.SetValidValue(value, true, "CanceledByName");
                this.ReportPropertyChanged("CanceledByName");
            }
        }
        private global::System.String _CanceledByName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> WaitingApplicationTime
        {
            get
            {
                return _WaitingApplicationTime;
            }
            set
            {
                this.ReportPropertyChanging("WaitingApplicationTime");
                // Nullable time, independent of WaitingOperatingTime and WaitingType further down.
                _WaitingApplicationTime = StructuralObject.SetValidValue(value, "WaitingApplicationTime");
                this.ReportPropertyChanged("WaitingApplicationTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _WaitingApplicationTime;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> LocalActualAmount
        {
            get
            {
                return _LocalActualAmount;
            }
            set
            {
                this.ReportPropertyChanging("LocalActualAmount");
                // Nullable amount, paired by name with ActualAmount but never computed from it in
                // this class.
                _LocalActualAmount = StructuralObject.SetValidValue(value, "LocalActualAmount");
                this.ReportPropertyChanged("LocalActualAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _LocalActualAmount;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> HaveEvaluation
        {
            get
            {
                return _HaveEvaluation;
            }
            set
            {
                this.ReportPropertyChanging("HaveEvaluation");
                // Three-state flag. Null means neither true nor false has been set.
                _HaveEvaluation = StructuralObject.SetValidValue(value, "HaveEvaluation");
                this.ReportPropertyChanged("HaveEvaluation");
            }
        }
        private global::System.Nullable<global::System.Boolean> _HaveEvaluation;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RemarkImg
        {
            get
            {
                return _RemarkImg;
            }
            set
            {
                this.ReportPropertyChanging("RemarkImg");
                // Nullable text. It is not related to Remark in any setter here.
                _RemarkImg = StructuralObject.SetValidValue(value, true, "RemarkImg");
                this.ReportPropertyChanged("RemarkImg");
            }
        }
        private global::System.String _RemarkImg;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FreightType
        {
            get
            {
                return _FreightType;
            }
            set
            {
                this.ReportPropertyChanging("FreightType");
                // FreightType is a nullable byte separate from ItemFreightTypeId and the
                // ItemFreightType navigation property.
                _FreightType = StructuralObject.SetValidValue(value, "FreightType");
                this.ReportPropertyChanged("FreightType");
            }
        }
        private global::System.Nullable<global::System.Byte> _FreightType;

        #endregion

        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from walking the object graph.
        /// DataMember still includes this property in WCF contracts, where IsReference handles
        /// cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_FreightCalculateModes", "FreightCalculateMode")]
        public FreightCalculateMode FreightCalculateMode
        {
            get
            {
                // The relationship and role names must match the model exactly, or the lookup
                // fails at run time. The value is null when the related entity is not loaded or
                // not set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "FreightCalculateMode").Value;
            }
            // Setting Value links or unlinks the related FreightCalculateMode, and null removes
            // the link. A null given to FreightCalculateModeReference is ignored instead.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "FreightCalculateMode").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. It exposes the reference object so callers can load it or read
        /// its key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<FreightCalculateMode> FreightCalculateModeReference
        {
            // Returns the EntityReference behind FreightCalculateMode. Its Value is what the
            // navigation property reads.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "FreightCalculateMode");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. To clear the
                // link, set the navigation property itself to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "FreightCalculateMode", value);
                }
            }
        }
        /// <summary>
        /// Reads and writes the related GoodType through FK_CustomerOrderItems_GoodTypes. Nothing
        /// in this class keeps it in step with GoodsTypeId.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_GoodTypes", "GoodType")]
        public GoodType GoodType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "GoodType").Value;
            }
            // Null unlinks the GoodType. Any other object becomes the related entity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "GoodType").Value = value;
            }
        }
        /// <summary>
        /// Reference form of GoodType. A non-null object set here is handed to
        /// InitializeRelatedReference instead of replacing the link through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<GoodType> GoodTypeReference
        {
            // Returns the reference object that the GoodType property reads and writes.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "GoodType");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GoodType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "GoodType", value);
                }
            }
        }
        /// <summary>
        /// Reached through FK_CustomerOrderItems_ItemFreightTypes. It is independent of
        /// ItemFreightTypeId in the code shown here.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_ItemFreightTypes", "ItemFreightType")]
        public ItemFreightType ItemFreightType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_ItemFreightTypes", "ItemFreightType").Value;
            }
            // Null unlinks the ItemFreightType.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_ItemFreightTypes", "ItemFreightType").Value = value;
            }
        }
        /// <summary>
        /// Reference form of ItemFreightType. It shares the relationship strings with the
        /// navigation property above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ItemFreightType> ItemFreightTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_ItemFreightTypes", "ItemFreightType");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_ItemFreightTypes", "ItemFreightType", value);
                }
            }
        }
        /// <summary>
        /// The relationship is FK_OrderGoods_OrderGoodsStatus and the role is MemberOrdersStatu.
        /// The names differ, and each string must stay as written to match the model.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_OrderGoodsStatus", "MemberOrdersStatu")]
        public MemberOrdersStatu MemberOrdersStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderGoodsStatus", "MemberOrdersStatu").Value;
            }
            // Null unlinks the status. Nothing here updates the Status byte to match.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderGoodsStatus", "MemberOrdersStatu").Value = value;
            }
        }
        /// <summary>
        /// Reference form of MemberOrdersStatu, with the same relationship and role strings as
        /// above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MemberOrdersStatu> MemberOrdersStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderGoodsStatus", "MemberOrdersStatu");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderGoodsStatus", "MemberOrdersStatu", value);
                }
            }
        }
        /// <summary>
        /// Single audit type reached through this reference, separate from the
        /// CustomerOrderItem2OrderItemsAuditTypes collection further down.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_OrderItemsAuditTypes", "OrderItemsAuditType")]
        public OrderItemsAuditType OrderItemsAuditType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderItemsAuditTypes", "OrderItemsAuditType").Value;
            }
            // Null unlinks the audit type. OrderItemsAuditTypeId is left as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderItemsAuditTypes", "OrderItemsAuditType").Value = value;
            }
        }
        /// <summary>
        /// Reference form of OrderItemsAuditType, with the same strings as the navigation property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<OrderItemsAuditType> OrderItemsAuditTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderItemsAuditTypes", "OrderItemsAuditType");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_OrderGoods_OrderItemsAuditTypes", "OrderItemsAuditType", value);
                }
            }
        }
        /// <summary>
        /// Reached through FK_CustomerOrderItems_PackageReceiveFreightModes and independent of
        /// PackageReceiveFreightModeId here.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_PackageReceiveFreightModes", "PackageReceiveFreightMode")]
        public PackageReceiveFreightMode PackageReceiveFreightMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value;
            }
            // Null unlinks the mode.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value = value;
            }
        }
        /// <summary>
        /// Reference form of PackageReceiveFreightMode.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<PackageReceiveFreightMode> PackageReceiveFreightModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "PackageReceiveFreightMode");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "PackageReceiveFreightMode", value);
                }
            }
        }
        /// <summary>
        /// The scalar beside this reference is ExtraGoodsStatuId. This property reads only through
        /// the relationship, never through that column.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu")]
        public PurchaseExtraGoodsStatu PurchaseExtraGoodsStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value;
            }
            // Null unlinks the status. ExtraGoodsStatuId is left as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value = value;
            }
        }
        /// <summary>
        /// Reference form of PurchaseExtraGoodsStatu.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<PurchaseExtraGoodsStatu> PurchaseExtraGoodsStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu", value);
                }
            }
        }
        /// <summary>
        /// Reached through FK_CustomerOrderItems_SellerDealStatus and independent of
        /// SellerDealStatuId in this class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_SellerDealStatus", "SellerDealStatu")]
        public SellerDealStatu SellerDealStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerDealStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_SellerDealStatus", "SellerDealStatu").Value;
            }
            // Null unlinks the seller status.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerDealStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_SellerDealStatus", "SellerDealStatu").Value = value;
            }
        }
        /// <summary>
        /// Reference form of SellerDealStatu.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<SellerDealStatu> SellerDealStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerDealStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_SellerDealStatus", "SellerDealStatu");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerDealStatu>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_SellerDealStatus", "SellerDealStatu", value);
                }
            }
        }
        /// <summary>
        /// Category is reached through FK_OrderGoods_Categories. TaobaoCategoryId holds a number
        /// this class never compares with it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_Categories", "Category")]
        public Category Category
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "Category").Value;
            }
            // Null unlinks the category. TaobaoCategoryId keeps its value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "Category").Value = value;
            }
        }
        /// <summary>
        /// Reference form of Category.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Category> CategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "Category");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "Category", value);
                }
            }
        }
        /// <summary>
        /// Links through the FK_OrderGoods_Goods relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_Goods", "Good")]
        public Good Good
        {
            get
            {
                // Returns null when no Good is linked or loaded. Reading Value may trigger a load
                // when the owning context has lazy loading enabled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "Good").Value;
            }
            // Null unlinks the Good. GoodsId keeps whatever value it had.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "Good").Value = value;
            }
        }
        /// <summary>
        /// Reference form of Good. Callers can use it to load the related row explicitly.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Good> GoodReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "Good");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Good>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "Good", value);
                }
            }
        }
        /// <summary>
        /// The relationship is named FK_OrderGoods_Stores while the role is Shop. Both strings must
        /// stay as they are to match the model.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_Stores", "Shop")]
        public Shop Shop
        {
            get
            {
                // Returns null when no shop is linked. ShopId and ShopName are not consulted.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "Shop").Value;
            }
            // Null unlinks the shop. ShopId and ShopName stay as they were.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "Shop").Value = value;
            }
        }
        /// <summary>
        /// Reference form of Shop, with the same FK_OrderGoods_Stores and Shop strings.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "Shop");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "Shop", value);
                }
            }
        }
        /// <summary>
        /// Collection navigation property. The getter always returns a collection object, which is
        /// empty when nothing is loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem2OrderItemsAuditTypes")]
        public EntityCollection<CustomerOrderItem2OrderItemsAuditTypes> CustomerOrderItem2OrderItemsAuditTypes
        {
            get
            {
                // Returns the collection for this relationship. Adding or removing entries through
                // it changes the links to this item.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem2OrderItemsAuditTypes>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem2OrderItemsAuditTypes");
            }
            set
            {
                // A null assignment is ignored. The collection is replaced only through
                // InitializeRelatedCollection with a non-null value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem2OrderItemsAuditTypes>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem2OrderItemsAuditTypes", value);
                }
            }
        }
        /// <summary>
        /// The parent order. It is separate from the OrderId scalar above.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_MemberOrders", "CustomerOrder")]
        public CustomerOrder CustomerOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrder").Value;
            }
            // Assigning a different order changes the relationship but does not write to the
            // OrderId field of this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<CustomerOrder> CustomerOrderReference
        {
            // Returns the reference object behind CustomerOrder. Loading through it fills the
            // navigation property.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrder");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrder", value);
                }
            }
        }
        /// <summary>
        /// Children of this item through FK_PurchaseItems_OrderGoods. Adding a PurchaseItem to the
        /// returned collection links it to this item.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseItems_OrderGoods", "PurchaseItem")]
        public EntityCollection<PurchaseItem> PurchaseItems
        {
            // Returns a collection object even when no purchase items are loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "PurchaseItem");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_OrderGoods", "PurchaseItem", value);
                }
            }
        }
        /// <summary>
        /// Return lines of this item through FK_ReturnOrderItems_CustomerOrderItems. Removing one
        /// from the collection unlinks it from this item.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_CustomerOrderItems", "ReturnOrderItem")]
        public EntityCollection<ReturnOrderItem> ReturnOrderItems
        {
            // Returns a collection object even when no return items are loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "ReturnOrderItem");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "ReturnOrderItem", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                // Returns the stored remark, which may be null.
                return _Remark;
            }
            set
            {
                // Calls the same inherited ReportPropertyChanging as the other setters, only
                // without the "this." prefix.
                ReportPropertyChanging("Remark");
                // The true flag lets Remark be null, matching IsNullable=true on the attribute.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> WaitingOperatingTime
        {
            get
            {
                // Returns the stored time, which may be null.
                return _WaitingOperatingTime;
            }
            set
            {
                ReportPropertyChanging("WaitingOperatingTime");
                // Nullable time that passes through SetValidValue unchanged. It is not tied to
                // WaitingApplicationTime.
                _WaitingOperatingTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WaitingOperatingTime");
                ReportPropertyChanged("WaitingOperatingTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _WaitingOperatingTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> WaitingType
        {
            get
            {
                return _WaitingType;
            }
            set
            {
                ReportPropertyChanging("WaitingType");
                // Nullable byte. Nothing here ties it to WaitingApplicationTime or
                // WaitingOperatingTime, so callers set all three.
                _WaitingType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WaitingType");
                ReportPropertyChanged("WaitingType");
            }
        }
        private global::System.Nullable<global::System.Byte> _WaitingType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrderItem2Notes_CustomerOrderItems", "CustomerOrderItem2Notes")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CustomerOrderItem2Notes> CustomerOrderItem2Notes
        {
            get
            {
                // The relationship name matches the first assembly-level attribute, which gives
                // each note row zero or one CustomerOrderItem and each item many notes.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem2Notes>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2Notes_CustomerOrderItems", "CustomerOrderItem2Notes");
            }
            set
            {
                // A null assignment is skipped, so the existing collection stays. To empty it, use
                // the collection's own methods.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem2Notes>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2Notes_CustomerOrderItems", "CustomerOrderItem2Notes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderItem2Discounts_CustomerOrderItems", "OrderItem2Discounts")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<OrderItem2Discounts> OrderItem2Discounts
        {
            get
            {
                // Matches the second assembly-level attribute: zero or one item per discount row,
                // many discount rows per item.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderItem2Discounts>("PelbeRex_DevelopeModel.FK_OrderItem2Discounts_CustomerOrderItems", "OrderItem2Discounts");
            }
            set
            {
                // A null assignment is skipped. Only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderItem2Discounts>("PelbeRex_DevelopeModel.FK_OrderItem2Discounts_CustomerOrderItems", "OrderItem2Discounts", value);
                }
            }
        }
    }
}
