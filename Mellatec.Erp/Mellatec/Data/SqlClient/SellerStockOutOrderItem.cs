/*
 * Represents one item of a stock-out order as an Entity Framework entity object. It holds the ids
 * of the stock-out order and of the seller order item, the product, a quantity, an optional remark
 * and a unique id. Every scalar setter passes its value through StructuralObject.SetValidValue and
 * wraps the store in ReportPropertyChanging and ReportPropertyChanged, so the object context's
 * change tracker sees each assignment. The parent SellerStockOutOrder is not kept in a field: both
 * navigation properties resolve it on each access through the entity's RelationshipManager, using
 * the same relationship name and role.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write a shared object once and refer
    /// back to it, since an item and its order can reach each other through the navigation
    /// property.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerStockOutOrderItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SellerStockOutOrderItem : EntityObject
    {
        /// <summary>
        /// Write these fields only through the properties below; assigning a field directly skips
        /// both the null checks and the change reporting.
        /// </summary>
        private long _ItemId;
        private long _SellerStockOutOrderId;
        private long _SellerOrderItemId;
        private System.Guid _ProductId;
        private int _Quantity;
        private string _Remark;
        private System.Guid _UniqueId;
        
        /// <summary>
        /// Builds a detached item with every non-nullable scalar set and leaves Remark null. Each
        /// value runs through its property setter, so the same validation and change events apply
        /// as for any later assignment.
        /// </summary>
        public static SellerStockOutOrderItem CreateSellerStockOutOrderItem(long itemId, long sellerStockOutOrderId, long sellerOrderItemId, System.Guid productId, int quantity, System.Guid uniqueId)
        {
            return new SellerStockOutOrderItem()
            {
                ItemId = itemId,
                SellerStockOutOrderId = sellerStockOutOrderId,
                SellerOrderItemId = sellerOrderItemId,
                ProductId = productId,
                Quantity = quantity,
                UniqueId = uniqueId,
            };
        }
        /// <summary>
        /// ItemId is the entity key: assigning the current value again does nothing, while a real
        /// change goes through ReportPropertyChanging, where Entity Framework rejects key edits on
        /// an entity it already tracks as unchanged or modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                if (this._ItemId != value)
                {
                    this.ReportPropertyChanging("ItemId");
                    this._ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    this.ReportPropertyChanged("ItemId");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long SellerStockOutOrderId
        {
            get
            {
                return this._SellerStockOutOrderId;
            }
            // Unlike the key setter, this one raises the changing and changed notifications even
            // when the new value equals the old one.
            set
            {
                this.ReportPropertyChanging("SellerStockOutOrderId");
                this._SellerStockOutOrderId = StructuralObject.SetValidValue(value, "SellerStockOutOrderId");
                this.ReportPropertyChanged("SellerStockOutOrderId");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long SellerOrderItemId
        {
            get
            {
                return this._SellerOrderItemId;
            }
            set
            {
                this.ReportPropertyChanging("SellerOrderItemId");
                this._SellerOrderItemId = StructuralObject.SetValidValue(value, "SellerOrderItemId");
                this.ReportPropertyChanged("SellerOrderItemId");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                this.ReportPropertyChanging("ProductId");
                this._ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            // SetValidValue does no range check on an int, so zero and negative quantities are
            // stored as given.
            set
            {
                this.ReportPropertyChanging("Quantity");
                this._Quantity = StructuralObject.SetValidValue(value, "Quantity");
                this.ReportPropertyChanged("Quantity");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            // The true flag lets SetValidValue accept null; the string setters that pass false
            // throw on null instead.
            set
            {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// Reads or replaces the parent order through the EntityReference's Value, not a stored
        /// field; setting null removes the item's link to its order. It is left out of XML and SOAP
        /// serialization but kept for data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrder")]
        public SellerStockOutOrder SellerStockOutOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerStockOutOrder>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerStockOutOrder>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SellerStockOutOrder> SellerStockOutOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerStockOutOrder>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrder");
            }
            // A null assignment is ignored and the current reference stays in place; a non-null
            // one is bound to this entity under the same relationship and role.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerStockOutOrder>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrder", value);
                }
            }
        }
    }
}
