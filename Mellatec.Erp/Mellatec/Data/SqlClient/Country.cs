/*
 * Maps the Country entity type of the PelbeRex_DevelopeModel conceptual model onto a
 * change-tracked Entity Framework object with an Int64 key and several string columns. CountryCode
 * and CountryName are required, while CnName, CurrencyCode, EnName, Language and THName may be
 * null. Every setter follows the same order: partial changing hook, tracker change report,
 * StructuralObject.SetValidValue, tracker changed report, partial changed hook. This order lets
 * the tracker record the old value before the field is overwritten. CreateCountry fills the key
 * and the three non-nullable columns, so a new object already meets the model's required-column
 * rules before it is added to a context.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Country")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Country : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="countryId">Initial value of the CountryId property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="countryName">Initial value of the CountryName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static Country CreateCountry(global::System.Int64 countryId, global::System.String countryCode, global::System.String countryName, global::System.Byte deletionStateCode)
        {
            // The new instance is detached, so setting its key here is allowed, and the setters'
            // notifications touch no context yet.
            Country country = new Country();
            country.CountryId = countryId;
            // A null countryCode makes SetValidValue throw a ConstraintException here, so
            // CreateCountry fails before the object is returned. For example, CreateCountry(1,
            // null, "X", 0) never reaches the CountryName assignment.
            country.CountryCode = countryCode;
            country.CountryName = countryName;
            country.DeletionStateCode = deletionStateCode;
            return country;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CountryId
        {
            get
            {
                return _CountryId;
            }
            set
            {
                // Assigning the value already held skips every notification, including with the
                // default 0 on a new instance. A different value on an entity the context tracks
                // as unchanged or modified is rejected by Entity Framework, since key members
                // cannot change after attachment.
                if (_CountryId != value)
                {
                    OnCountryIdChanging(value);
                    ReportPropertyChanging("CountryId");
                    // For a non-nullable Int64, SetValidValue has nothing to reject and returns
                    // the value as given.
                    _CountryId = StructuralObject.SetValidValue(value, "CountryId");
                    ReportPropertyChanged("CountryId");
                    OnCountryIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. The partial hooks below let another part of this class react
        /// to key changes, and the calls are omitted when no part implements them.
        /// </summary>
        private global::System.Int64 _CountryId;
        partial void OnCountryIdChanging(global::System.Int64 value);
        partial void OnCountryIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // The true flag allows null. There is no equality check, so writing the same name
                // again still reports a change to the tracker.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                // The false flag makes a null assignment throw a ConstraintException before the
                // field changes. ReportPropertyChanging has already run by then, and
                // OnCountryCodeChanged and ReportPropertyChanged never run. An empty string is not
                // null and is accepted.
                _CountryCode = StructuralObject.SetValidValue(value, false, "CountryCode");
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        private global::System.String _CountryCode;
        partial void OnCountryCodeChanging(global::System.String value);
        partial void OnCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                OnCountryNameChanging(value);
                ReportPropertyChanging("CountryName");
                // As with CountryCode, passing false means null throws a ConstraintException, so
                // this column must always hold a string once set through the setter or factory.
                _CountryName = StructuralObject.SetValidValue(value, false, "CountryName");
                ReportPropertyChanged("CountryName");
                OnCountryNameChanged();
            }
        }
        private global::System.String _CountryName;
        partial void OnCountryNameChanging(global::System.String value);
        partial void OnCountryNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // Nullable column: null is stored without error, and any string is kept as given.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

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
                // A byte can never be null, so validation accepts every value from 0 to 255, and
                // the factory's deletionStateCode argument is the only required input for it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // Null is allowed for this column; as with the other optional strings, the setter
                // reports a change on every assignment.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                OnLanguageChanging(value);
                ReportPropertyChanging("Language");
                // Nullable string column, stored as given with null permitted.
                _Language = StructuralObject.SetValidValue(value, true, "Language");
                ReportPropertyChanged("Language");
                OnLanguageChanged();
            }
        }
        private global::System.String _Language;
        partial void OnLanguageChanging(global::System.String value);
        partial void OnLanguageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String THName
        {
            get
            {
                return _THName;
            }
            set
            {
                OnTHNameChanging(value);
                ReportPropertyChanging("THName");
                // Nullable string column; the true flag keeps SetValidValue from rejecting null.
                _THName = StructuralObject.SetValidValue(value, true, "THName");
                ReportPropertyChanged("THName");
                OnTHNameChanged();
            }
        }
        private global::System.String _THName;
        partial void OnTHNameChanging(global::System.String value);
        partial void OnTHNameChanged();

        #endregion

    }
}
