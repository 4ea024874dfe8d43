/*
 * Defines the ProductStock entity for the Entity Framework ObjectContext model: a stock count for
 * a product in a warehouse and storage, with creation and modification audit fields, a deletion
 * state code, a lock flag and optional freight cost, price, location and SKU values. Values enter
 * either through CreateProductStock or through the property setters. The setters assign through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so an
 * attached entity's state entry records each change. The Storage and StorageReference properties
 * both reach the related Storage through the same RelationshipManager reference, named by the
 * qualified association and the target role.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// EdmEntityType ties this class to the conceptual type "ProductStock", so the model and this
    /// class must agree on property names. DataContract with IsReference=true serializes object
    /// identity, so a graph that loops back through the Storage navigation does not recurse without
    /// end.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ProductStock")]
    [DataContractAttribute(IsReference=true)]
    public class ProductStock : EntityObject
    {
        /// <summary>
        /// Sets every non-nullable scalar except IsLock, which therefore stays false. SkuID,
        /// FreightCost, LocationId and Price stay null. Each assignment goes through the public
        /// setter, so the checks in SetValidValue apply here too: a null createByName or
        /// modifiedByName throws before the object is returned.
        /// </summary>
        public static ProductStock CreateProductStock(System.Guid id, int warehouseId, System.Guid productUniqueId, int stockQuantity, long storageId, System.DateTime createdOn, long createById, string createByName, System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode)
        {
            ProductStock productStock = new ProductStock();
            productStock.ID = id;
            productStock.WarehouseId = warehouseId;
            productStock.ProductUniqueId = productUniqueId;
            productStock.StockQuantity = stockQuantity;
            productStock.StorageId = storageId;
            productStock.CreatedOn = createdOn;
            productStock.CreateById = createById;
            productStock.CreateByName = createByName;
            productStock.ModifiedOn = modifiedOn;
            productStock.ModifiedById = modifiedById;
            productStock.ModifiedByName = modifiedByName;
            productStock.DeletionStateCode = deletionStateCode;
            return productStock;
        }
        private System.Guid _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The guard makes assigning the current key a no-op. Without it, even a repeated
                // assignment would call ReportPropertyChanging on the key. Entity Framework
                // refuses that on a tracked entity, so it would throw there. For example, setting
                // ID to the Guid it already holds skips both notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _WarehouseId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check. Assigning the same
                // number again, such as 5 over 5, still raises both notifications, and the tracker
                // can mark the column as modified.
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private System.Guid _ProductUniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid ProductUniqueId
        {
            get
            {
                return _ProductUniqueId;
            }
            set
            {
                ReportPropertyChanging("ProductUniqueId");
                _ProductUniqueId = StructuralObject.SetValidValue(value, "ProductUniqueId");
                ReportPropertyChanged("ProductUniqueId");
            }
        }
        private Nullable<System.Guid> _SkuID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.Guid> SkuID
        {
            get
            {
                return _SkuID;
            }
            set
            {
                ReportPropertyChanging("SkuID");
                _SkuID = StructuralObject.SetValidValue(value, "SkuID");
                ReportPropertyChanged("SkuID");
            }
        }
        /// <summary>
        /// A plain int with no range check in the setter, so zero and negative counts are stored as
        /// given.
        /// </summary>
        private int _StockQuantity;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StockQuantity
        {
            get
            {
                return _StockQuantity;
            }
            set
            {
                ReportPropertyChanging("StockQuantity");
                // SetValidValue returns value types unchanged. Any limit on the quantity must come
                // from callers or the database.
                _StockQuantity = StructuralObject.SetValidValue(value, "StockQuantity");
                ReportPropertyChanged("StockQuantity");
            }
        }
        /// <summary>
        /// A separate scalar from the Storage navigation below. Nothing in this class keeps the two
        /// in step.
        /// </summary>
        private long _StorageId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                ReportPropertyChanging("StorageId");
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
            }
        }
        private System.DateTime _CreatedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private long _CreateById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                ReportPropertyChanging("CreateById");
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
            }
        }
        private string _CreateByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                ReportPropertyChanging("CreateByName");
                // Passing false marks the string as non-nullable. SetValidValue throws a
                // ConstraintException on null, and in that case ReportPropertyChanged is not
                // reached after ReportPropertyChanging has already run.
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
            }
        }
        private System.DateTime _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private long _ModifiedById;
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
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Same non-null rule as CreateByName. A null name throws, and the field keeps its
                // old value.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// The byte type bounds the stored code to 0 through 255. The class gives no meaning to
        /// particular codes.
        /// </summary>
        private byte _DeletionStateCode;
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
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Storage out of XML and SOAP output. DataMember
        /// still includes it in data-contract serialization, where IsReference handles the cycle.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ProductStocks_Storages", "Storage")]
        public Storage Storage
        {
            get
            {
                // Returns the Value of the related reference. This is null when nothing is related
                // or the Storage has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "Storage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "Storage").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can Load it, check IsLoaded or read the
        /// EntityKey without touching Value. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Storage> StorageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "Storage");
            }
            set
            {
                // A null assignment is ignored and the current reference stays. A non-null one is
                // handed to InitializeRelatedReference, the path used when a deserialized
                // reference is attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "Storage", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FreightCost
        {
            get
            {
                return _FreightCost;
            }
            set
            {
                // Nullable decimal: null is accepted and stored as null.
                ReportPropertyChanging("FreightCost");
                _FreightCost = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FreightCost");
                ReportPropertyChanged("FreightCost");
            }
        }
        /// <summary>
        /// The backing field follows its property here. Member order does not matter to the
        /// compiler or the model.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _FreightCost;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsLock
        {
            get
            {
                return _IsLock;
            }
            // Non-nullable in the model but not set by CreateProductStock, so a newly created row
            // carries false unless assigned.
            set
            {
                ReportPropertyChanging("IsLock");
                _IsLock = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsLock");
                ReportPropertyChanged("IsLock");
            }
        }
        private global::System.Boolean _IsLock;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LocationId
        {
            get
            {
                return _LocationId;
            }
            // An optional long that sits beside the required StorageId. Null means no value.
            set
            {
                ReportPropertyChanging("LocationId");
                _LocationId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LocationId");
                ReportPropertyChanged("LocationId");
            }
        }
        private global::System.Nullable<global::System.Int64> _LocationId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Null passes through SetValidValue unchanged, so the column can be cleared.
                ReportPropertyChanging("Price");
                _Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Price;
    }
}
