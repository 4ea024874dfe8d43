/*
 * Defines the currency row as an Entity Framework entity object whose state the object context
 * tracks. The factory method builds an instance by assigning each required value through the
 * public setters. Every setter follows the same order: call the partial "Changing" hook, report
 * the pending change to the tracker, validate and store the value, report the completed change,
 * then call the partial "Changed" hook. Two navigation properties expose the exchange-rate rows
 * linked to a currency through two separate relationships. Both read from and initialise the
 * relationship manager inherited from the entity base class, not any field of this class.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Currency")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Currency : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Currency object.
        /// </summary>
        /// <param name="currencyId">Initial value of the CurrencyId property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="cnName">Initial value of the CnName property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Currency CreateCurrency(int currencyId, global::System.String countryCode, global::System.String cnName, global::System.String code, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The instance starts with default field values, so each assignment below is a real
            // transition that the setters report to the change tracker.
            Currency currency = new Currency();
            // The key starts at zero, so a call such as CreateCurrency(0, ...) makes the equality
            // guard in the CurrencyId setter skip its change reports, while CreateCurrency(5, ...)
            // raises them.
            currency.CurrencyId = currencyId;
            // Country code, Chinese-name and code strings pass through non-nullable validation, so
            // a null argument here makes the factory throw before it returns an instance.
            currency.CountryCode = countryCode;
            currency.CnName = cnName;
            currency.Code = code;
            // Value-type arguments (dates, user ids, deletion state, unique id) cannot be null,
            // and their setters store them as given.
            currency.CreatedOn = createdOn;
            currency.CreatedById = createdById;
            currency.CreatedByName = createdByName;
            currency.ModifiedOn = modifiedOn;
            currency.ModifiedById = modifiedById;
            currency.ModifiedByName = modifiedByName;
            currency.DeletionStateCode = deletionStateCode;
            // The nullable columns EnName, IconUrl, UnitName and Remark are not factory parameters
            // and stay null until a caller sets them.
            currency.UniqueId = uniqueId;
            // The returned object is not attached to any context, and it is persisted only after a
            // caller adds it to one.
            return currency;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyId
        {
            // Returns the stored key value with no lookup or tracking involved.
            get
            {
                return _CurrencyId;
            }
            set
            {
                // This is the only setter with an equality guard, so assigning the current key
                // value raises no hooks and no change reports.
                if (_CurrencyId != value)
                {
                    // The Changing hook runs before the tracker is told, which lets a partial
                    // implementation inspect or reject the incoming value before any state
                    // changes.
                    OnCurrencyIdChanging(value);
                    // The tracker must hear of the change before the field is written, so that it
                    // can record the old value.
                    ReportPropertyChanging("CurrencyId");
                    // For a value type, the validation helper returns the value unchanged, and the
                    // name argument only labels any error.
                    _CurrencyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CurrencyId");
                    // Reporting the change after the write lets the tracker read the new value and
                    // mark the entity as modified.
                    ReportPropertyChanged("CurrencyId");
                    // If no other part of the class implements this partial method, the call does
                    // nothing.
                    OnCurrencyIdChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is the only storage for the entity key, which the mapping marks as
        /// the key property and not nullable.
        /// </summary>
        private int _CurrencyId;
        /// <summary>
        /// These partial declarations are extension points; with no implementation elsewhere, the
        /// calls to them have no effect.
        /// </summary>
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                // With no equality guard, assigning the same string again still runs both hooks
                // and both change reports.
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                // Passing false marks the column as required, so a null value throws here and the
                // field keeps its previous value.
                _CountryCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CountryCode");
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        /// <summary>
        /// This holds the required country code as the last valid value set.
        /// </summary>
        private string _CountryCode;
        partial void OnCountryCodeChanging(string value);
        partial void OnCountryCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                // The hook and report order matches the key setter, but here it runs on every
                // assignment.
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // This is required, like the country code, so null is rejected before the field
                // changes.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                // The English name is optional, so the setter follows the same sequence but
                // accepts null.
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // Passing true lets null through, which matches the nullable column in the mapping
                // attribute.
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconUrl
        {
            get
            {
                return _IconUrl;
            }
            set
            {
                OnIconUrlChanging(value);
                ReportPropertyChanging("IconUrl");
                // The icon address is optional, so null passes validation and is stored as is.
                _IconUrl = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IconUrl");
                ReportPropertyChanged("IconUrl");
                OnIconUrlChanged();
            }
        }
        private string _IconUrl;
        partial void OnIconUrlChanging(string value);
        partial void OnIconUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // The hooks and reports run in the same order as the other string setters.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // This is required, so a null code throws here, which also makes the factory fail
                // when given a null code.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                OnUnitNameChanging(value);
                ReportPropertyChanging("UnitName");
                // The unit name is nullable, so clearing it with null is accepted.
                _UnitName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "UnitName");
                ReportPropertyChanged("UnitName");
                OnUnitNameChanged();
            }
        }
        private string _UnitName;
        partial void OnUnitNameChanging(string value);
        partial void OnUnitNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // DateTime is a value type, so validation only passes the value through and there
                // is no null case.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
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
                // The creator id is a 64-bit value, stored as given after the change report.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The creator name is required, so null throws here and the field keeps its
                // previous value.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The modification time is stored without range checks, and the default DateTime
                // value is accepted like any other.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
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
                // The modifier id is a 64-bit value, stored as given after the change report.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The modifier name is required, so null throws and the previous name remains.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The remark is optional free text, so null is allowed.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Any byte from 0 to 255 is accepted here, because validation performs no range
                // check.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Guid is a value type, so Guid.Empty is stored like any other value and no null
                // case exists.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_Currencies", "ExchangeRateMaster")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ExchangeRateMaster> ExchangeRateMasters
        {
            // The getter does not cache anything, and each read asks the relationship manager for
            // the collection tied to this relationship and role.
            get
            {
                // The relationship name and the target role name must match the model's
                // association exactly; a mismatch fails at run time, not when the class is built.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "ExchangeRateMaster");
            }
            set
            {
                // A null assignment is ignored, so the current collection stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies", "ExchangeRateMaster", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_Currencies1", "ExchangeRateMaster")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ExchangeRateMaster> ExchangeRateMasters1
        {
            // This second collection uses a separate relationship to the same exchange-rate type,
            // so rows linked through one do not appear in the other.
            get
            {
                // Apart from the trailing 1 in the relationship name, this mirrors the first
                // navigation getter, and the two names must stay distinct for the collections to
                // stay separate.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "ExchangeRateMaster");
            }
            set
            {
                // As with the first collection, null is skipped and only a non-null collection is
                // handed to the relationship manager to initialise.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_Currencies1", "ExchangeRateMaster", value);
                }
            }
        }

        #endregion

    }
}
                
#pragma warning restore 1591
