/*
 * Defines an Entity Framework EntityObject entity for a city. Its scalar columns cover several
 * names, codes, a ProvinceId, two flags, audit fields, a DeletionStateCode and a UniqueId Guid.
 * Navigation properties to a province and to several related entity collections complete it.
 * Scalar setters keep one order: partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. Navigation
 * properties keep no fields; each getter asks the RelationshipManager for the reference or
 * collection of a named association, so related data reflects what the context has loaded or
 * attached. The static factory fills only the non-nullable columns.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="City")]
    public partial class City : EntityObject
    {
        /// <summary>
        /// Takes exactly the non-nullable scalar columns, so CityCode, ThCityName, Postalcode and
        /// Remark start out null. DeletionStateCode here is a non-nullable byte and must be
        /// supplied. Setting provinceId only stores the number; it does not load a Province object
        /// into the navigation property.
        /// </summary>
        public static City CreateCity(global::System.Int64 cityId, global::System.String cityName, global::System.String enName, global::System.String cnName, global::System.Int64 provinceId, global::System.Boolean isProvincialCapital, global::System.Boolean isIslands, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            City city = new City();
            city.CityId = cityId;
            city.CityName = cityName;
            city.EnName = enName;
            city.CnName = cnName;
            city.ProvinceId = provinceId;
            city.IsProvincialCapital = isProvincialCapital;
            city.IsIslands = isIslands;
            city.CreatedOn = createdOn;
            city.CreatedById = createdById;
            city.CreatedByName = createdByName;
            city.ModifiedOn = modifiedOn;
            city.ModifiedById = modifiedById;
            city.ModifiedByName = modifiedByName;
            city.DeletionStateCode = deletionStateCode;
            city.UniqueId = uniqueId;
            return city;
        }
    
        /// <summary>
        /// Entity key column and the only guarded setter in the class. If CityId is already 12,
        /// assigning 12 does nothing, while assigning 13 runs the hooks and both change reports.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public long CityId
        {
            get
            {
                return _CityId;
            }
            set
            {
                if (_CityId != value)
                {
                    OnCityIdChanging(value);
                    // Reporting the change before writing the field lets EF change tracking record
                    // the original value. Reporting after writing lets it pick up the new one.
                    ReportPropertyChanging("CityId");
                    _CityId = StructuralObject.SetValidValue(value, "CityId");
                    ReportPropertyChanged("CityId");
                    OnCityIdChanged();
                }
            }
        }
        private long _CityId;
        /// <summary>
        /// Partial hooks. If no other part of the class implements them, calls to them disappear
        /// and the setter only validates, reports and stores.
        /// </summary>
        partial void OnCityIdChanging(long value);
        partial void OnCityIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string CityCode
        {
            get
            {
                return _CityCode;
            }
            set
            {
                OnCityCodeChanging(value);
                ReportPropertyChanging("CityCode");
                // The true argument declares the column nullable, so assigning null stores null
                // without an exception.
                _CityCode = StructuralObject.SetValidValue(value, true, "CityCode");
                ReportPropertyChanged("CityCode");
                OnCityCodeChanged();
            }
        }
        private string _CityCode;
        partial void OnCityCodeChanging(string value);
        partial void OnCityCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string ThCityName
        {
            get
            {
                return _ThCityName;
            }
            set
            {
                OnThCityNameChanging(value);
                ReportPropertyChanging("ThCityName");
                // Nullable like CityCode. The factory never sets it, so it remains null until
                // assigned.
                _ThCityName = StructuralObject.SetValidValue(value, true, "ThCityName");
                ReportPropertyChanged("ThCityName");
                OnThCityNameChanged();
            }
        }
        private string _ThCityName;
        partial void OnThCityNameChanging(string value);
        partial void OnThCityNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                // The false argument makes null an error. For example, CreateCity called with a
                // null cityName throws here, after CityId has been set, and the partly built
                // object is discarded.
                _CityName = StructuralObject.SetValidValue(value, false, "CityName");
                ReportPropertyChanged("CityName");
                OnCityNameChanged();
            }
        }
        private string _CityName;
        partial void OnCityNameChanging(string value);
        partial void OnCityNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // Same non-nullable rule as CityName. An empty string is accepted because only
                // null is rejected.
                _EnName = StructuralObject.SetValidValue(value, false, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // Non-nullable as well, so each of CityName, EnName and CnName needs a non-null
                // value before a City can be created.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            set
            {
                OnProvinceIdChanging(value);
                ReportPropertyChanging("ProvinceId");
                // Plain scalar with no range check beyond what long allows. The Province
                // navigation property further down is read separately through the FK_City_Province
                // association.
                _ProvinceId = StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
                OnProvinceIdChanged();
            }
        }
        private long _ProvinceId;
        partial void OnProvinceIdChanging(long value);
        partial void OnProvinceIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                OnPostalcodeChanging(value);
                ReportPropertyChanging("Postalcode");
                // Stored as a nullable string, so the text is not checked for format.
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
                OnPostalcodeChanged();
            }
        }
        private string _Postalcode;
        partial void OnPostalcodeChanging(string value);
        partial void OnPostalcodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public bool IsProvincialCapital
        {
            get
            {
                return _IsProvincialCapital;
            }
            set
            {
                OnIsProvincialCapitalChanging(value);
                ReportPropertyChanging("IsProvincialCapital");
                // Flags run the full change sequence even when false is assigned over false,
                // because there is no equality guard.
                _IsProvincialCapital = StructuralObject.SetValidValue(value, "IsProvincialCapital");
                ReportPropertyChanged("IsProvincialCapital");
                OnIsProvincialCapitalChanged();
            }
        }
        private bool _IsProvincialCapital;
        partial void OnIsProvincialCapitalChanging(bool value);
        partial void OnIsProvincialCapitalChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public bool IsIslands
        {
            get
            {
                return _IsIslands;
            }
            set
            {
                OnIsIslandsChanging(value);
                ReportPropertyChanging("IsIslands");
                // Same unguarded sequence as IsProvincialCapital.
                _IsIslands = StructuralObject.SetValidValue(value, "IsIslands");
                ReportPropertyChanged("IsIslands");
                OnIsIslandsChanged();
            }
        }
        private bool _IsIslands;
        partial void OnIsIslandsChanging(bool value);
        partial void OnIsIslandsChanged();
    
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The value is stored as given. Nothing here converts its Kind or fills it with
                // the current time.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Non-nullable string: null throws and any non-null text is stored.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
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
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                // Audit fields are never updated automatically here. Callers must assign
                // ModifiedById, ModifiedOn and ModifiedByName themselves when they change a city.
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// Non-nullable byte, unlike the nullable DeletionStateCode on CMS_Article2Catalogues, so
        /// every city carries some value. 0 is what a caller gets if it never assigns one outside
        /// the factory.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Nullable free text, so null is accepted.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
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
                // Not the entity key, so the same Guid on two cities is not caught by this class.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into related
        /// entities. DataMember keeps the property in data contract serialization, where
        /// IsReference=true on the class writes each shared object once. The setter has no null
        /// check, so assigning null clears the relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_City_Province", "Province")]
        public Province Province
        {
            get
            {
                // The association name is the model namespace joined to the relationship name from
                // the attribute, and "Province" is the target role; both must match the model for
                // the lookup to succeed. Value is null when no province is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_City_Province", "Province").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_City_Province", "Province").Value = value;
            }
        }
    
        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false), for
        /// callers that need members such as Load or IsLoaded rather than just the related object.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Province> ProvinceReference
        {
            get
            {
                 return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_City_Province", "Province");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place. Any
                // other reference is handed to InitializeRelatedReference to bind it to this city.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Province>("PelbeRex_DevelopeModel.FK_City_Province", "Province", value);
                }
            }
        }

        /// <summary>
        /// Collection side of FK_District_City. The getter returns the live EntityCollection, so
        /// adding or removing districts through it changes relationships tracked by the context.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_District_City", "District")]
        public EntityCollection<District> Districts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<District>("PelbeRex_DevelopeModel.FK_District_City", "District");
            }
            set
            {
                // Null is ignored rather than treated as "no districts". A non-null collection is
                // attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<District>("PelbeRex_DevelopeModel.FK_District_City", "District", value);
                }
            }
        }

        /// <summary>
        /// Same pattern through FK_ExpressOrders_Cities; the collection is empty until related
        /// orders are loaded or attached.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Cities", "ExpressOrder")]
        public EntityCollection<ExpressOrder> ExpressOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "ExpressOrder", value);
                }
            }
        }

        /// <summary>
        /// Follows FK_From_Cities. LogisticsCompany2AreaPrices1 has the same element type and role
        /// name and differs only by following FK_To_Cities, so the association name alone decides
        /// which prices come back.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Cities", "LogisticsCompany2AreaPrices")]
        public EntityCollection<LogisticsCompany2AreaPrices> LogisticsCompany2AreaPrices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_From_Cities", "LogisticsCompany2AreaPrices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_From_Cities", "LogisticsCompany2AreaPrices", value);
                }
            }
        }

        /// <summary>
        /// Collection through FK_Logistics2Region_Cities; the property is singular in name but
        /// returns an EntityCollection like the others.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_Cities", "Logistics2Region")]
        public EntityCollection<Logistics2Region> Logistics2Region
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "Logistics2Region");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "Logistics2Region", value);
                }
            }
        }

        /// <summary>
        /// Same live-collection pattern through FK_ReturnOrders_Cities, with null assignments
        /// ignored.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Cities", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "ReturnOrder", value);
                }
            }
        }

        /// <summary>
        /// Same pattern through FK_ReturnPackages_Cities.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Cities", "ReturnPackage")]
        public EntityCollection<ReturnPackage> ReturnPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "ReturnPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "ReturnPackage", value);
                }
            }
        }

        /// <summary>
        /// Prices linked through FK_To_Cities. The numeric suffix only separates this property from
        /// the FK_From_Cities one, so code choosing between them must pick by association, not by
        /// name.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Cities", "LogisticsCompany2AreaPrices")]
        public EntityCollection<LogisticsCompany2AreaPrices> LogisticsCompany2AreaPrices1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_To_Cities", "LogisticsCompany2AreaPrices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_To_Cities", "LogisticsCompany2AreaPrices", value);
                }
            }
        }
    }

    #endregion

    
}
