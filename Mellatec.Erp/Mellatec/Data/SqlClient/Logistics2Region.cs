/*
 * Entity Framework entity for one Logistics2Region record, tying a Company to an area given by
 * optional country, region, province, city and district ids, with a remark, required audit columns
 * and a deletion-state byte. Each scalar setter runs the partial Changing hook,
 * ReportPropertyChanging, the store through SetValidValue, ReportPropertyChanged and the Changed
 * hook, which is how the EntityObject base and any attached context learn of an edit. Navigation
 * properties own no fields; they go through the RelationshipManager by association name to the
 * Company, each area entity and the Logistics2RegionPrice rows pointing back here. DataContract
 * with IsReference=true lets that two-way link serialize without looping.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    #region 实体

    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Logistics2Region")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Logistics2Region : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Factory that fills every column the model marks non-nullable, so a record built this way
        /// can be added without a null or default value slipping into a required column. The
        /// optional area ids and Remark are left unset and have to be assigned afterwards.
        /// </summary>
        public static Logistics2Region CreateLogistics2Region(int logisRegionId, long companyId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Object initializer assignments run through the property setters, so each one raises
            // the change-tracking notifications before the entity is attached to any context.
            return new Mellatec.Data.SqlClient.Logistics2Region
            {
                LogisRegionId = logisRegionId,
                CompanyId = companyId,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
                UniqueId = uniqueId
            };
        }

        #region Primitive Properties

        /// <summary>
        /// Entity key of the record. Entity Framework uses it to identify the tracked instance, so
        /// it should not be changed once the entity is attached or saved.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LogisRegionId
        {
            // Getters here only return the backing field, for this and every other scalar
            // property, so a read never touches the database and raises no change notification.
            get
            {
                return _LogisRegionId;
            }
            // Example: with the field at 5, assigning 5 returns at once with no hook or event,
            // while assigning 6 runs the full sequence below. The factory called with
            // logisRegionId 0 likewise leaves a fresh instance untouched here, because the field
            // already holds 0.
            set
            {
                // Only the key setter compares before writing. Assigning the same value is a
                // no-op, so no change events fire for it. Assigning a different value to an
                // attached entity's key goes through ReportPropertyChanging, which Entity
                // Framework rejects for key members.
                if (_LogisRegionId != value)
                {
                    // Order matters in every setter: the partial Changing hook first, then
                    // ReportPropertyChanging, then the store, then ReportPropertyChanged, then the
                    // Changed hook. Swapping the Report calls around the assignment would make the
                    // state manager record the wrong original value.
                    OnLogisRegionIdChanging(value);
                    // With no context attached there is no state manager to record anything, so on
                    // a detached entity this call only raises the PropertyChanging event to any
                    // listener.
                    ReportPropertyChanging("LogisRegionId");
                    // For a non-nullable value type SetValidValue hands the value back unchanged;
                    // the property name is passed for error reporting only.
                    _LogisRegionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisRegionId");
                    // Runs after the field holds the new value: on an attached entity it marks the
                    // property modified, and it raises PropertyChanged, so a bound view that
                    // re-reads the property gets the new value rather than the old one.
                    ReportPropertyChanged("LogisRegionId");
                    OnLogisRegionIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly skips both Report calls, so an attached context would
        /// neither see the new key nor raise any change event.
        /// </summary>
        private int _LogisRegionId;
        /// <summary>
        /// Partial hooks: when no implementing declaration exists, C# removes each call together
        /// with its argument evaluation. Changing receives the incoming value while the field still
        /// holds the old one, so an implementation can compare the two, or throw to stop the
        /// assignment before anything is reported or stored.
        /// </summary>
        partial void OnLogisRegionIdChanging(int value);
        /// <summary>
        /// Changed takes no argument; by the time it runs the property already returns the new
        /// value, so an implementation reads it back from there.
        /// </summary>
        partial void OnLogisRegionIdChanged();
    
    	/// <summary>
    	/// 公司ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CompanyId
        {
            // Returns the stored id whether or not the Company navigation has been loaded, so code
            // that needs only the id can avoid loading Company.
            get
            {
                return _CompanyId;
            }
            set
            {
                // Non-key setters do not compare old and new values, so even assigning the current
                // value raises change notifications and can mark the entity modified.
                OnCompanyIdChanging(value);
                // The string given to both Report calls must be the exact property name the model
                // knows, since the tracker looks the member up by it; the same holds for every
                // setter below, so renaming a property means changing its strings too.
                ReportPropertyChanging("CompanyId");
                // CompanyId is required. Note that it is stored as a scalar and also underlies the
                // Company navigation below; on a tracked entity the two are kept in step by Entity
                // Framework through the FK_Logistics2Region_LogisticsCompanies association.
                _CompanyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        /// <summary>
        /// A new instance made without the factory holds 0 here, and nothing in the class rejects 0
        /// as a company id.
        /// </summary>
        private long _CompanyId;
        partial void OnCompanyIdChanging(long value);
        partial void OnCompanyIdChanged();
    
    	/// <summary>
    	/// 国家ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CountryId
        {
            // A null result means no country is set; reading .Value on it throws
            // InvalidOperationException, so callers should check HasValue or compare with null
            // first.
            get
            {
                return _CountryId;
            }
            set
            {
                // CountryId, RegionId, ProvinceId, CityId and DistrictId are all nullable and
                // independent. A record can name an area at any one level or several; nothing here
                // enforces that a lower level lies inside the higher ones.
                OnCountryIdChanging(value);
                ReportPropertyChanging("CountryId");
                // The nullable overload also returns its argument as given: null stays null and an
                // id of 0 is stored as 0, not turned into null, so no check on the id happens
                // here.
                _CountryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CountryId");
                ReportPropertyChanged("CountryId");
                OnCountryIdChanged();
            }
        }
        /// <summary>
        /// Starts as null, and the factory never assigns it, so a record created there names no
        /// country until a caller sets one.
        /// </summary>
        private global::System.Nullable<long> _CountryId;
        /// <summary>
        /// The hook's parameter is Nullable&lt;long&gt;, so an implementation has to handle null as
        /// well as numbers.
        /// </summary>
        partial void OnCountryIdChanging(global::System.Nullable<long> value);
        partial void OnCountryIdChanged();
    
    	/// <summary>
    	/// 区域ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> RegionId
        {
            get
            {
                return _RegionId;
            }
            set
            {
                OnRegionIdChanging(value);
                ReportPropertyChanging("RegionId");
                // Assigning null clears the region, and an attached entity then saves the column
                // as NULL.
                _RegionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RegionId");
                ReportPropertyChanged("RegionId");
                OnRegionIdChanged();
            }
        }
        private global::System.Nullable<long> _RegionId;
        partial void OnRegionIdChanging(global::System.Nullable<long> value);
        partial void OnRegionIdChanged();
    
    	/// <summary>
    	/// 省份ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            set
            {
                OnProvinceIdChanging(value);
                ReportPropertyChanging("ProvinceId");
                // No check is made that a Province with this id exists; a bad id shows up only at
                // save time, and only if the database holds a matching foreign key.
                _ProvinceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
                OnProvinceIdChanged();
            }
        }
        private global::System.Nullable<long> _ProvinceId;
        partial void OnProvinceIdChanging(global::System.Nullable<long> value);
        partial void OnProvinceIdChanged();
    
    	/// <summary>
    	/// 城市ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CityId
        {
            // CityId and the City navigation are read independently: on an entity whose City was
            // never loaded, CityId may hold a value while City reads null.
            get
            {
                return _CityId;
            }
            set
            {
                OnCityIdChanging(value);
                ReportPropertyChanging("CityId");
                _CityId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
                OnCityIdChanged();
            }
        }
        private global::System.Nullable<long> _CityId;
        partial void OnCityIdChanging(global::System.Nullable<long> value);
        partial void OnCityIdChanged();
    
    	/// <summary>
    	/// 地区ID
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        /// <summary>
        /// With all five area ids left null, which is their starting state, the record names no
        /// area at all; nothing in this class forbids that.
        /// </summary>
        private global::System.Nullable<long> _DistrictId;
        partial void OnDistrictIdChanging(global::System.Nullable<long> value);
        partial void OnDistrictIdChanged();
    
    	/// <summary>
    	/// 备注
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                // May return null; nothing in the class turns a missing remark into an empty
                // string.
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // The true argument allows null, matching IsNullable=true on Remark; passing false
                // here would make SetValidValue throw on null.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// Neither the factory nor any setter gives Remark a default, so it stays null until
        /// assigned.
        /// </summary>
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();

        /// <summary>
        /// The audit columns (CreatedOn through UniqueId) are all required and are only assigned by
        /// callers or the factory; nothing in this class stamps them automatically on save.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // A partial implementation of this hook is the one place in the class where a
                // CreatedOn value could be inspected or refused before it is stored.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // SetValidValue returns the DateTime as given, so its Kind, local or UTC, is kept
                // exactly as the caller supplied it.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, on an instance built without the
        /// factory until a caller assigns it.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// CreatedById has no navigation property in this class, so the id is stored without any
        /// related entity being checked or loaded.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Any long is accepted, including 0 and negative values; SetValidValue does no
                // range check on it.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// CreatedByName is a separate required string next to CreatedById; nothing in this class
        /// keeps the two consistent.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The false argument makes SetValidValue throw ConstraintException when null is
                // assigned, because CreatedByName is a required column. An empty string is still
                // accepted.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                // Runs only when the line above accepted the value; when null makes SetValidValue
                // throw, the field keeps its previous string and neither this call nor the Changed
                // hook happens, even though ReportPropertyChanging has already run.
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Starts as null on an instance built without the factory, and the getter returns that
        /// null even though the setter would refuse it.
        /// </summary>
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No setter in this class touches ModifiedOn, so editing another property leaves it
        /// unchanged unless the caller assigns it too.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// ModifiedOn, ModifiedById and ModifiedByName are set one by one, so a caller that updates
        /// only some of them leaves them describing different edits.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Same non-null rule as CreatedByName: null throws here, not at save time.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// Deletion state is a byte flag on the row, so a deleted record stays in the table;
        /// queries that should hide deleted records must filter on this value themselves.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            // Any byte from 0 to 255 is accepted; the class gives no meaning to particular values.
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // On an attached entity, changing only this byte marks the record modified, so a
                // deletion through this flag is saved as an UPDATE rather than a DELETE.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// Guid column alongside the integer key. Being a value type it defaults to Guid.Empty if
        /// never assigned, which the required flag does not catch.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // UniqueId is not part of the entity key, so unlike LogisRegionId it can be
                // changed on a tracked entity and is saved as an ordinary column update.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// The factory copies its uniqueId argument in as given; nothing in the class calls
        /// Guid.NewGuid.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        #endregion

        #region Navigation Properties

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_Cities", "City")]
        public Mellatec.Data.SqlClient.City City
        {
            // The Xml and Soap ignore attributes keep City out of XmlSerializer and SOAP output,
            // but DataMember still includes it in DataContract serialization.
            get
            {
                // Reading Value returns null when the related City is not loaded or the CityId is
                // null. It does not load lazily here; callers must load CityReference or include
                // it in the query.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.City>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "City").Value;
            }
            // Setting Value replaces the single related City; assigning null removes the
            // relationship without deleting the City itself.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.City>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "City").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.City> CityReference
        {
            // Returns the EntityReference wrapper rather than the City; its IsLoaded, Load and
            // EntityKey members let a caller check for or fetch the related City explicitly.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.City>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "City");
            }
            set
            {
                // A null assignment is ignored rather than clearing the reference, so this setter
                // can only attach an EntityReference, typically during deserialization. To clear
                // the association, set the City property or CityId instead.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.City>("PelbeRex_DevelopeModel.FK_Logistics2Region_Cities", "City", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_LogisticsCompanies", "Company")]
        public Mellatec.Data.SqlClient.Company Company
        {
            get
            {
                // Returns null unless the Company has been loaded into the context, even though
                // CompanyId is required.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Company").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Company").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Company> CompanyReference
        {
            // When Company reads null on an attached entity, CompanyReference.Load() queries the
            // database for it; on a detached entity there is no context to load from.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Company", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_Countries", "Country")]
        public Mellatec.Data.SqlClient.Country Country
        {
            // The association name and role strings must match the model metadata exactly; they
            // repeat in the setter and in CountryReference, so renaming the association means
            // changing all three places.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Country>("PelbeRex_DevelopeModel.FK_Logistics2Region_Countries", "Country").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Country>("PelbeRex_DevelopeModel.FK_Logistics2Region_Countries", "Country").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Country> CountryReference
        {
            // Same wrapper as CityReference, for the Country end; IsLoaded tells whether a null
            // Country means not yet loaded or no related row.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Country>("PelbeRex_DevelopeModel.FK_Logistics2Region_Countries", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Country>("PelbeRex_DevelopeModel.FK_Logistics2Region_Countries", "Country", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_District", "District")]
        public Mellatec.Data.SqlClient.District District
        {
            // Unlike the other area associations, this one is named in the singular,
            // FK_Logistics2Region_District, and the string must stay as the model spells it.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.District>("PelbeRex_DevelopeModel.FK_Logistics2Region_District", "District").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.District>("PelbeRex_DevelopeModel.FK_Logistics2Region_District", "District").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.District> DistrictReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.District>("PelbeRex_DevelopeModel.FK_Logistics2Region_District", "District");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.District>("PelbeRex_DevelopeModel.FK_Logistics2Region_District", "District", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_Provinces", "Province")]
        public Mellatec.Data.SqlClient.Province Province
        {
            // Loading Province fetches only the Province; Country, Region, City and District are
            // separate references and are not loaded with it.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Province>("PelbeRex_DevelopeModel.FK_Logistics2Region_Provinces", "Province").Value;
            }
            // Setting Province to a new, unattached Province on an attached record brings that
            // Province into the context as well, so it is inserted on save.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Province>("PelbeRex_DevelopeModel.FK_Logistics2Region_Provinces", "Province").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Province> ProvinceReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Province>("PelbeRex_DevelopeModel.FK_Logistics2Region_Provinces", "Province");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Province>("PelbeRex_DevelopeModel.FK_Logistics2Region_Provinces", "Province", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2Region_Regions", "Region")]
        public Mellatec.Data.SqlClient.Region Region
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Regions", "Region").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Regions", "Region").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Region> RegionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Regions", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_Regions", "Region", value);
                }
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2RegionPrice_Logistics2Region", "Logistics2RegionPrice")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Mellatec.Data.SqlClient.Logistics2RegionPrice> Logistics2RegionPrice
        {
            // EntityCollection supports Add and Remove; adding a Logistics2RegionPrice here also
            // points that price's Logistics2Region navigation at this record.
            get
            {
                // Collection of price bands owned by this area through
                // FK_Logistics2RegionPrice_Logistics2Region. It is empty until loaded; an empty
                // result does not by itself mean the area has no prices in the database.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.Logistics2RegionPrice>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2RegionPrice");
            }
            set
            {
                // As with the references, assigning null is skipped, so an existing collection
                // cannot be detached through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.Logistics2RegionPrice>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2RegionPrice", value);
                }
            }
        }

        #endregion

        #region ComplexProperties

        #endregion
    }

    #endregion
}
#pragma warning restore 1591
