/*
 * Defines the ExchangeRateMaster entity of the same Entity Framework model: an int-keyed record
 * carrying BaCurrencyId and ToCurrencyId, an exchange direction id, an exchange rate level id,
 * audit fields with both ids and names, a deletion state code and a GUID, all required except
 * Remark. Scalar setters follow the same report-changing, validate, report-changed sequence as
 * ExchangeRateLevel, with required strings rejecting null. Navigation properties reach two
 * Currency entities through two distinct relationships, plus an ExchangeDirection, an
 * ExchangeRateLevel and a collection of ExchangeRateDetail rows; each single reference has a
 * companion Reference property exposing its EntityReference. Which scalar id backs which
 * relationship is fixed by the model mapping, not by this class.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Maps to the ExchangeRateMaster type of PelbeRex_DevelopeModel; IsReference=true lets
    /// DataContract serialization handle the cycles through ExchangeRateLevel.ExchangeRateMasters
    /// and the detail collection.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExchangeRateMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExchangeRateMaster : EntityObject
    {
        /// <summary>
        /// Takes every non-nullable property so the new object needs no further assignments before
        /// saving; Remark, the only optional scalar, stays null. A null createdByName or
        /// modifiedByName throws ConstraintException midway, after the earlier properties were set,
        /// and the half-built object is never returned.
        /// </summary>
        public static ExchangeRateMaster CreateExchangeRateMaster(global::System.Int32 rateMasterId, global::System.Byte exchangeDirectonId, global::System.Byte exchangeRateLevelId, global::System.Int32 baCurrencyId, global::System.Int32 toCurrencyId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            ExchangeRateMaster exchangeRateMaster = new ExchangeRateMaster();
            // A rateMasterId of 0 leaves the key at its default without any notification, because
            // the key setter reports only when the value differs; any other id reports once.
            exchangeRateMaster.RateMasterId = rateMasterId;
            // Only scalar ids are assigned here; the factory never touches the ExchangeDirection,
            // ExchangeRateLevel or Currency navigation properties.
            exchangeRateMaster.ExchangeDirectonId = exchangeDirectonId;
            exchangeRateMaster.ExchangeRateLevelId = exchangeRateLevelId;
            exchangeRateMaster.BaCurrencyId = baCurrencyId;
            exchangeRateMaster.ToCurrencyId = toCurrencyId;
            // DateTime values are stored exactly as given; nothing here substitutes the current
            // time or converts time zones.
            exchangeRateMaster.CreatedOn = createdOn;
            exchangeRateMaster.CreatedById = createdById;
            exchangeRateMaster.CreatedByName = createdByName;
            exchangeRateMaster.ModifiedOn = modifiedOn;
            exchangeRateMaster.ModifiedById = modifiedById;
            exchangeRateMaster.ModifiedByName = modifiedByName;
            exchangeRateMaster.DeletionStateCode = deletionStateCode;
            // The caller supplies the Guid; nothing in this class generates one.
            exchangeRateMaster.UniqueId = uniqueId;
            return exchangeRateMaster;
        }

        /// <summary>
        /// Int key; the guard below skips notification when the value is unchanged, because the
        /// change tracker refuses key modifications on tracked entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RateMasterId
        {
            get
            {
                return _RateMasterId;
            }
            set
            {
                if (_RateMasterId != value)
                {
                    // Changing is reported before the field is written so the tracker can capture
                    // the original value first.
                    ReportPropertyChanging("RateMasterId");
                    _RateMasterId = StructuralObject.SetValidValue(value, "RateMasterId");
                    ReportPropertyChanged("RateMasterId");
                }
            }
        }
        private global::System.Int32 _RateMasterId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExchangeDirectonId
        {
            get
            {
                return _ExchangeDirectonId;
            }
            set
            {
                // Non-key setters report unconditionally, so assigning the same byte still raises
                // both notifications.
                ReportPropertyChanging("ExchangeDirectonId");
                _ExchangeDirectonId = StructuralObject.SetValidValue(value, "ExchangeDirectonId");
                ReportPropertyChanged("ExchangeDirectonId");
            }
        }
        private global::System.Byte _ExchangeDirectonId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExchangeRateLevelId
        {
            get
            {
                return _ExchangeRateLevelId;
            }
            set
            {
                ReportPropertyChanging("ExchangeRateLevelId");
                _ExchangeRateLevelId = StructuralObject.SetValidValue(value, "ExchangeRateLevelId");
                ReportPropertyChanged("ExchangeRateLevelId");
            }
        }
        private global::System.Byte _ExchangeRateLevelId;
    
        /// <summary>
        /// BaCurrencyId and ToCurrencyId are two separate required currency ids, paired with the
        /// Currency and Currency1 navigation properties that use two different relationships to the
        /// Currency entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BaCurrencyId
        {
            get
            {
                return _BaCurrencyId;
            }
            set
            {
                ReportPropertyChanging("BaCurrencyId");
                _BaCurrencyId = StructuralObject.SetValidValue(value, "BaCurrencyId");
                ReportPropertyChanged("BaCurrencyId");
            }
        }
        private global::System.Int32 _BaCurrencyId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ToCurrencyId
        {
            get
            {
                return _ToCurrencyId;
            }
            set
            {
                ReportPropertyChanging("ToCurrencyId");
                _ToCurrencyId = StructuralObject.SetValidValue(value, "ToCurrencyId");
                ReportPropertyChanged("ToCurrencyId");
            }
        }
        private global::System.Int32 _ToCurrencyId;
    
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// Int64 here, while ExchangeRateLevel.CreateBy is a nullable Int32, so audit ids cannot
        /// move between the two entities without conversion.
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
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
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
                ReportPropertyChanging("CreatedByName");
                // The false flag makes SetValidValue throw ConstraintException on null.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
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
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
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
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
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
                ReportPropertyChanging("ModifiedByName");
                // Same required-string rule as CreatedByName; on null the throw happens after
                // ReportPropertyChanging has already run, so Changed is never reported and the
                // field keeps its prior value.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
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
                ReportPropertyChanging("Remark");
                // Remark is the only nullable scalar in this class, hence the true flag here and
                // its absence from the factory.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Required byte here, unlike the nullable DeletionStateCode on ExchangeRateLevel.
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
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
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
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #region Navigation Properties
    
        /// <summary>
        /// Navigation to a Currency through FK_ExchangeRateMaster_Currencies; XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP output while DataMember keeps it in DataContract
        /// output.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_Currencies", "Currency")]
        public global::Mellatec.Data.SqlClient.Currency Currency
        {
            get
            {
                // Returns Value of the EntityReference, which is null when the related currency is
                // not loaded or attached, so null here does not prove no currency exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "Currency").Value;
            }
            // Assigning through Value lets the RelationshipManager update both ends of the
            // relationship; assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "Currency").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for explicit loading and for reading its key;
        /// BrowsableAttribute(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Mellatec.Data.SqlClient.Currency> CurrencyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "Currency");
            }
            set
            {
                // Null is ignored; otherwise InitializeRelatedReference installs the supplied
                // reference for this role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "Currency", value);
                }
            }
        }
    
        /// <summary>
        /// Second Currency navigation, over FK_ExchangeRateMaster_Currencies1; its role name is
        /// also Currency, so only the relationship name distinguishes it from the Currency
        /// property, and editing either string breaks the link to the model.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_Currencies1", "Currency")]
        public global::Mellatec.Data.SqlClient.Currency Currency1
        {
            get
            {
                // Same behaviour as Currency, including null when unloaded, but over the second
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "Currency").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "Currency").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Mellatec.Data.SqlClient.Currency> Currency1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "Currency");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.Currency>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "Currency", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of ExchangeRateDetail rows on the many side of
        /// FK_ExchangeRateDetail_ExchangeRateMaster; the getter returns the collection held by the
        /// RelationshipManager, not a field of this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateDetail_ExchangeRateMaster", "ExchangeRateDetail")]
        public EntityCollection<global::Mellatec.Data.SqlClient.ExchangeRateDetail> ExchangeRateDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.ExchangeRateDetail>("PelbeRex_DevelopeModel.FK_ExchangeRateDetail_ExchangeRateMaster", "ExchangeRateDetail");
            }
            set
            {
                // A null assignment leaves the current collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.ExchangeRateDetail>("PelbeRex_DevelopeModel.FK_ExchangeRateDetail_ExchangeRateMaster", "ExchangeRateDetail", value);
                }
            }
        }
    
        /// <summary>
        /// Reference to ExchangeDirection under the role name ExchangeDirection; the scalar
        /// ExchangeDirectonId is a separate property with a different spelling.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_ExchangeDirections", "ExchangeDirection")]
        public global::Mellatec.Data.SqlClient.ExchangeDirection ExchangeDirection
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeDirection>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeDirections", "ExchangeDirection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeDirection>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeDirections", "ExchangeDirection").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Mellatec.Data.SqlClient.ExchangeDirection> ExchangeDirectionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeDirection>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeDirections", "ExchangeDirection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.ExchangeDirection>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeDirections", "ExchangeDirection", value);
                }
            }
        }
    
        /// <summary>
        /// The other end of the relationship that ExchangeRateLevel.ExchangeRateMasters navigates;
        /// because both go through the RelationshipManager under the same relationship name,
        /// setting this reference keeps that collection in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateLevel")]
        public global::Mellatec.Data.SqlClient.ExchangeRateLevel ExchangeRateLevel
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeRateLevel>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateLevel").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeRateLevel>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateLevel").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the level, used to load it explicitly or to read its key without
        /// loading the entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Mellatec.Data.SqlClient.ExchangeRateLevel> ExchangeRateLevelReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ExchangeRateLevel>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateLevel");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.ExchangeRateLevel>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateLevel", value);
                }
            }
        }

        #endregion
    }
}
