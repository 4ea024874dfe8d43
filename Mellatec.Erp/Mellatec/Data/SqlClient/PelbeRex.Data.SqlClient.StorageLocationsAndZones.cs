/*
 * Defines three Entity Framework entity classes, built on EntityObject, that map the model's
 * location, status and zone records to typed properties for the ObjectContext change tracker. Each
 * scalar property keeps its value in a private backing field and passes a write through
 * ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged in that order,
 * so the tracker and PropertyChanged listeners see the change. The static Create methods build a
 * detached entity by assigning the required properties through those same setters. Navigation
 * properties go through the RelationshipManager with association and role names that must match
 * the conceptual model; they link locations and zones to a storage, and zones to aisles.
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
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageNewLocation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class StorageNewLocation : EntityObject {
        /// <summary>
        /// Create a new StorageNewLocation object.
        /// </summary>
        /// <param name="locationId">Initial value of the LocationId property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="locationName">Initial value of the LocationName property.</param>
        /// <param name="weekCode">Initial value of the WeekCode property.</param>
        /// <param name="weekName">Initial value of the WeekName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StorageNewLocation CreateStorageNewLocation(long locationId, long storageId, string locationName, int weekCode, string weekName, byte deletionStateCode, global::System.Guid uniqueId) {
            // The factory assigns only the properties the model marks as not nullable, and it does
            // so through the public setters rather than the fields, so the same checks apply as
            // for any later write. Passing null for locationName or weekName makes SetValidValue
            // throw a ConstraintException before the object is returned. LocationCode, TypeId,
            // SortOrder and Remark stay null, and the Storage relationship is left unset. The
            // result is not attached to any context until the caller adds it.
            StorageNewLocation storageNewLocation = new StorageNewLocation();
            storageNewLocation.LocationId = locationId;
            storageNewLocation.StorageId = storageId;
            storageNewLocation.LocationName = locationName;
            storageNewLocation.WeekCode = weekCode;
            storageNewLocation.WeekName = weekName;
            storageNewLocation.DeletionStateCode = deletionStateCode;
            storageNewLocation.UniqueId = uniqueId;
            return storageNewLocation;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long LocationId {
            // Returns the backing field directly. Nothing is loaded or computed on read.
            get {
                return this._LocationId;
            }
            set {
                // The key setter acts only when the value actually differs. Assigning the current
                // key again therefore sends nothing to the change tracker, and the Entity
                // Framework rejects key edits on entities it is already tracking. For example, if
                // LocationId is 42 and 42 is assigned, nothing happens.
                if ((this._LocationId != value)) {
                    this.ReportPropertyChanging("LocationId");
                    // For a non-nullable value type such as long, SetValidValue has no null case
                    // to reject and returns the value as given.
                    this._LocationId = StructuralObject.SetValidValue(value, "LocationId");
                    this.ReportPropertyChanged("LocationId");
                }
            }
        }
        /// <summary>
        /// Holds the key value. It is 0 from construction until a setter or the factory assigns it.
        /// </summary>
        private long _LocationId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long StorageId {
            get {
                return this._StorageId;
            }
            set {
                // Unlike the key, this setter has no equality check. It reports changing and
                // changed even when the same StorageId is assigned again, so listeners can receive
                // notifications that carry no real change.
                this.ReportPropertyChanging("StorageId");
                this._StorageId = StructuralObject.SetValidValue(value, "StorageId");
                this.ReportPropertyChanged("StorageId");
            }
        }
        private long _StorageId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LocationName {
            get {
                return this._LocationName;
            }
            set {
                this.ReportPropertyChanging("LocationName");
                // The false flag tells SetValidValue that null is not allowed, which matches
                // IsNullable=false above. A null causes a ConstraintException after
                // ReportPropertyChanging has already run. ReportPropertyChanged then does not run,
                // and _LocationName keeps its previous value.
                this._LocationName = StructuralObject.SetValidValue(value, false, "LocationName");
                this.ReportPropertyChanged("LocationName");
            }
        }
        private string _LocationName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocationCode {
            get {
                return this._LocationCode;
            }
            set {
                this.ReportPropertyChanging("LocationCode");
                // The true flag lets null through, so LocationCode can be cleared. This matches
                // the column's IsNullable=true.
                this._LocationCode = StructuralObject.SetValidValue(value, true, "LocationCode");
                this.ReportPropertyChanged("LocationCode");
            }
        }
        private string _LocationCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> TypeId {
            get {
                return this._TypeId;
            }
            set {
                this.ReportPropertyChanging("TypeId");
                // A Nullable<byte> is passed through as given, including null. No range beyond the
                // byte type's 0 to 255 is enforced here.
                this._TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        private Nullable<byte> _TypeId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WeekCode {
            get {
                return this._WeekCode;
            }
            set {
                this.ReportPropertyChanging("WeekCode");
                // A required int with no range check. Any int value, including negative numbers,
                // is stored as given.
                this._WeekCode = StructuralObject.SetValidValue(value, "WeekCode");
                this.ReportPropertyChanged("WeekCode");
            }
        }
        private int _WeekCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string WeekName {
            get {
                return this._WeekName;
            }
            set {
                this.ReportPropertyChanging("WeekName");
                // WeekName is required like LocationName. A null throws ConstraintException here,
                // and so does a null weekName passed to CreateStorageNewLocation.
                this._WeekName = StructuralObject.SetValidValue(value, false, "WeekName");
                this.ReportPropertyChanged("WeekName");
            }
        }
        private string _WeekName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SortOrder {
            get {
                return this._SortOrder;
            }
            set {
                this.ReportPropertyChanging("SortOrder");
                // On this entity the sort position is an optional int. StorageZone.SortOrder is a
                // required long, so code that copies between the two must handle null and
                // narrowing.
                this._SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                this.ReportPropertyChanged("SortOrder");
            }
        }
        private Nullable<int> _SortOrder;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                // Optional free text. The true flag accepts null.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                // A required byte. The setter stores any of the 256 values; no set of allowed
                // codes is checked here.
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
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                // The setter does not generate an identifier. The value is whatever the caller or
                // the factory supplies, and it is reported like any other non-key property.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StorageNewLocations", "StockInOrder")]
        public EntityCollection<StockInOrder> StockInOrders {
            get {
                // The qualified association name and the target role "StockInOrder" select which
                // related end the RelationshipManager returns. Both strings must match the model
                // exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StockInOrder");
            }
            set {
                // Assigning null is ignored rather than clearing the relationship. To remove
                // related orders, change the returned collection instead. A non-null value is
                // handed to InitializeRelatedCollection, which serializers use to restore the
                // collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StorageNewLocations", "StockInOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StorageNewLocations_Storages", "Storage")]
        public Storage Storage {
            get {
                // Returns the Storage the reference currently holds. This is null when the related
                // entity has not been loaded or attached, even if StorageId is set. Nothing here
                // triggers a load; that happens only if the caller uses StorageReference.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "Storage").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "Storage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Storage> StorageReference {
            get {
                // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or
                // read the related EntityKey without touching Value. Browsable(false) keeps it out
                // of designer property grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "Storage");
            }
            set {
                // As with the collection setter, null is ignored. A non-null reference goes to
                // InitializeRelatedReference, which is the path serializers use to restore the
                // link.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_StorageNewLocations_Storages", "Storage", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class StorageStatu : EntityObject {
        /// <summary>
        /// Create a new StorageStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static StorageStatu CreateStorageStatu(byte id) {
            // Only the key is required for this entity, so the factory sets ID alone. Every other
            // property stays null until it is assigned.
            StorageStatu storageStatu = new StorageStatu();
            storageStatu.ID = id;
            return storageStatu;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID {
            get {
                return this._ID;
            }
            set {
                // Same guard as the other keys: assigning an unchanged ID does nothing, so it
                // never reaches the tracker.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // Values are limited only by the byte type, so at most 256 distinct status
                    // keys can exist.
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 when the object is built with new instead of the factory.
        /// </summary>
        private byte _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                // Optional text, so the true flag accepts null. This entity has no navigation
                // properties, so Code and ID are the only identifying values it carries.
                this._Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName {
            get {
                return this._EnName;
            }
            set {
                this.ReportPropertyChanging("EnName");
                // Each of the language-name columns on this entity is nullable and set the same
                // way, so a status may have a name in any subset of them.
                this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName {
            get {
                return this._CnName;
            }
            set {
                this.ReportPropertyChanging("CnName");
                this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex {
            get {
                return this._DataIndex;
            }
            set {
                this.ReportPropertyChanging("DataIndex");
                // Optional int. When null, no ordering value is stored for this row.
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<int> _DataIndex;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                // Here DeletionStateCode is Nullable<byte>, while StorageNewLocation and
                // StorageZone use a required byte. Code that treats the three alike must handle
                // null on this one.
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<byte> _DeletionStateCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreateBy {
            get {
                return this._CreateBy;
            }
            set {
                this.ReportPropertyChanging("CreateBy");
                // Audit columns on this entity are optional int and DateTime values named CreateBy
                // and ModifiedBy. StorageZone uses required long ids named CreatedById and
                // ModifiedById, so the two cannot be mapped field for field.
                this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<int> _CreateBy;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn {
            get {
                return this._CreateOn;
            }
            set {
                this.ReportPropertyChanging("CreateOn");
                // Nullable DateTime is stored as given. The setter applies no default time, and it
                // does no time-zone conversion.
                this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ModifiedBy {
            get {
                return this._ModifiedBy;
            }
            set {
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<int> _ModifiedBy;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                // Stored as given. No code in this class updates ModifiedOn when other properties
                // change.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is optional here, unlike the required Guid on the other two entities.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName {
            get {
                return this._ThName;
            }
            set {
                this.ReportPropertyChanging("ThName");
                // Optional text like the other name columns. Null is accepted.
                this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
        private string _ThName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName {
            get {
                return this._IdName;
            }
            set {
                this.ReportPropertyChanging("IdName");
                // Optional text. Null is accepted.
                this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        private string _IdName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KHName {
            get {
                return this._KHName;
            }
            set {
                this.ReportPropertyChanging("KHName");
                // Optional text. Null is accepted.
                this._KHName = StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
        private string _KHName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName {
            get {
                return this._VNName;
            }
            set {
                this.ReportPropertyChanging("VNName");
                // Last of the nullable name columns. It follows the same null-accepting rule.
                this._VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;
    }
    
    /// <summary>
    /// Zone entity: a required key, storage id, name, code, sort order, full audit stamps, deletion
    /// code and identifier, plus links to its storage and to a collection of aisles. Its
    /// serialization attributes match the other entities, and IsReference=true lets zone, storage
    /// and aisle objects refer to each other without being duplicated.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StorageZone")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class StorageZone : EntityObject {
        /// <summary>
        /// Create a new StorageZone object.
        /// </summary>
        /// <param name="zoneId">Initial value of the ZoneId property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="zoneName">Initial value of the ZoneName property.</param>
        /// <param name="zoneCode">Initial value of the ZoneCode property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StorageZone CreateStorageZone(long zoneId, long storageId, string zoneName, string zoneCode, long sortOrder, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId) {
            // All thirteen parameters are required columns, so every one is assigned through its
            // setter. For example, passing null for zoneCode or createdByName throws
            // ConstraintException. The audit dates and ids are not filled in automatically: the
            // caller must supply createdOn, modifiedOn and both user ids and names. Remark stays
            // null, and no storage or aisles are linked.
            StorageZone storageZone = new StorageZone();
            storageZone.ZoneId = zoneId;
            storageZone.StorageId = storageId;
            storageZone.ZoneName = zoneName;
            storageZone.ZoneCode = zoneCode;
            storageZone.SortOrder = sortOrder;
            storageZone.CreatedOn = createdOn;
            storageZone.CreatedById = createdById;
            storageZone.CreatedByName = createdByName;
            storageZone.ModifiedOn = modifiedOn;
            storageZone.ModifiedById = modifiedById;
            storageZone.ModifiedByName = modifiedByName;
            storageZone.DeletionStateCode = deletionStateCode;
            storageZone.UniqueId = uniqueId;
            return storageZone;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ZoneId {
            get {
                return this._ZoneId;
            }
            set {
                // Reports a change only when ZoneId actually differs, so reassigning the same key
                // leaves the tracker untouched.
                if ((this._ZoneId != value)) {
                    this.ReportPropertyChanging("ZoneId");
                    this._ZoneId = StructuralObject.SetValidValue(value, "ZoneId");
                    this.ReportPropertyChanged("ZoneId");
                }
            }
        }
        private long _ZoneId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long StorageId {
            get {
                return this._StorageId;
            }
            set {
                // Non-key, so notifications fire on every assignment, even when the id is
                // unchanged.
                this.ReportPropertyChanging("StorageId");
                this._StorageId = StructuralObject.SetValidValue(value, "StorageId");
                this.ReportPropertyChanged("StorageId");
            }
        }
        private long _StorageId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ZoneName {
            get {
                return this._ZoneName;
            }
            set {
                this.ReportPropertyChanging("ZoneName");
                // ZoneName is required. A null throws ConstraintException after
                // ReportPropertyChanging, and the old name is kept.
                this._ZoneName = StructuralObject.SetValidValue(value, false, "ZoneName");
                this.ReportPropertyChanged("ZoneName");
            }
        }
        private string _ZoneName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ZoneCode {
            get {
                return this._ZoneCode;
            }
            set {
                this.ReportPropertyChanging("ZoneCode");
                // ZoneCode is required too, with the same null rule. The setter does not check
                // that codes are unique across zones.
                this._ZoneCode = StructuralObject.SetValidValue(value, false, "ZoneCode");
                this.ReportPropertyChanged("ZoneCode");
            }
        }
        private string _ZoneCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long SortOrder {
            get {
                return this._SortOrder;
            }
            set {
                this.ReportPropertyChanging("SortOrder");
                // A required long. Both the factory and the setter store any value; no ordering or
                // uniqueness among zones is checked here.
                this._SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                this.ReportPropertyChanged("SortOrder");
            }
        }
        private long _SortOrder;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                // The only optional text column on this entity, so it is the only string property
                // here whose setter accepts null.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                // A required DateTime, stored as given. When the object is built with new, it
                // stays DateTime.MinValue until set.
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
        public long CreatedById {
            get {
                return this._CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                // A required long user id. This class does not check it against any user record.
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
        public string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                // Required, so null throws. The name is stored next to CreatedById as its own
                // column, and nothing keeps the two in step.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                // Required, and it must be assigned explicitly. Changing other properties never
                // updates it.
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
        public long ModifiedById {
            get {
                return this._ModifiedById;
            }
            set {
                this.ReportPropertyChanging("ModifiedById");
                // A required long, stored as given.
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
        public string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                // Required like CreatedByName. A null throws ConstraintException, and the previous
                // name stays in place.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                // A required byte, as on StorageNewLocation. The setter does not restrict which
                // codes are valid.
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
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                // The caller supplies the identifier. The setter neither generates nor checks it.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Aisles_zones", "StorageAisle")]
        public EntityCollection<StorageAisle> StorageAisles {
            get {
                // Uses the association FK_Aisles_zones with the target role "StorageAisle". If
                // these names drift from the model, reading the collection fails.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<StorageAisle>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageAisle");
            }
            set {
                // Null is ignored, so assigning null leaves the current aisles in place. Only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<StorageAisle>("PelbeRex_DevelopeModel.FK_Aisles_zones", "StorageAisle", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Zones_Storages", "Storage")]
        public Storage Storage {
            get {
                // Goes through FK_Zones_Storages, a different association from the one
                // StorageNewLocation uses. Value is null until the storage has been loaded or
                // attached.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_Zones_Storages", "Storage").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_Zones_Storages", "Storage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Storage> StorageReference {
            get {
                // Returns the EntityReference for FK_Zones_Storages, so callers can load the
                // storage or read its key on demand.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_Zones_Storages", "Storage");
            }
            set {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, as in
                // the location entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Storage>("PelbeRex_DevelopeModel.FK_Zones_Storages", "Storage", value);
                }
            }
        }
    }
}
