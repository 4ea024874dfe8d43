/*
 * Models one SellerReturnOrder row as an Entity Framework EntityObject keyed by UniqueId, holding
 * a SerialNo and the Guid of its SellerOrder. Scalar setters wrap each write in partial Changing
 * and Changed hooks around ReportPropertyChanging and ReportPropertyChanged, and only the key
 * compares before writing. SellerOrder and SellerOrderReference read the same relationship,
 * FK_SellerReturnOrders_Orders, once as the related entity and once as its EntityReference.
 * SellerReturnOrderItems is the collection end of FK_SellerReturnOrderItems_SellerReturnOrders,
 * whose other end SellerReturnOrderItem.SellerReturnOrder reads.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体类型
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="SellerReturnOrder")]
    public partial class SellerReturnOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 SellerReturnOrder 对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        /// <param name="serialNo">退货单号类型 String 的初始值。</param>
        /// <param name="sellerOrderId">派单号类型 Guid 的初始值。</param>
        public static SellerReturnOrder CreateSellerReturnOrder(global::System.Guid uniqueId, global::System.String serialNo, global::System.Guid sellerOrderId)
        {
            // All three arguments feed non-nullable properties; a null serialNo makes the SerialNo
            // setter throw ConstraintException. Only the SellerOrderId value is set, not the
            // SellerOrder navigation.
            SellerReturnOrder sellerReturnOrder = new SellerReturnOrder();
            sellerReturnOrder.UniqueId = uniqueId;
            sellerReturnOrder.SerialNo = serialNo;
            sellerReturnOrder.SellerOrderId = sellerOrderId;
            return sellerReturnOrder;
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
                // Reassigning an equal Guid skips the body, so no hooks run and the state manager
                // sees no key edit; any other value runs the full sequence.
                if (this._UniqueId != value)
                {
                    this.OnUniqueIdChanging(value);
                    // Reported before the write so a tracking state manager can capture the
                    // original key.
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                    this.OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SerialNo
        {
            get
            {
                return this._SerialNo;
            }
            set
            {
                this.OnSerialNoChanging(value);
                this.ReportPropertyChanging("SerialNo");
                // isNullable false: null throws ConstraintException before _SerialNo is written,
                // so the previous serial number stays.
                this._SerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialNo");
                this.ReportPropertyChanged("SerialNo");
                this.OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid SellerOrderId
        {
            get
            {
                return this._SellerOrderId;
            }
            set
            {
                // Without a guard, assigning the same Guid again still reports a change to
                // SellerOrderId.
                this.OnSellerOrderIdChanging(value);
                this.ReportPropertyChanging("SellerOrderId");
                // Stores only the Guid; this setter does not update the SellerOrder navigation,
                // which describes the same link through the relationship manager.
                this._SellerOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderId");
                this.ReportPropertyChanged("SellerOrderId");
                this.OnSellerOrderIdChanged();
            }
        }
        private global::System.Guid _SellerOrderId;
        partial void OnSellerOrderIdChanging(global::System.Guid value);
        partial void OnSellerOrderIdChanged();
        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrders_Orders", "SellerOrder")]
        public SellerOrder SellerOrder
        {
            get
            {
                // Returns the Value of the association's EntityReference; it holds the order only
                // once that entity is in memory for this relationship, for example after
                // SellerOrderReference.Load().
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerOrder").Value;
            }
            // Assigning Value relates this return order to the given order, and assigning null
            // removes the current link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrder> SellerOrderReference
        {
            get
            {
                // Same EntityReference the SellerOrder property reads through, exposed for Load,
                // IsLoaded and EntityKey; Browsable(false) hides it from property grids while
                // DataMember keeps it in DataContract serialization.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerOrder");
            }
            set
            {
                // Null is ignored; a non-null reference, such as one restored during
                // deserialization, is connected through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrderItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerReturnOrderItem> SellerReturnOrderItems
        {
            get
            {
                // Items added here and an item's SellerReturnOrder set to this order describe the
                // same association, FK_SellerReturnOrderItems_SellerReturnOrders, read from
                // opposite ends; the string names must match those used in SellerReturnOrderItem.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerReturnOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrderItem");
            }
            set
            {
                // Null leaves the existing collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerReturnOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_SellerReturnOrders", "SellerReturnOrderItem", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
