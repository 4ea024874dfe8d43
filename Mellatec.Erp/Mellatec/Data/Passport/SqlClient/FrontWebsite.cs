/*
 * Maps one FrontWebsite entity of the PassportModel model onto an Entity Framework object that
 * tracks its own changes. Every property write follows one sequence: a partial changing hook,
 * ReportPropertyChanging on the EntityObject base, StructuralObject.SetValidValue,
 * ReportPropertyChanged, and then a partial changed hook. CreateFrontWebsite builds a detached
 * instance through those same setters, so construction applies the same null checks. WebsiteId is
 * the entity key, and only its setter skips that sequence when given the current value.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="FrontWebsite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FrontWebsite : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FrontWebsite object.
        /// </summary>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="websiteName">Initial value of the WebsiteName property.</param>
        public static FrontWebsite CreateFrontWebsite(global::System.Int32 websiteId, global::System.String countryCode, global::System.Guid uniqueId, global::System.String websiteName)
        {
            // Each argument goes through the public setter, not the backing field. A null
            // countryCode or websiteName therefore throws a ConstraintException from
            // SetValidValue, and no object is returned. DefaultCurrencyCode is not a parameter, so
            // it stays null.
            FrontWebsite frontWebsite = new FrontWebsite();
            // A new object holds 0 in _WebsiteId. CreateFrontWebsite(0, ...) fails the inequality
            // test, so no hook or report runs. CreateFrontWebsite(7, ...) passes the test and runs
            // the full setter sequence on the still-detached object.
            frontWebsite.WebsiteId = websiteId;
            frontWebsite.CountryCode = countryCode;
            frontWebsite.UniqueId = uniqueId;
            frontWebsite.WebsiteName = websiteName;
            return frontWebsite;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // Entity Framework can reject a reported change to a key property once the entity
                // is tracked. The guard keeps a same-value assignment from ever reaching
                // ReportPropertyChanging, so rewriting the current key on a tracked entity raises
                // nothing.
                if (_WebsiteId != value)
                {
                    // The hook runs before the field is written, so an implementation sees the old
                    // key in _WebsiteId and the new one in value. If no part of the class
                    // implements it, the call has no effect.
                    OnWebsiteIdChanging(value);
                    ReportPropertyChanging("WebsiteId");
                    _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                    ReportPropertyChanged("WebsiteId");
                    OnWebsiteIdChanged();
                }
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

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
                // The false flag makes SetValidValue throw a ConstraintException for null. This
                // happens after ReportPropertyChanging has run, so _CountryCode keeps its old
                // value and ReportPropertyChanged never follows. An empty string is not null and
                // is stored.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultCurrencyCode
        {
            get
            {
                return _DefaultCurrencyCode;
            }
            set
            {
                OnDefaultCurrencyCodeChanging(value);
                ReportPropertyChanging("DefaultCurrencyCode");
                // The true flag lets null through, in line with IsNullable=true on the attribute.
                // That makes this the one string here that can be cleared.
                _DefaultCurrencyCode = StructuralObject.SetValidValue(value, true, "DefaultCurrencyCode");
                ReportPropertyChanged("DefaultCurrencyCode");
                OnDefaultCurrencyCodeChanged();
            }
        }
        private global::System.String _DefaultCurrencyCode;
        partial void OnDefaultCurrencyCodeChanging(global::System.String value);
        partial void OnDefaultCurrencyCodeChanged();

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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String WebsiteName
        {
            get
            {
                return _WebsiteName;
            }
            set
            {
                OnWebsiteNameChanging(value);
                ReportPropertyChanging("WebsiteName");
                // The quoted name passed to both reports and to SetValidValue must match the
                // mapped property name exactly. Renaming the property means changing all three
                // strings.
                _WebsiteName = StructuralObject.SetValidValue(value, false, "WebsiteName");
                ReportPropertyChanged("WebsiteName");
                OnWebsiteNameChanged();
            }
        }
        private global::System.String _WebsiteName;
        partial void OnWebsiteNameChanging(global::System.String value);
        partial void OnWebsiteNameChanged();

        #endregion

    }
}
