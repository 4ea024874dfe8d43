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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageFloor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StorageFloor : EntityObject
    {
        /// <summary>
        /// Create a new StorageFloor object.
        /// </summary>
        /// <param name="floorId">Initial value of the FloorId property.</param>
        /// <param name="aisleId">Initial value of the AisleId property.</param>
        /// <param name="floorName">Initial value of the FloorName property.</param>
        /// <param name="floorCode">Initial value of the FloorCode property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StorageFloor CreateStorageFloor(global::System.Int64 floorId, global::System.Int64 aisleId, global::System.String floorName, global::System.String floorCode, global::System.Int64 sortOrder, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The instance is built with the parameterless constructor, and each value is then
            // assigned through its public setter rather than its field, so it gets the same
            // validation and change notification as a later edit. The order matters on failure: a
            // null floorName throws inside the FloorName setter after FloorId and AisleId are
            // already set, and the half-filled object is never returned. Remark is not a parameter
            // and stays null.
            StorageFloor storageFloor = new StorageFloor();
            storageFloor.FloorId = floorId;
            storageFloor.AisleId = aisleId;
            storageFloor.FloorName = floorName;
            storageFloor.FloorCode = floorCode;
            storageFloor.SortOrder = sortOrder;
            storageFloor.CreatedOn = createdOn;
            storageFloor.CreatedById = createdById;
            storageFloor.CreatedByName = createdByName;
            storageFloor.ModifiedOn = modifiedOn;
            storageFloor.ModifiedById = modifiedById;
            storageFloor.ModifiedByName = modifiedByName;
            storageFloor.DeletionStateCode = deletionStateCode;
            storageFloor.UniqueId = uniqueId;
            // Nothing in this method attaches the floor to a context, and no StorageAisle object
            // is linked; only the AisleId number is set.
            return storageFloor;
        }
        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FloorId
        {
            get
            {
                return _FloorId;
            }
            set
            {
                // The key property is the only one that compares before writing. Assigning the
                // value it already holds skips both hooks and both notifications, whereas every
                // other setter here reports a change even when the value is the same.
                if (_FloorId != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so an implementation
                    // in another part of this partial class sees the incoming value while the
                    // field still holds the old one. With no implementation, the call does
                    // nothing.
                    OnFloorIdChanging(value);
                    ReportPropertyChanging("FloorId");
                    // An Int64 has no null to reject, so the value passed in is the value stored.
                    _FloorId = StructuralObject.SetValidValue(value, "FloorId");
                    // ReportPropertyChanged runs after the field write, so handlers that read
                    // FloorId at that point already see the new key.
                    ReportPropertyChanged("FloorId");
                    OnFloorIdChanged();
                }
            }
        }
        /// <summary>
        /// The field is 0 after construction and keeps that value until it is assigned, as
        /// CreateStorageFloor does first.
        /// </summary>
        private global::System.Int64 _FloorId;
        partial void OnFloorIdChanging(global::System.Int64 value);
        /// <summary>
        /// The Changed hook takes no argument. An implementation reads the new value from FloorId,
        /// which is already assigned when the hook runs.
        /// </summary>
        partial void OnFloorIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AisleId
        {
            get
            {
                return _AisleId;
            }
            set
            {
                // Unlike FloorId, this setter has no equality check: writing the same AisleId
                // again still fires both hooks and both notifications.
                OnAisleIdChanging(value);
                ReportPropertyChanging("AisleId");
                // AisleId is a non-nullable Int64, so every floor carries some aisle number, 0 if
                // never assigned. The StorageAisle object is reached separately, through the
                // relationship manager.
                _AisleId = StructuralObject.SetValidValue(value, "AisleId");
                ReportPropertyChanged("AisleId");
                // This hook runs last, after ReportPropertyChanged, so an implementation that
                // assigns another property here starts a fresh notification sequence for that
                // property.
                OnAisleIdChanged();
            }
        }
        private global::System.Int64 _AisleId;
        partial void OnAisleIdChanging(global::System.Int64 value);
        partial void OnAisleIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FloorName
        {
            get
            {
                return _FloorName;
            }
            set
            {
                OnFloorNameChanging(value);
                ReportPropertyChanging("FloorName");
                // The false argument marks the column as non-nullable, so a null FloorName is
                // rejected with an exception before the field changes. By then,
                // OnFloorNameChanging and ReportPropertyChanging have already run. An empty string
                // is not null and is accepted.
                _FloorName = StructuralObject.SetValidValue(value, false, "FloorName");
                ReportPropertyChanged("FloorName");
                OnFloorNameChanged();
            }
        }
        private global::System.String _FloorName;
        partial void OnFloorNameChanging(global::System.String value);
        partial void OnFloorNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FloorCode
        {
            get
            {
                return _FloorCode;
            }
            set
            {
                OnFloorCodeChanging(value);
                ReportPropertyChanging("FloorCode");
                // FloorCode follows the same non-null rule as FloorName, and this setter does not
                // check that codes are unique among floors.
                _FloorCode = StructuralObject.SetValidValue(value, false, "FloorCode");
                ReportPropertyChanged("FloorCode");
                OnFloorCodeChanged();
            }
        }
        private global::System.String _FloorCode;
        partial void OnFloorCodeChanging(global::System.String value);
        partial void OnFloorCodeChanged();
    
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
                // SortOrder is stored as given, negative values included; the setter imposes no
                // range and no ordering among floors.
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
                // The true argument allows null, matching IsNullable=true on the attribute, so a
                // remark can be cleared by assigning null. Remark is the only scalar on the floor
                // that may be null and the only one the factory leaves unset.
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
                // The DateTime is stored exactly as passed, with whatever Kind it carries; the
                // setter does no conversion to or from UTC.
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
                // CreatedById is a plain Int64 with no check against any user record in this
                // class.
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
                // CreatedByName must be non-null. The Id and Name columns are set independently,
                // so nothing here keeps a name in step with its id.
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
                // ModifiedById, like CreatedById, is stored as given with no range check.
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
                // A null ModifiedByName is rejected the same way as CreatedByName, through the
                // false argument.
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
                // DeletionStateCode is a plain byte from 0 to 255, and this class gives no code
                // any meaning or restriction.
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
                // UniqueId is not the entity key, which is FloorId, and the setter does no
                // uniqueness check.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_floors_aisles", "StorageAisle")]
        public StorageAisle StorageAisle
        {
            get
            {
                // Value is the aisle currently held by the FK_floors_aisles reference, or null
                // when no aisle is loaded or attached for this floor.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageAisle>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageAisle").Value;
            }
            // Assigning through the reference's Value changes which aisle this floor is related
            // to; assigning null clears that end of the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageAisle>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageAisle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StorageAisle> StorageAisleReference
        {
            get
            {
                // This property exposes the EntityReference object itself rather than the aisle,
                // for callers that need Load, IsLoaded or EntityKey on the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StorageAisle>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageAisle");
            }
            set
            {
                // A null assignment is ignored and the existing reference is kept. Only a non-null
                // reference reaches InitializeRelatedReference, which lets this DataMember be
                // restored by data-contract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StorageAisle>("PelbeRex_DevelopeModel.FK_floors_aisles", "StorageAisle", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_locations_floors", "StorageLocation")]
        public EntityCollection<StorageLocation> StorageLocations
        {
            get
            {
                // This returns the live collection of locations on the other end of
                // FK_locations_floors. Adding or removing items through it changes the
                // relationship, and the collection object is returned even when it is empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StorageLocation>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageLocation");
            }
            set
            {
                // Null is ignored rather than clearing the locations. A non-null collection is
                // installed with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StorageLocation>("PelbeRex_DevelopeModel.FK_locations_floors", "StorageLocation", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
