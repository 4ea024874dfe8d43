/*
 * Models an aisle record as an Entity Framework EntityObject, keyed by an Int64 AisleId and tied
 * to a zone through ZoneId and the StorageZone navigation property, with a collection of floors
 * beneath it. Each scalar setter writes through a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook, so a tracking
 * ObjectContext and PropertyChanged listeners learn of every assignment. CreateStorageAisle builds
 * a detached instance by pushing its arguments through those setters. Only the key setter skips an
 * unchanged value, and the zone and floors are read and replaced through the RelationshipManager.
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
    /// 货架（Isle）
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageAisle")]
    public partial class StorageAisle : EntityObject {
        /// <summary>
        /// 创建新的 StorageAisle 对象。
        /// </summary>
        /// <param name="aisleId">初始化 AisleId 属性。</param>
        /// <param name="zoneId">初始化 ZoneId 属性。</param>
        /// <param name="aisleName">初始化 AisleName 属性。</param>
        /// <param name="aisleCode">初始化 AisleCode 属性。</param>
        /// <param name="sortOrder">初始化 SortOrder 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="createdById">初始化 CreatedById 属性。</param>
        /// <param name="createdByName">初始化 CreatedByName 属性。</param>
        /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
        /// <param name="modifiedById">初始化 ModifiedById 属性。</param>
        /// <param name="modifiedByName">初始化 ModifiedByName 属性。</param>
        /// <param name="deletionStateCode">初始化 DeletionStateCode 属性。</param>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        public static StorageAisle CreateStorageAisle(global::System.Int64 aisleId, global::System.Int64 zoneId, global::System.String aisleName, global::System.String aisleCode, global::System.Int64 sortOrder, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId) {
            // The new aisle is not added to any context here; the caller must add or attach it.
            // Remark is not a parameter and stays null.
            StorageAisle storageAisle = new StorageAisle();
            // The key setter ignores a value equal to the current one. The field starts at 0, so
            // aisleId 0 reports nothing, while aisleId 12 reports a change from 0 to 12.
            storageAisle.AisleId = aisleId;
            // The factory sets only ZoneId; it does not assign the StorageZone navigation
            // property.
            storageAisle.ZoneId = zoneId;
            // AisleName, AisleCode, CreatedByName and ModifiedByName reject null, so a null
            // argument for any of them throws before the method returns.
            storageAisle.AisleName = aisleName;
            storageAisle.AisleCode = aisleCode;
            storageAisle.SortOrder = sortOrder;
            storageAisle.CreatedOn = createdOn;
            storageAisle.CreatedById = createdById;
            storageAisle.CreatedByName = createdByName;
            storageAisle.ModifiedOn = modifiedOn;
            storageAisle.ModifiedById = modifiedById;
            storageAisle.ModifiedByName = modifiedByName;
            storageAisle.DeletionStateCode = deletionStateCode;
            storageAisle.UniqueId = uniqueId;
            return storageAisle;
        }
        #region 基元属性
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AisleId {
            get {
                return _AisleId;
            }
            set {
                // Equality guard on the key: re-assigning the current AisleId skips both partial
                // hooks and both change reports, and only a different value is reported.
                if (_AisleId != value) {
                    OnAisleIdChanging(value);
                    // Called before the field changes so the change tracker can keep the value
                    // held before the write.
                    ReportPropertyChanging("AisleId");
                    // The Int64 overload has nothing to reject and returns the value unchanged.
                    _AisleId = StructuralObject.SetValidValue(value, "AisleId");
                    ReportPropertyChanged("AisleId");
                    OnAisleIdChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field, 0 until assigned.
        /// </summary>
        private global::System.Int64 _AisleId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 AisleId 属性值之前发生
        /// </summary>
        partial void OnAisleIdChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 AisleId 属性值之后发生
        /// </summary>
        partial void OnAisleIdChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ZoneId {
            get {
                return _ZoneId;
            }
            set {
                // No equality check here, so assigning the same zone id again still fires both
                // hooks and both change reports.
                OnZoneIdChanging(value);
                ReportPropertyChanging("ZoneId");
                _ZoneId = StructuralObject.SetValidValue(value, "ZoneId");
                ReportPropertyChanged("ZoneId");
                OnZoneIdChanged();
            }
        }
        /// <summary>
        /// Int64 here, whereas the warehouse id on a storage is Int32.
        /// </summary>
        private global::System.Int64 _ZoneId;
        #region 分部方法
    
        /// <summary>
        /// 在更改 ZoneId 属性值之前发生
        /// </summary>
        partial void OnZoneIdChanging(global::System.Int64 value);
    
        /// <summary>
        /// 在更改 ZoneId 属性值之后发生
        /// </summary>
        partial void OnZoneIdChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AisleName {
            get {
                return _AisleName;
            }
            set {
                OnAisleNameChanging(value);
                ReportPropertyChanging("AisleName");
                // The false argument forbids null. A null name throws after ReportPropertyChanging
                // has run but before the field or ReportPropertyChanged is reached, so the old
                // name remains.
                _AisleName = StructuralObject.SetValidValue(value, false, "AisleName");
                ReportPropertyChanged("AisleName");
                OnAisleNameChanged();
            }
        }
        private global::System.String _AisleName;
        #region 分部方法
    
        /// <summary>
        /// 在更改 AisleName 属性值之前发生
        /// </summary>
        partial void OnAisleNameChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 AisleName 属性值之后发生
        /// </summary>
        partial void OnAisleNameChanged();
        #endregion
        
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AisleCode {
            get {
                return _AisleCode;
            }
            set {
                OnAisleCodeChanging(value);
                ReportPropertyChanging("AisleCode");
                // Only null is rejected; an empty code is stored.
                _AisleCode = StructuralObject.SetValidValue(value, false, "AisleCode");
                ReportPropertyChanged("AisleCode");
                OnAisleCodeChanged();
            }
        }
        private global::System.String _AisleCode;
        #region 分部方法
    
        /// <summary>
        /// 在更改 AisleCode 属性值之前发生
        /// </summary>
        partial void OnAisleCodeChanging(global::System.String value);
    
        /// <summary>
        /// 在更改 AisleCode 属性值之后发生
        /// </summary>
        partial void OnAisleCodeChanged();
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
                // Accepts any Int64, including zero and negatives.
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
                // Passing true makes Remark the one string property of the aisle that may be set
                // to null.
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
                // The DateTime is kept as passed, Kind included.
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
                // Required like AisleName, so null throws here.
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
                // Like the other audit fields this is a plain setter; nothing in the class updates
                // it automatically when other properties change.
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
                // Null throws here even when a modifier id has already been set.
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
        /// 删除状态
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
                // Accepts any byte value; no particular set of codes is enforced.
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
                // Not a key, so re-assigning the same GUID still reports a change, unlike AisleId.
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
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Aisles_zones", "StorageZone")]
        public StorageZone StorageZone {
            get {
                // Returns the Value of the zone EntityReference, null while no zone is attached or
                // loaded for this aisle. The association and role strings must match the entity
                // model, since they are the lookup key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageZone>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageZone").Value;
            }
            // Assigning Value replaces the zone, and assigning null removes the relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageZone>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageZone").Value = value;
            }
        }
        /// <summary>
        /// 没有文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageZone> StorageZoneReference {
            get {
                // Exposes the zone's EntityReference itself, so callers can load it explicitly or
                // check it instead of only reading Value. It is hidden from designers but still a
                // data member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageZone>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageZone");
            }
            set {
                // A null assignment is ignored; a non-null reference, for example from
                // deserialization, is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageZone>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageZone", value);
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
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_floors_aisles", "StorageFloor")]
        public EntityCollection<StorageFloor> StorageFloors {
            get {
                // Returns the floors collection that the RelationshipManager keeps for this
                // association and role, created on first access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StorageFloor>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageFloor");
            }
            set {
                // Null leaves the current floors collection in place; only a non-null collection
                // is installed, which lets data contract deserialization restore the floors.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StorageFloor>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageFloor", value);
                }
            }
        }

        #endregion

    }
}
