/*
 * Holds one storage location row as a change-tracked Entity Framework object, linked to a
 * LocationType, an optional StorageFloor and a set of StockInOrder rows. Scalar properties keep
 * their values in private fields, and each assignment runs the Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the Changed
 * hook, in that order. CreateStorageLocation fills every non-nullable column through those setters
 * and leaves Remark and FloorId null. Navigation properties reach related objects through the
 * RelationshipManager by association and role strings; the floor side of FK_locations_floors is
 * the StorageLocations collection on StorageFloor. As on StorageFloor, data-contract serialization
 * preserves references, and XML and SOAP serialization skip the navigation properties.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageLocation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StorageLocation : EntityObject
    {
        /// <summary>
        /// Create a new StorageLocation object.
        /// </summary>
        /// <param name="locationId">Initial value of the LocationId property.</param>
        /// <param name="locationName">Initial value of the LocationName property.</param>
        /// <param name="locationCode">Initial value of the LocationCode property.</param>
        /// <param name="locationTypeId">Initial value of the LocationTypeId property.</param>
        /// <param name="capacity">Initial value of the Capacity property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StorageLocation CreateStorageLocation(global::System.Int64 locationId, global::System.String locationName, global::System.String locationCode, global::System.Byte locationTypeId, global::System.Int32 capacity, global::System.Int64 sortOrder, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Each argument goes through its property setter. A null locationName, locationCode,
            // createdByName or modifiedByName therefore throws during construction, after the
            // earlier properties are already set, and no object is returned. Capacity and
            // sortOrder are accepted at any value, including negatives. Only the LocationTypeId
            // number is set; no LocationType or StorageFloor object is linked.
            StorageLocation storageLocation = new StorageLocation();
            storageLocation.LocationId = locationId;
            storageLocation.LocationName = locationName;
            storageLocation.LocationCode = locationCode;
            storageLocation.LocationTypeId = locationTypeId;
            storageLocation.Capacity = capacity;
            storageLocation.SortOrder = sortOrder;
            storageLocation.CreatedOn = createdOn;
            storageLocation.CreatedById = createdById;
            storageLocation.CreatedByName = createdByName;
            storageLocation.ModifiedOn = modifiedOn;
            storageLocation.ModifiedById = modifiedById;
            storageLocation.ModifiedByName = modifiedByName;
            storageLocation.DeletionStateCode = deletionStateCode;
            storageLocation.UniqueId = uniqueId;
            // The returned location is not attached to any context by this method, and FloorId and
            // Remark are still null.
            return storageLocation;
        }
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                // The key setter is the only one guarded by an equality test. For example, setting
                // LocationId to 42 twice raises the hooks and notifications once, while setting
                // Capacity to 10 twice raises them twice.
                if (_LocationId != value)
                {
                    OnLocationIdChanging(value);
                    // ReportPropertyChanging before the write and ReportPropertyChanged after it
                    // bracket the change for the EntityObject base. Keep that order if the field
                    // write is moved or wrapped.
                    ReportPropertyChanging("LocationId");
                    _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                    ReportPropertyChanged("LocationId");
                    OnLocationIdChanged();
                }
            }
        }
        private global::System.Int64 _LocationId;
        partial void OnLocationIdChanging(global::System.Int64 value);
        /// <summary>
        /// OnLocationIdChanged runs only after the guard passes, so it never fires for a repeated
        /// identical key.
        /// </summary>
        partial void OnLocationIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LocationName
        {
            get
            {
                return _LocationName;
            }
            set
            {
                OnLocationNameChanging(value);
                ReportPropertyChanging("LocationName");
                // The false argument makes null an error for LocationName. The check happens after
                // OnLocationNameChanging and ReportPropertyChanging have run, so a rejected null
                // leaves those calls made but the field unchanged.
                _LocationName = StructuralObject.SetValidValue(value, false, "LocationName");
                ReportPropertyChanged("LocationName");
                OnLocationNameChanged();
            }
        }
        private global::System.String _LocationName;
        partial void OnLocationNameChanging(global::System.String value);
        partial void OnLocationNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LocationCode
        {
            get
            {
                return _LocationCode;
            }
            set
            {
                OnLocationCodeChanging(value);
                ReportPropertyChanging("LocationCode");
                // LocationCode follows the same non-null rule; empty or repeated codes are not
                // rejected here.
                _LocationCode = StructuralObject.SetValidValue(value, false, "LocationCode");
                ReportPropertyChanged("LocationCode");
                OnLocationCodeChanged();
            }
        }
        private global::System.String _LocationCode;
        partial void OnLocationCodeChanging(global::System.String value);
        partial void OnLocationCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LocationTypeId
        {
            get
            {
                return _LocationTypeId;
            }
            set
            {
                OnLocationTypeIdChanging(value);
                ReportPropertyChanging("LocationTypeId");
                // LocationTypeId is a byte, so only values 0 to 255 can be stored, and any wider
                // id must be narrowed before it reaches this setter. This setter does not touch
                // the LocationType navigation property.
                _LocationTypeId = StructuralObject.SetValidValue(value, "LocationTypeId");
                ReportPropertyChanged("LocationTypeId");
                OnLocationTypeIdChanged();
            }
        }
        private global::System.Byte _LocationTypeId;
        partial void OnLocationTypeIdChanging(global::System.Byte value);
        partial void OnLocationTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Capacity
        {
            get
            {
                return _Capacity;
            }
            set
            {
                OnCapacityChanging(value);
                ReportPropertyChanging("Capacity");
                // Capacity is an Int32 stored as given. Zero and negative values are not rejected,
                // and nothing here compares Capacity with the stock-in orders linked to the
                // location.
                _Capacity = StructuralObject.SetValidValue(value, "Capacity");
                ReportPropertyChanged("Capacity");
                OnCapacityChanged();
            }
        }
        private global::System.Int32 _Capacity;
        partial void OnCapacityChanging(global::System.Int32 value);
        partial void OnCapacityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // SortOrder has no range check and no uniqueness check across locations.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();
    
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // The true argument lets Remark accept null, matching IsNullable=true. Remark is
                // one of two scalars here that may be null; the other is FloorId.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is a required value type. A location built without the factory keeps
                // default(DateTime) until it is assigned.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById and CreatedByName are separate columns, and neither setter reads or
                // updates the other.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // CreatedByName rejects null like the other required strings, but empty and
                // whitespace-only names pass.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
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
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn changes only when it is assigned; editing other properties does not
                // refresh it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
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
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // ModifiedByName rejects null through the false argument, the same as
                // CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode accepts any byte, and this class attaches no meaning to any
                // particular code.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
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
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not the entity key, which is LocationId, and the setter does no
                // uniqueness check.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FloorId
        {
            get
            {
                return _FloorId;
            }
            set
            {
                // FloorId is not the entity key of this type, so it has no equality guard and
                // every assignment reports a change.
                OnFloorIdChanging(value);
                ReportPropertyChanging("FloorId");
                // The Nullable<Int64> overload passes null through. For example, FloorId = 7
                // stores 7 and FloorId = null stores null, and both raise the same notifications.
                _FloorId = StructuralObject.SetValidValue(value, "FloorId");
                ReportPropertyChanged("FloorId");
                OnFloorIdChanged();
            }
        }
        /// <summary>
        /// The field is null after construction. The factory does not set it, so a location created
        /// with CreateStorageLocation has no floor id until one is assigned.
        /// </summary>
        private Nullable<global::System.Int64> _FloorId;
        partial void OnFloorIdChanging(Nullable<global::System.Int64> value);
        /// <summary>
        /// OnFloorIdChanged fires on every assignment, whether FloorId moves between null and a
        /// number or stays null, because nothing compares old and new values.
        /// </summary>
        partial void OnFloorIdChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_locations_locationtypes", "LocationType")]
        public LocationType LocationType
        {
            get
            {
                // Value is the LocationType held by the FK_locations_locationtypes reference, or
                // null when none is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocationType>("PelbeRex_DevelopeModel.FK_locations_locationtypes", "LocationType").Value;
            }
            // Assigning a LocationType sets the related type on the reference; assigning null
            // clears that end of the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocationType>("PelbeRex_DevelopeModel.FK_locations_locationtypes", "LocationType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LocationType> LocationTypeReference
        {
            get
            {
                // This returns the reference object, which exposes Load and IsLoaded for loading
                // the type explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocationType>("PelbeRex_DevelopeModel.FK_locations_locationtypes", "LocationType");
            }
            set
            {
                // Null is ignored so the current reference survives. A non-null reference is
                // installed through InitializeRelatedReference, so this DataMember can be restored
                // by data-contract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LocationType>("PelbeRex_DevelopeModel.FK_locations_locationtypes", "LocationType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StorageLocations", "StockInOrder")]
        public EntityCollection<StockInOrder> StockInOrders
        {
            get
            {
                // This returns the stock-in orders related to this location through
                // FK_StockInOrders_StorageLocations. The collection object is returned even when
                // no orders are loaded, and adding or removing items through it changes the
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StockInOrder");
            }
            set
            {
                // As with the other collection setters, a null value leaves the existing
                // collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageLocations", "StockInOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_locations_floors", "StorageFloor")]
        public StorageFloor StorageFloor
        {
            get
            {
                // This reads the floor through FK_locations_floors from the location's side, the
                // counterpart of StorageFloor.StorageLocations. Null means no floor is loaded or
                // attached, which can legitimately happen because FloorId is nullable.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageFloor>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageFloor").Value;
            }
            // Assigning a floor changes the floor end of the relationship for this location;
            // assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageFloor>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageFloor").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageFloor> StorageFloorReference
        {
            get
            {
                // This gives the EntityReference for the floor, for example to call
                // StorageFloorReference.Load() when the floor was not included in a query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageFloor>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageFloor");
            }
            set
            {
                // Null is ignored here too; only a non-null reference is passed to
                // InitializeRelatedReference, so the existing floor reference is never replaced by
                // null through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageFloor>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageFloor", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
