/*
 * Maps one warehouse row of an Entity Framework ObjectContext model to a change-tracked object.
 * Scalar columns live in private backing fields, and every setter wraps its assignment between
 * ReportPropertyChanging and ReportPropertyChanged so an attached ObjectStateManager can capture
 * the old value and mark the property modified. Related rows are not held in fields: each
 * navigation property asks the entity's RelationshipManager for the collection or reference
 * registered under a relationship name and role. CreateWarehouse builds a detached instance with
 * every required column filled, and the DataContract attributes let DataContractSerializer carry
 * the whole graph, navigation properties included.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes DataContractSerializer write each object once and point back to it
    /// afterwards. The graph needs this because related rows reached through the collections below
    /// can refer back to this warehouse, and without reference tracking a cycle makes serialization
    /// fail.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "Warehouse")]
    public class Warehouse : EntityObject
    {
        /// <summary>
        /// Fills every property marked IsNullable=false and leaves the nullable strings Postalcode,
        /// Remark and Consignee at null. The result is detached, so no context tracks it until the
        /// caller adds it to one. Each argument goes through the public setter, not the field, so a
        /// null for any string argument throws a ConstraintException from SetValidValue at that
        /// assignment, and no instance is returned. Navigation collections are not touched here;
        /// they come into being empty the first time they are read.
        /// </summary>
        public static Warehouse CreateWarehouse(
            global::System.Int32 warehouseId, 
            global::System.String wareHouseName, 
            global::System.String wareHouseCode, 
            global::System.Int64 sortOrder, 
            global::System.String address, 
            global::System.String countryName, 
            global::System.String regionName, 
            global::System.String provinceName, 
            global::System.String cityName, 
            global::System.String districtName, 
            global::System.Int64 districtId, 
            global::System.String tel, 
            global::System.String mobile, 
            global::System.Boolean isForTest, 
            global::System.Boolean isNative, 
            global::System.Boolean isAbroad, 
            global::System.DateTime createdOn, 
            global::System.Int64 createdById, 
            global::System.String createdByName, 
            global::System.DateTime modifiedOn, 
            global::System.Int64 modifiedById, 
            global::System.String modifiedByName, 
            global::System.Byte deletionStateCode, 
            global::System.Guid uniqueId)
        {
            // A fresh instance has _WarehouseId at 0. So CreateWarehouse(0, ...) hits the guard in
            // the WarehouseId setter, skips the assignment, and raises no change events for the
            // key. Any other value, say 7, passes the guard and goes through the notify pair.
            Warehouse warehouse = new Warehouse();
            warehouse.WarehouseId = warehouseId;
            warehouse.WareHouseName = wareHouseName;
            warehouse.WareHouseCode = wareHouseCode;
            warehouse.SortOrder = sortOrder;
            warehouse.Address = address;
            warehouse.CountryName = countryName;
            warehouse.RegionName = regionName;
            warehouse.ProvinceName = provinceName;
            warehouse.CityName = cityName;
            warehouse.DistrictName = districtName;
            warehouse.DistrictId = districtId;
            warehouse.Tel = tel;
            warehouse.Mobile = mobile;
            warehouse.IsForTest = isForTest;
            warehouse.IsNative = isNative;
            warehouse.IsAbroad = isAbroad;
            warehouse.CreatedOn = createdOn;
            warehouse.CreatedById = createdById;
            warehouse.CreatedByName = createdByName;
            warehouse.ModifiedOn = modifiedOn;
            warehouse.ModifiedById = modifiedById;
            warehouse.ModifiedByName = modifiedByName;
            warehouse.DeletionStateCode = deletionStateCode;
            warehouse.UniqueId = uniqueId;
            return warehouse;
        }

        /// <summary>
        /// Backing field for the entity key. EntityKeyProperty=true tells Entity Framework that
        /// this column alone identifies the row in the ObjectStateManager, so two tracked
        /// warehouses must never share a value.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Only the key setter compares before reporting. For an attached entity,
                // ReportPropertyChanging on a key member throws InvalidOperationException. The
                // guard lets a caller or serializer assign the key it already has without error,
                // while a different value on a tracked entity still throws.
                if (_WarehouseId != value)
                {
                    ReportPropertyChanging("WarehouseId");
                    // For a non-nullable value type there is nothing for SetValidValue to reject,
                    // so it hands the number back unchanged.
                    _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                    ReportPropertyChanged("WarehouseId");
                }
            }
        }

        /// <summary>
        /// Required string column. IsNullable=false here must agree with the false passed to
        /// SetValidValue below, because the attribute describes the model and the call enforces it.
        /// </summary>
        private global::System.String _WareHouseName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String WareHouseName
        {
            get
            {
                return _WareHouseName;
            }
            set
            {
                // Unlike the key setter, this one has no equality check. Assigning the same name
                // again still raises PropertyChanging and PropertyChanged and still goes through
                // the tracker.
                ReportPropertyChanging("WareHouseName");
                // The false argument makes SetValidValue throw ConstraintException on null, so
                // validation happens at assignment time rather than at save. Any non-null string,
                // of any length, is accepted here.
                _WareHouseName = StructuralObject.SetValidValue(value, false, "WareHouseName");
                ReportPropertyChanged("WareHouseName");
            }
        }

        /// <summary>
        /// Required string like WareHouseName. The setter checks only for null; it does not check
        /// uniqueness, format or length.
        /// </summary>
        private global::System.String _WareHouseCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String WareHouseCode
        {
            get
            {
                return _WareHouseCode;
            }
            set
            {
                ReportPropertyChanging("WareHouseCode");
                _WareHouseCode = StructuralObject.SetValidValue(value, false, "WareHouseCode");
                ReportPropertyChanged("WareHouseCode");
            }
        }

        /// <summary>
        /// SortOrder is a 64-bit value with no range check. Any long, negative ones included, is
        /// stored, and ordering by it is left to whoever queries the table.
        /// </summary>
        private global::System.Int64 _SortOrder;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                // ReportPropertyChanging has to run before the field changes so the tracker can
                // snapshot the old value. ReportPropertyChanged runs after so the entry is marked
                // modified; swapping the order would record the new value as the original.
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }

        /// <summary>
        /// Required free-text address. Like the other non-nullable strings it must be set before
        /// the entity is saved, which CreateWarehouse guarantees and a bare new Warehouse() does
        /// not.
        /// </summary>
        private global::System.String _Address;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
            }
        }

        /// <summary>
        /// Nullable column. CreateWarehouse takes no argument for it, so it starts null and is set
        /// afterwards if needed.
        /// </summary>
        private global::System.String _Postalcode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                ReportPropertyChanging("Postalcode");
                // The true argument lets SetValidValue accept null, so clearing the postal code is
                // a valid assignment.
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
            }
        }

        /// <summary>
        /// CountryName, RegionName, ProvinceName, CityName and DistrictName are independent
        /// required strings. Nothing in this class fills one from another or from the District
        /// navigation property, so keeping them consistent is up to the caller.
        /// </summary>
        private global::System.String _CountryName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                ReportPropertyChanging("CountryName");
                _CountryName = StructuralObject.SetValidValue(value, false, "CountryName");
                ReportPropertyChanged("CountryName");
            }
        }

        /// <summary>
        /// Required; stored as given, with the same null-only check as CountryName.
        /// </summary>
        private global::System.String _RegionName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String RegionName
        {
            get
            {
                return _RegionName;
            }
            set
            {
                ReportPropertyChanging("RegionName");
                _RegionName = StructuralObject.SetValidValue(value, false, "RegionName");
                ReportPropertyChanged("RegionName");
            }
        }

        /// <summary>
        /// Required; stored as given with no lookup against other location fields.
        /// </summary>
        private global::System.String _ProvinceName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String ProvinceName
        {
            get
            {
                return _ProvinceName;
            }
            set
            {
                ReportPropertyChanging("ProvinceName");
                _ProvinceName = StructuralObject.SetValidValue(value, false, "ProvinceName");
                ReportPropertyChanged("ProvinceName");
            }
        }

        /// <summary>
        /// Required; the setter does not trim or normalise the text.
        /// </summary>
        private global::System.String _CityName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                ReportPropertyChanging("CityName");
                _CityName = StructuralObject.SetValidValue(value, false, "CityName");
                ReportPropertyChanged("CityName");
            }
        }

        /// <summary>
        /// Required name string. It sits next to DistrictId and District, but the setter updates
        /// only this field.
        /// </summary>
        private global::System.String _DistrictName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                ReportPropertyChanging("DistrictName");
                _DistrictName = StructuralObject.SetValidValue(value, false, "DistrictName");
                ReportPropertyChanged("DistrictName");
            }
        }

        /// <summary>
        /// Plain scalar number. The setter stores the number and nothing else; it does not touch
        /// District or DistrictReference, which manage their own relationship state.
        /// </summary>
        private global::System.Int64 _DistrictId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                // Same pass-through validation as the other long columns: no range or existence
                // check against any district.
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }

        /// <summary>
        /// Required contact string with no format check. Any non-null text, including letters, is
        /// accepted.
        /// </summary>
        private global::System.String _Tel;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, false, "Tel");
                ReportPropertyChanged("Tel");
            }
        }

        /// <summary>
        /// Required like Tel. Both phone columns must be supplied even when only one is used,
        /// because each rejects null.
        /// </summary>
        private global::System.String _Mobile;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, false, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// Nullable free text, set after creation if at all.
        /// </summary>
        private global::System.String _Remark;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // The true argument is what lets Remark be cleared to null without an exception.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// IsForTest, IsNative and IsAbroad are separate bool columns. Nothing in this class ties
        /// them together, so IsNative and IsAbroad can both be true or both be false unless other
        /// code prevents it.
        /// </summary>
        private global::System.Boolean _IsForTest;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean IsForTest
        {
            get
            {
                return _IsForTest;
            }
            set
            {
                ReportPropertyChanging("IsForTest");
                _IsForTest = StructuralObject.SetValidValue(value, "IsForTest");
                ReportPropertyChanged("IsForTest");
            }
        }

        /// <summary>
        /// Stored as given; the setter does not read or change IsAbroad.
        /// </summary>
        private global::System.Boolean _IsNative;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean IsNative
        {
            get
            {
                return _IsNative;
            }
            set
            {
                ReportPropertyChanging("IsNative");
                _IsNative = StructuralObject.SetValidValue(value, "IsNative");
                ReportPropertyChanged("IsNative");
            }
        }

        /// <summary>
        /// Stored as given; the setter does not read or change IsNative.
        /// </summary>
        private global::System.Boolean _IsAbroad;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean IsAbroad
        {
            get
            {
                return _IsAbroad;
            }
            set
            {
                ReportPropertyChanging("IsAbroad");
                _IsAbroad = StructuralObject.SetValidValue(value, "IsAbroad");
                ReportPropertyChanged("IsAbroad");
            }
        }

        /// <summary>
        /// The setter stores whatever DateTime it gets, without converting its Kind. Callers must
        /// choose local or UTC consistently. Nothing here fills it automatically.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.DateTime CreatedOn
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

        /// <summary>
        /// Creator id and name are two independent columns. The class does not look one up from the
        /// other, so both must be set together.
        /// </summary>
        private global::System.Int64 _CreatedById;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }

        /// <summary>
        /// Required like the other audit strings; a null creator name throws.
        /// </summary>
        private global::System.String _CreatedByName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Changing any other property does not update ModifiedOn, ModifiedById or ModifiedByName.
        /// Code that edits a warehouse has to set these three itself before saving.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.DateTime ModifiedOn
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

        /// <summary>
        /// Stored as given, with no check that it matches ModifiedByName.
        /// </summary>
        private global::System.Int64 _ModifiedById;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int64 ModifiedById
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

        /// <summary>
        /// Required; the setter rejects null with ConstraintException.
        /// </summary>
        private global::System.String _ModifiedByName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }

        /// <summary>
        /// Byte column, so only 0 to 255 fit. SetValidValue adds no further range check, and the
        /// class attaches no meaning to particular codes.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Byte DeletionStateCode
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
        /// Not part of the entity key, so the ObjectStateManager does not use it for identity. The
        /// class never generates a value; CreateWarehouse takes it from the caller.
        /// </summary>
        private global::System.Guid _UniqueId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting out of the related
        /// graph, while DataMember still includes it for DataContractSerializer. Every navigation
        /// property below uses the same three attributes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_Warehouses", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                // GetRelatedCollection returns the collection the RelationshipManager holds for
                // this relationship name and role, and creates an empty one on first access. Items
                // added here are linked to this warehouse by the relationship, not by anything
                // stored in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "ExpressFreightRecord");
            }
            set
            {
                // Null is ignored, so assigning null leaves the current collection in place. A
                // non-null collection, such as one produced by deserialization, is handed to
                // InitializeRelatedCollection to become this entity's collection for the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "ExpressFreightRecord", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as ExpressFreightRecords. The relationship and role strings must match the
        /// model exactly; a mismatch compiles but fails at run time when the property is first
        /// read.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_RefundAduit_Warehouses", "RefundAduit")]
        public EntityCollection<RefundAduit> RefundAduits
        {
            get
            {
                // The relationship name here carries the model namespace prefix, while the
                // attribute above names the namespace separately. Both parts must change together
                // if the model is renamed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "RefundAduit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "RefundAduit", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued end, so it uses an EntityReference rather than a collection. District and
        /// DistrictReference go through the same relationship name and therefore always see the
        /// same state.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Warehouses_Districts", "District")]
        public District District
        {
            get
            {
                // Value is null when no district is related or the reference has not been loaded.
                // A null here does not by itself mean the database row has no district.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_Warehouses_Districts", "District").Value;
            }
            // Assigning null removes the relationship, and assigning a district replaces the
            // previous one. The DistrictId scalar above is not written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_Warehouses_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can use members such as Load and IsLoaded
        /// that the District property hides. Browsable(false) keeps it out of designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<District> DistrictReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_Warehouses_Districts", "District");
            }
            set
            {
                // As with the collections, null is ignored. A non-null reference is installed
                // through InitializeRelatedReference, which is how a deserialized reference gets
                // attached to this warehouse.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_Warehouses_Districts", "District", value);
                }
            }
        }
    
        /// <summary>
        /// ExternalPackages and ExternalPackages1 reach the same entity type through two different
        /// relationships, FK_ExternalPackages_Warehouses and FK_ExternalPackages_Warehouses1. A
        /// package appears in a collection only through the relationship that collection reads, so
        /// code must use the property whose relationship it means.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExternalPackages_Warehouses", "ExternalPackage")]
        public EntityCollection<ExternalPackage> ExternalPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "ExternalPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "ExternalPackage", value);
                }
            }
        }
    
        /// <summary>
        /// Second relationship to ExternalPackage. It is kept apart from ExternalPackages only by
        /// the relationship name string, so adding to one collection does not add to the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExternalPackages_Warehouses1", "ExternalPackage")]
        public EntityCollection<ExternalPackage> ExternalPackages1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "ExternalPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "ExternalPackage", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern for the ExternalPackageDelegates relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_Warehouses", "ExternalPackageDelegate")]
        public EntityCollection<ExternalPackageDelegate> ExternalPackageDelegates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "ExternalPackageDelegate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "ExternalPackageDelegate", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern. Rows added here are linked through
        /// FK_GarbageDataRecords_Warehouses.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_GarbageDataRecords_Warehouses", "GarbageDataRecord")]
        public EntityCollection<GarbageDataRecord> GarbageDataRecords
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GarbageDataRecord>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "GarbageDataRecord");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GarbageDataRecord>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "GarbageDataRecord", value);
                }
            }
        }
    
        /// <summary>
        /// StockOutBoxes and StockOutBoxes1 are two distinct relationships to StockOutBox. The
        /// suffix is the only difference in the property name, and the relationship string decides
        /// which link a box is counted under.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockOutBoxes_Warehouses", "StockOutBox")]
        public EntityCollection<StockOutBox> StockOutBoxes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutBox>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "StockOutBox");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutBox>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "StockOutBox", value);
                }
            }
        }
    
        /// <summary>
        /// Second StockOutBox relationship. It is read and initialised only under the
        /// FK_StockOutBoxes_Warehouses1 name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockOutBoxes_Warehouses1", "StockOutBox")]
        public EntityCollection<StockOutBox> StockOutBoxes1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutBox>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "StockOutBox");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutBox>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "StockOutBox", value);
                }
            }
        }
    
        /// <summary>
        /// StockOutOrders and StockOutOrders1 follow the same two-relationship arrangement as the
        /// StockOutBox pair.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockOutOrders_Warehouses", "StockOutOrder")]
        public EntityCollection<StockOutOrder> StockOutOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "StockOutOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses", "StockOutOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Second StockOutOrder relationship, resolved only by the FK_StockOutOrders_Warehouses1
        /// string.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockOutOrders_Warehouses1", "StockOutOrder")]
        public EntityCollection<StockOutOrder> StockOutOrders1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "StockOutOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_Warehouses1", "StockOutOrder", value);
                }
            }
        }
    
        /// <summary>
        /// The property is found by the relationship string FK_Storages_Storages, not by its own
        /// name. Renaming the property is harmless, but changing the string without matching the
        /// model breaks the lookup at run time.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Storages_Storages", "Storage")]
        public EntityCollection<Storage> Storages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Storage>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Storage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Storage>("PelbeRex_DevelopeModel.FK_Storages_Storages", "Storage", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern for TransnationalExpressOrder rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrders_Warehouses", "TransnationalExpressOrder")]
        public EntityCollection<TransnationalExpressOrder> TransnationalExpressOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "TransnationalExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "TransnationalExpressOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern for ExpressOrder rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders_Warehouses", "ExpressOrder")]
        public EntityCollection<ExpressOrder> ExpressOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "ExpressOrder", value);
                }
            }
        }
    
        /// <summary>
        /// The relationship string FK_MemberOrders_Warehouses differs from both the property name
        /// and the entity type name. RelationshipManager matches only the string, so it must stay
        /// exactly as the model defines it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MemberOrders_Warehouses", "CustomerOrder")]
        public EntityCollection<CustomerOrder> CustomerOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "CustomerOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "CustomerOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern for PurchaseOrder rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Warehouses", "PurchaseOrder")]
        public EntityCollection<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Warehouses", "PurchaseOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern for ReturnOrder rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnOrders_Warehouses", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "ReturnOrder", value);
                }
            }
        }
    
        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Consignee
        {
            // Consignee sits after the navigation region, with its field declared after the
            // property. C# does not depend on declaration order, so it behaves like the other
            // nullable strings. CreateWarehouse does not set it.
            get
            {
                return _Consignee;
            }
            set
            {
                ReportPropertyChanging("Consignee");
                // The true argument accepts null, so Consignee can be cleared. Like Remark and
                // Postalcode, it stays null until assigned.
                _Consignee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Consignee");
                ReportPropertyChanged("Consignee");
            }
        }
        /// <summary>
        /// Backing field for Consignee. Because its default is null, it is valid even on an
        /// instance built by new Warehouse() rather than CreateWarehouse.
        /// </summary>
        private global::System.String _Consignee;
    }
}
