/*
 * Defines an Entity Framework entity for one row of the stock-in order detail table, mapped by its
 * Edm attributes to the StockInOrderDetail type of the PelbeRex_DevelopeModel model. Each scalar
 * property keeps its value in a private backing field and wraps every write in
 * ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base and any ObjectContext
 * tracking the instance see the edit. StructuralObject.SetValidValue enforces the nullability each
 * attribute declares. Three pairs of navigation properties reach the related Good, PurchaseItem
 * and StockInOrder through the relationship manager: one member of each pair returns the entity,
 * the other the EntityReference. The static factory builds a detached instance with every
 * non-nullable column filled.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 入库单明细表
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockInOrderDetail")]
    public partial class StockInOrderDetail : EntityObject
    {
        /// <summary>
        /// Create a new StockInOrderDetail object.
        /// </summary>
        /// <param name="orderDetailsId">Initial value of the OrderDetailsId property.</param>
        /// <param name="stockInOrderId">Initial value of the StockInOrderId property.</param>
        /// <param name="goodName">Initial value of the GoodName property.</param>
        /// <param name="goodId">Initial value of the GoodId property.</param>
        /// <param name="purchaseItemId">Initial value of the PurchaseItemId property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StockInOrderDetail CreateStockInOrderDetail(long orderDetailsId, long stockInOrderId, global::System.String goodName, long goodId, long purchaseItemId, int quantity, global::System.DateTime createdOn, long createdById, global::System.String createdByName, global::System.DateTime modifiedOn, long modifiedById, global::System.String modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Each assignment below goes through the public setter rather than the backing field,
            // so change notifications fire and SetValidValue checks run. A null goodName,
            // createdByName or modifiedByName makes its setter throw a ConstraintException before
            // the object is returned. Remark is the only scalar column not set here, so a new
            // detail starts with a null remark.
            StockInOrderDetail stockInOrderDetail = new StockInOrderDetail();
            stockInOrderDetail.OrderDetailsId = orderDetailsId;
            stockInOrderDetail.StockInOrderId = stockInOrderId;
            stockInOrderDetail.GoodName = goodName;
            stockInOrderDetail.GoodId = goodId;
            stockInOrderDetail.PurchaseItemId = purchaseItemId;
            stockInOrderDetail.Quantity = quantity;
            stockInOrderDetail.CreatedOn = createdOn;
            stockInOrderDetail.CreatedById = createdById;
            stockInOrderDetail.CreatedByName = createdByName;
            stockInOrderDetail.ModifiedOn = modifiedOn;
            stockInOrderDetail.ModifiedById = modifiedById;
            stockInOrderDetail.ModifiedByName = modifiedByName;
            stockInOrderDetail.DeletionStateCode = deletionStateCode;
            stockInOrderDetail.UniqueId = uniqueId;
            // The instance is created with new and is not attached to any ObjectContext; the
            // caller has to add it to a context before the context will track or save it.
            return stockInOrderDetail;
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrderDetailsId
        {
            get
            {
                return _OrderDetailsId;
            }
            set
            {
                // Only this key setter compares before reporting. Assigning the value it already
                // holds does nothing and raises no change events. A new object starts with the
                // field at 0, so CreateStockInOrderDetail(0, ...) leaves the key at 0 without any
                // report, while passing 42 reports exactly one Changing/Changed pair.
                if (_OrderDetailsId != value)
                {
                    // Changing is reported before the field is overwritten and Changed after it,
                    // so listeners and the change tracker can still read the old value during the
                    // first call. The same order is used in every setter of this class.
                    this.ReportPropertyChanging("OrderDetailsId");
                    this._OrderDetailsId = StructuralObject.SetValidValue(value, "OrderDetailsId");
                    this.ReportPropertyChanged("OrderDetailsId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. EntityKeyProperty=true marks OrderDetailsId as the
        /// value the context uses to identify this row.
        /// </summary>
        private long _OrderDetailsId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long StockInOrderId
        {
            get
            {
                return _StockInOrderId;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check. Every assignment is
                // reported to the change tracker, even one that repeats the current value. All
                // non-key setters in this class behave the same way.
                this.ReportPropertyChanging("StockInOrderId");
                this._StockInOrderId = StructuralObject.SetValidValue(value, "StockInOrderId");
                this.ReportPropertyChanged("StockInOrderId");
            }
        }
        /// <summary>
        /// Plain long id of the owning stock-in order. The StockInOrder navigation property further
        /// down reaches the related object through the relationship manager instead of this field.
        /// </summary>
        private long _StockInOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GoodName
        {
            get
            {
                return _GoodName;
            }
            set
            {
                this.ReportPropertyChanging("GoodName");
                // The false argument makes SetValidValue throw a ConstraintException for null,
                // matching IsNullable=false. This happens before the field changes, but after the
                // Changing report has already been made.
                this._GoodName = StructuralObject.SetValidValue(value, false, "GoodName");
                this.ReportPropertyChanged("GoodName");
            }
        }
        private global::System.String _GoodName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long GoodId
        {
            get
            {
                return _GoodId;
            }
            set
            {
                this.ReportPropertyChanging("GoodId");
                // For a non-nullable value type, SetValidValue returns the value unchanged. Any
                // long is stored as given.
                this._GoodId = StructuralObject.SetValidValue(value, "GoodId");
                this.ReportPropertyChanged("GoodId");
            }
        }
        private long _GoodId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long PurchaseItemId
        {
            get
            {
                return _PurchaseItemId;
            }
            set
            {
                this.ReportPropertyChanging("PurchaseItemId");
                // Stored as given, like GoodId. The PurchaseItem navigation property reads the
                // related purchase item separately.
                this._PurchaseItemId = StructuralObject.SetValidValue(value, "PurchaseItemId");
                this.ReportPropertyChanged("PurchaseItemId");
            }
        }
        private long _PurchaseItemId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                this.ReportPropertyChanging("Quantity");
                // No range check is applied, so zero or negative quantities are stored as passed.
                // Being an int, the value is limited to -2147483648 through 2147483647.
                this._Quantity = StructuralObject.SetValidValue(value, "Quantity");
                this.ReportPropertyChanged("Quantity");
            }
        }
        private int _Quantity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // The true argument lets null through, matching IsNullable=true. Remark is the
                // only scalar column of this class that accepts null.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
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
                this.ReportPropertyChanging("CreatedOn");
                // Nothing here fills in the timestamp. An instance built with new instead of the
                // factory keeps default(DateTime) until a caller sets it.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("CreatedById");
                // Stored as given. The creator and modifier ids are long on this entity.
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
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
                this.ReportPropertyChanging("CreatedByName");
                // The false argument rejects null, just as GoodName and ModifiedByName do.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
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
                this.ReportPropertyChanging("ModifiedOn");
                // Set only by callers. No setter here updates ModifiedOn when another property
                // changes.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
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
                this.ReportPropertyChanging("ModifiedByName");
                // The null check matches CreatedByName: a null value throws before the field
                // changes.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("DeletionStateCode");
                // A byte, so any value from 0 to 255 is accepted without further checks.
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("UniqueId");
                // The Guid is taken as given from the caller or the factory. This class never
                // generates one.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_Goods", "Good")]
        public Good Good
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this
            // entity-valued property. DataMember still includes it for DataContract serialization,
            // where IsReference=true on the class keeps shared and circular references intact.
            get
            {
                // Looks up the EntityReference for association FK_StockInOrderDetails_Goods, role
                // Good, on every call and returns its Value. The value is null when no Good is set
                // or loaded. The association and role strings must match the model exactly for the
                // lookup to find the end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "Good").Value;
            }
            // Assigning Value sets the related Good through the same reference; assigning null
            // clears the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "Good").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Good> GoodReference
        {
            get
            {
                // Returns the EntityReference itself, which lets callers check IsLoaded, call
                // Load, or work with EntityKey without touching the Good entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "Good");
            }
            set
            {
                // A null assignment is silently ignored. A non-null reference is passed to
                // InitializeRelatedReference, which binds that reference object to this entity's
                // relationship manager, as when DataContract deserialization restores
                // GoodReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Good>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "Good", value);
                }
             }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_PurchaseItems", "PurchaseItem")]
        public PurchaseItem PurchaseItem
        {
            get
            {
                // Same pattern as Good, using association FK_StockInOrderDetails_PurchaseItems
                // with role PurchaseItem. The result is null when no purchase item is set or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "PurchaseItem").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "PurchaseItem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<PurchaseItem> PurchaseItemReference
        {
            get
            {
                // Returns the EntityReference for the purchase item association, for IsLoaded,
                // Load or EntityKey access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "PurchaseItem");
            }
            set
            {
                // As with GoodReference, null is ignored and a non-null reference is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_PurchaseItems", "PurchaseItem", value);
                }
             }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_StockInOrders", "StockInOrder")]
        public StockInOrder StockInOrder
        {
            get
            {
                // Returns the owning StockInOrder through association
                // FK_StockInOrderDetails_StockInOrders. It is null when the order is not set or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StockInOrder> StockInOrderReference
        {
            get
            {
                // Returns the EntityReference to the owning order rather than the order itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrder");
            }
            set
            {
                // A null assignment is ignored. Otherwise the given reference is bound to this
                // entity's relationship manager, completing the third navigation pair.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_StockInOrders", "StockInOrder", value);
                }
             }
        }

        #endregion

    }
}
