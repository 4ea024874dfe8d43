/*
 * Models one SellerReturnOrderItem row as an Entity Framework EntityObject keyed by UniqueId,
 * storing a Quantity, a Price kept as a String, and the Guids of its SellerReturnOrder and
 * SellerOrderItem. Each scalar setter runs a Changing hook, ReportPropertyChanging, SetValidValue,
 * the write, ReportPropertyChanged and a Changed hook; only the key is guarded by an equality
 * check. Two single-valued navigations pair an entity property with an EntityReference property:
 * SellerOrderItem through FK_SellerReturnOrderItems_OrderItems and SellerReturnOrder through
 * FK_SellerReturnOrderItems_SellerReturnOrders, the association whose collection end is
 * SellerReturnOrder.SellerReturnOrderItems. DataContract with IsReference set keeps object
 * identity when the item and its related entities serialize in one graph, so cycles between them
 * are written once.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体类型
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="SellerReturnOrderItem")]
    public partial class SellerReturnOrderItem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 SellerReturnOrderItem 对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        /// <param name="sellerReturnOrderId">返货单Id的初始值。</param>
        /// <param name="sellerOrderItemId">SellerOrderItemId 的初始值。</param>
        /// <param name="quantity">退货数量类型 Int32 的初始值。</param>
        /// <param name="price">退货单明细价格类型 String 的初始值。</param>
        public static SellerReturnOrderItem CreateSellerReturnOrderItem(global::System.Guid uniqueId, global::System.Guid sellerReturnOrderId, global::System.Guid sellerOrderItemId, global::System.Int32 quantity, global::System.String price)
        {
            // Every argument feeds a non-nullable property, but only price can be null, and a null
            // price makes the Price setter throw ConstraintException before the item is returned.
            SellerReturnOrderItem sellerReturnOrderItem = new SellerReturnOrderItem();
            sellerReturnOrderItem.UniqueId = uniqueId;
            // Only the Guids are set; neither navigation property is assigned, so the factory
            // attaches no related entity object to this instance.
            sellerReturnOrderItem.SellerReturnOrderId = sellerReturnOrderId;
            sellerReturnOrderItem.SellerOrderItemId = sellerOrderItemId;
            // quantity is stored as given; no check rejects zero or negative counts.
            sellerReturnOrderItem.Quantity = quantity;
            sellerReturnOrderItem.Price = price;
            // Returned detached; nothing here attaches it to a context or to the parent return
            // order.
            return sellerReturnOrderItem;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // The key alone compares first: setting a Guid equal to _UniqueId does nothing,
                // while a different one runs the whole notification sequence.
                if (this._UniqueId != value)
                {
                    this.OnUniqueIdChanging(value);
                    // Must run before the write so a tracking state manager can capture the key's
                    // original value.
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    // Follows the write, so the state manager and PropertyChanged listeners see
                    // the new key.
                    this.ReportPropertyChanged("UniqueId");
                    this.OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial method declared without a body; in C# an unimplemented partial void method is a
        /// no-op and its calls are dropped.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid SellerReturnOrderId
        {
            get
            {
                return this._SellerReturnOrderId;
            }
            set
            {
                // The Changing hook gets the incoming Guid while _SellerReturnOrderId still holds
                // the old value.
                this.OnSellerReturnOrderIdChanging(value);
                this.ReportPropertyChanging("SellerReturnOrderId");
                // Stores the Guid only; the SellerReturnOrder navigation below is a separate path
                // to the same link and is not updated by this setter.
                this._SellerReturnOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerReturnOrderId");
                this.ReportPropertyChanged("SellerReturnOrderId");
                this.OnSellerReturnOrderIdChanged();
            }
        }
        private global::System.Guid _SellerReturnOrderId;
        partial void OnSellerReturnOrderIdChanging(global::System.Guid value);
        partial void OnSellerReturnOrderIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid SellerOrderItemId
        {
            get
            {
                return this._SellerOrderItemId;
            }
            set
            {
                this.OnSellerOrderItemIdChanging(value);
                this.ReportPropertyChanging("SellerOrderItemId");
                // Same pattern for the order item link: the Guid is stored without touching the
                // SellerOrderItem navigation.
                this._SellerOrderItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderItemId");
                this.ReportPropertyChanged("SellerOrderItemId");
                this.OnSellerOrderItemIdChanged();
            }
        }
        private global::System.Guid _SellerOrderItemId;
        partial void OnSellerOrderItemIdChanging(global::System.Guid value);
        partial void OnSellerOrderItemIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this.OnQuantityChanging(value);
                this.ReportPropertyChanging("Quantity");
                // Int32 with no range check; any value, including 0 or a negative count, passes
                // SetValidValue unchanged.
                this._Quantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Quantity");
                this.ReportPropertyChanged("Quantity");
                this.OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this.OnPriceChanging(value);
                this.ReportPropertyChanging("Price");
                // isNullable false: a null Price throws ConstraintException after OnPriceChanging
                // and ReportPropertyChanging have run, leaving _Price unchanged. Only null is
                // checked; the text is not parsed or required to look like a number.
                this._Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Price");
                this.ReportPropertyChanged("Price");
                this.OnPriceChanged();
            }
        }
        private global::System.String _Price;
        partial void OnPriceChanging(global::System.String value);
        partial void OnPriceChanged();
        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrderItems_OrderItems", "SellerOrderItem")]
        public SellerOrderItem SellerOrderItem
        {
            get
            {
                // Reads Value from the EntityReference for FK_SellerReturnOrderItems_OrderItems;
                // it holds the order item only once that entity is in memory for this
                // relationship, for instance after SellerOrderItemReference.Load().
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerOrderItem").Value;
            }
            // Assigning Value links this item to the given order item; null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerOrderItem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrderItem> SellerOrderItemReference
        {
            get
            {
                // Exposes the same EntityReference for Load, IsLoaded and EntityKey;
                // Browsable(false) keeps it off property grids, and DataMember includes it in
                // DataContract serialization.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerOrderItem");
            }
            set
            {
                // Null is ignored; a non-null reference is connected with
                // InitializeRelatedReference, as when the object graph is deserialized.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerOrderItem", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrder")]
        public SellerReturnOrder SellerReturnOrder
        {
            get
            {
                // Reads the single-valued end of FK_SellerReturnOrderItems_SellerReturnOrders; the
                // association and role strings must match those SellerReturnOrder uses for its
                // SellerReturnOrderItems collection.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrder").Value;
            }
            // Assigning a return order here relates the item to it, and that order's
            // SellerReturnOrderItems collection reflects the same link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerReturnOrder> SellerReturnOrderReference
        {
            get
            {
                // Reference form of the SellerReturnOrder property above, over the same
                // association and role.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrder");
            }
            set
            {
                // Null assignments are dropped; only a non-null reference reaches
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrder", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
