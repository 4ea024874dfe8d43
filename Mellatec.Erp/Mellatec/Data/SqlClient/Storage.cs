/*
 * Models one storage record as an Entity Framework EntityObject, holding an Int64 key, a parent
 * warehouse id, name and code strings, a sort order, an optional default website id and remark,
 * creation and modification audit fields, a deletion state byte and a GUID. Every scalar setter
 * writes in the same order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That order
 * lets a tracking ObjectContext and any PropertyChanged listeners see each write. CreateStorage
 * fills the required properties through those same setters, so its arguments face the same checks.
 * Related product stocks, new locations, zones and the owning warehouse are reached through the
 * RelationshipManager, looked up by association and role name strings.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// 仓储
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Storage")]
    public partial class Storage : EntityObject {
        /// <summary>
        /// 创建新的 Storage 对象。
        /// </summary>
        /// <param name="storageId">初始化 StorageId 属性。</param>
        /// <param name="warehouseId">初始化 WarehouseId 属性。</param>
        /// <param name="storageName">初始化 StorageName 属性。</param>
        /// <param name="storageCode">初始化 StorageCode 属性。</param>
        /// <param name="sortOrder">初始化 SortOrder 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="createdById">初始化 CreatedById 属性。</param>
        /// <param name="createdByName">初始化 CreatedByName 属性。</param>
        /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
        /// <param name="modifiedById">初始化 ModifiedById 属性。</param>
        /// <param name="modifiedByName">初始化 ModifiedByName 属性。</param>
        /// <param name="deletionStateCode">初始化 DeletionStateCode 属性。</param>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        public static Storage CreateStorage(global::System.Int64 storageId, global::System.Int32 warehouseId, global::System.String storageName, global::System.String storageCode, global::System.Int64 sortOrder, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId) {
            // Builds the entity without adding it to any context, so the caller still has to add
            // or attach it before it is saved. Only non-nullable properties are parameters here,
            // so DefaultWebsiteId and Remark start as null and must be set afterwards if wanted.
            Storage storage = new Storage();
            // Goes through the key setter's equality check. The field starts at 0, so storageId 0
            // writes nothing and reports nothing, while storageId 5 reports a change from 0 to 5.
            storage.StorageId = storageId;
            storage.WarehouseId = warehouseId;
            // StorageName, StorageCode, CreatedByName and ModifiedByName reject null in their
            // setters. A null for any of them throws partway through this method, and no Storage
            // is returned.
            storage.StorageName = storageName;
            storage.StorageCode = storageCode;
            storage.SortOrder = sortOrder;
            storage.CreatedOn = createdOn;
            storage.CreatedById = createdById;
            storage.CreatedByName = createdByName;
            storage.ModifiedOn = modifiedOn;
            storage.ModifiedById = modifiedById;
            storage.ModifiedByName = modifiedByName;
            storage.DeletionStateCode = deletionStateCode;
            storage.UniqueId = uniqueId;
            return storage;
        }
        #region 基元属性
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StorageId {
            get {
                return _StorageId;
            }
            set {
                // Only the key setter compares before writing. Assigning the current key again
                // skips both hooks and both change reports entirely, while any other value goes
                // through the full notification sequence.
                if (_StorageId != value) {
                    OnStorageIdChanging(value);
                    // Must run before the field is overwritten so the change tracker can capture
                    // the value held before the change; reporting only after the write would leave
                    // the tracker without the old value.
                    ReportPropertyChanging("StorageId");
                    // The Int64 overload has nothing to reject, so the value is stored exactly as
                    // passed.
                    _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                    ReportPropertyChanged("StorageId");
                    OnStorageIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, 0 on a new instance until the setter or the factory
        /// assigns it.
        /// </summary>
        private global::System.Int64 _StorageId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 StorageId 属性值之前发生
        /// </summary>
        partial void OnStorageIdChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 StorageId 属性值之后发生
        /// </summary>
        partial void OnStorageIdChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId {
            get {
                return _WarehouseId;
            }
            set {
                // Non-key setters have no equality check, so assigning the same WarehouseId again
                // still runs both partial hooks and both change reports.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Held as Int32, while the storage key and the audit ids are Int64.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 WarehouseId 属性值之前发生
        /// </summary>
        partial void OnWarehouseIdChanging(global::System.Int32 value);
    
        /// <summary>
        /// 在更改 WarehouseId 属性值之后发生
        /// </summary>
        partial void OnWarehouseIdChanged();
        #endregion
        
        /// <summary>
        /// 库位变更时默认网站
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DefaultWebsiteId {
            get {
                return _DefaultWebsiteId;
            }
            set {
                // Null is a valid value here and is stored as is; the Nullable<Int32> overload of
                // SetValidValue lets it through.
                OnDefaultWebsiteIdChanging(value);
                ReportPropertyChanging("DefaultWebsiteId");
                _DefaultWebsiteId = StructuralObject.SetValidValue(value, "DefaultWebsiteId");
                ReportPropertyChanged("DefaultWebsiteId");
                OnDefaultWebsiteIdChanged();
            }
        }
        private Nullable<global::System.Int32> _DefaultWebsiteId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 DefaultWebsiteId 属性值之前发生
        /// </summary>
        partial void OnDefaultWebsiteIdChanging(Nullable<global::System.Int32> value);
    
        /// <summary>
        /// 在更改 DefaultWebsiteId 属性值之后发生
        /// </summary>
        partial void OnDefaultWebsiteIdChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StorageName {
            get {
                return _StorageName;
            }
            set {
                OnStorageNameChanging(value);
                ReportPropertyChanging("StorageName");
                // The false argument marks the value as non-nullable. A null name makes
                // SetValidValue throw after ReportPropertyChanging has already run but before the
                // field is written or ReportPropertyChanged fires, so the previous name stays in
                // place.
                _StorageName = StructuralObject.SetValidValue(value, false, "StorageName");
                ReportPropertyChanged("StorageName");
                OnStorageNameChanged();
            }
        }
        private global::System.String _StorageName;
        #region 分部方法
    
        /// <summary>
        /// 在更改 StorageName 属性值之前发生
        /// </summary>
        partial void OnStorageNameChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 StorageName 属性值之后发生
        /// </summary>
        partial void OnStorageNameChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StorageCode {
            get {
                return _StorageCode;
            }
            set {
                OnStorageCodeChanging(value);
                ReportPropertyChanging("StorageCode");
                // Same null rejection as StorageName. The check is only for null, so an empty
                // string is accepted.
                _StorageCode = StructuralObject.SetValidValue(value, false, "StorageCode");
                ReportPropertyChanged("StorageCode");
                OnStorageCodeChanged();
            }
        }
        private global::System.String _StorageCode;
        #region 分部方法
    
        /// <summary>
        /// 在更改 StorageCode 属性值之前发生
        /// </summary>
        partial void OnStorageCodeChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 StorageCode 属性值之后发生
        /// </summary>
        partial void OnStorageCodeChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder {
            get {
                return _SortOrder;
            }
            set {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // Any Int64 passes, including zero and negative values.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        #region 分部方法
    
        /// <summary>
        /// 在更改 SortOrder 属性值之前发生
        /// </summary>
        partial void OnSortOrderChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 SortOrder 属性值之后发生
        /// </summary>
        partial void OnSortOrderChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark {
            get {
                return _Remark;
            }
            set {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // true here, unlike the name and code properties, so Remark may be cleared to
                // null.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        #region 分部方法
    
        /// <summary>
        /// 在更改 Remark 属性值之前发生
        /// </summary>
        partial void OnRemarkChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 Remark 属性值之后发生
        /// </summary>
        partial void OnRemarkChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Stored as passed, with whatever DateTimeKind the caller supplied; the setter
                // does no time zone conversion.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        #region 分部方法
    
        /// <summary>
        /// 在更改 CreatedOn 属性值之前发生
        /// </summary>
        partial void OnCreatedOnChanging(global::System.DateTime value);
    
        /// <summary>
        /// 在更改 CreatedOn 属性值之后发生
        /// </summary>
        partial void OnCreatedOnChanged();
        #endregion
        
        /// <summary>
        /// 创建人Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById {
            get {
                return _CreatedById;
            }
            set {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        #region 分部方法
    
        /// <summary>
        /// 在更改 CreatedById 属性值之前发生
        /// </summary>
        partial void OnCreatedByIdChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 CreatedById 属性值之后发生
        /// </summary>
        partial void OnCreatedByIdChanged();
        #endregion
        
        /// <summary>
        /// 创建人名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The creator's name is required like StorageName, so null throws here.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        #region 分部方法
    
        /// <summary>
        /// 在更改 CreatedByName 属性值之前发生
        /// </summary>
        partial void OnCreatedByNameChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 CreatedByName 属性值之后发生
        /// </summary>
        partial void OnCreatedByNameChanged();
        #endregion
        
        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn, ModifiedById and ModifiedByName are plain setters. Nothing in this
                // class refreshes them when other properties change, so whoever edits a storage
                // has to set them too.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        #region 分部方法
    
        /// <summary>
        /// 在更改 ModifiedOn 属性值之前发生
        /// </summary>
        partial void OnModifiedOnChanging(global::System.DateTime value);
    
        /// <summary>
        /// 在更改 ModifiedOn 属性值之后发生
        /// </summary>
        partial void OnModifiedOnChanged();
        #endregion
        
        /// <summary>
        /// 修改人Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        #region 分部方法
    
        /// <summary>
        /// 在更改 ModifiedById 属性值之前发生
        /// </summary>
        partial void OnModifiedByIdChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 ModifiedById 属性值之后发生
        /// </summary>
        partial void OnModifiedByIdChanged();
        #endregion
        
        /// <summary>
        /// 修改人名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Null throws here, so a modifier name has to be supplied even when only the id is
                // known.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        #region 分部方法
    
        /// <summary>
        /// 在更改 ModifiedByName 属性值之前发生
        /// </summary>
        partial void OnModifiedByNameChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 ModifiedByName 属性值之后发生
        /// </summary>
        partial void OnModifiedByNameChanged();
        #endregion
        
        /// <summary>
        /// 删除标记
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is accepted; the setter does not restrict it to
                // particular codes.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        #region 分部方法
    
        /// <summary>
        /// 在更改 DeletionStateCode 属性值之前发生
        /// </summary>
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
    
        /// <summary>
        /// 在更改 DeletionStateCode 属性值之后发生
        /// </summary>
        partial void OnDeletionStateCodeChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Not part of the key, so, unlike StorageId, assigning the same GUID again still
                // reports a change.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 UniqueId 属性值之前发生
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
    
        /// <summary>
        /// 在更改 UniqueId 属性值之后发生
        /// </summary>
        partial void OnUniqueIdChanged();
        #endregion
        
        #endregion
    
        #region 导航属性
        /// <summary>
        /// 没有可用的 XmlDoc 文档
        /// 没有文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ProductStocks_Storages", "ProductStock")]
        public EntityCollection<ProductStock> ProductStocks {
            get {
                // Asks the RelationshipManager for the collection of this association and role,
                // which it creates on first access. The full association name and the role name
                // must match the entity model exactly, because they are the lookup key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductStock>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "ProductStock");
            }
            set { 
                // Null is ignored rather than clearing the collection. A non-null collection is
                // handed to InitializeRelatedCollection, which is how a collection restored by
                // data contract deserialization, via the DataMember attribute, gets installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductStock>("PelbeRex_DevelopeModel.FK_ProductStocks_Storages", "ProductStock", value);
                }
            }
        }
        
        /// <summary>
        /// 没有可用的 XmlDoc 文档
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StorageNewLocations_Storages", "StorageNewLocation")]
        public EntityCollection<StorageNewLocation> StorageNewLocations {
            get {
                // Same lookup as ProductStocks, keyed by the new-location association and its
                // StorageNewLocation role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "StorageNewLocation");
            }
            set {
                // As with the other collection setters, null leaves the existing collection
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StorageNewLocation>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "StorageNewLocation", value);
                }
            }
        }
        
        /// <summary>
        /// 没有可用的 XmlDoc 文档
        /// 没有文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Storages_Storages", "Warehouse")]
        public Warehouse Warehouse {
            get {
                // Returns the Value of the EntityReference for the warehouse role, which is null
                // while no warehouse is attached or loaded for this storage.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Warehouse").Value;
            }
            // Writing Value replaces the related warehouse. Here null does take effect and removes
            // the relationship, unlike the collection setters, which ignore null.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference {
            get {
                // Exposes the EntityReference itself rather than its Value, so callers can load
                // the warehouse explicitly or inspect the reference. Browsable(false) hides it
                // from designers, while DataMember keeps it in data contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Warehouse");
            }
            set {
                // Null is ignored; a non-null reference, such as one produced by deserialization,
                // is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Warehouse", value);
                }
            }
        }

        /// <summary>
        /// 没有可用的 XmlDoc 文档
        /// 没有文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Zones_Storages", "StorageZone")]
        public EntityCollection<StorageZone> StorageZones {
            get {
                // Zones use the same lookup by association and role name as the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StorageZone>("PelbeRex_DevelopeModel.FK_Zones_Storages", "StorageZone");
            }
            set {
                // Null is ignored here too, so StorageZones cannot be cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StorageZone>("PelbeRex_DevelopeModel.FK_Zones_Storages", "StorageZone", value);
                }
            }
        }

        #endregion

    }
}
