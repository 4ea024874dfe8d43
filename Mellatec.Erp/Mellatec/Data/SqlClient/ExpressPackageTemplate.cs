/*
 * Defines an Entity Framework ObjectContext entity for the model type ExpressPackageTemplate. It
 * is keyed by the Int32 UniqueId and holds a creation time, a decimal amount, an integer type and
 * a double day count, plus an optional name, quota, remark and scope. CreateExpressPackageTemplate
 * assigns the five non-nullable values through their setters and leaves the optional ones null.
 * Every setter follows one sequence: partial Changing hook, ReportPropertyChanging, SetValidValue
 * into the backing field, ReportPropertyChanged, partial Changed hook. Only the key setter skips
 * that sequence when the value is unchanged; the others report even an identical assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressPackageTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressPackageTemplate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressPackageTemplate object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="packageAmount">Initial value of the PackageAmount property.</param>
        /// <param name="packageType">Initial value of the PackageType property.</param>
        /// <param name="validityDays">Initial value of the ValidityDays property.</param>
        public static ExpressPackageTemplate CreateExpressPackageTemplate(global::System.Int32 uniqueId, global::System.DateTime createdOn, global::System.Decimal packageAmount, global::System.Int32 packageType, global::System.Double validityDays)
        {
            // The implicit constructor leaves each field at its type default: 0 for the numbers,
            // DateTime.MinValue for CreatedOn, and null for the strings and PackageQuota.
            ExpressPackageTemplate expressPackageTemplate = new ExpressPackageTemplate();
            // The key is assigned first and is the only guarded setter; each assignment after it
            // reports a change whatever its value.
            expressPackageTemplate.UniqueId = uniqueId;
            // CreatedOn has no equality check, so this assignment reports a change even when
            // createdOn equals the field's current value.
            expressPackageTemplate.CreatedOn = createdOn;
            expressPackageTemplate.PackageAmount = packageAmount;
            expressPackageTemplate.PackageType = packageType;
            expressPackageTemplate.ValidityDays = validityDays;
            // PackageName, PackageQuota, Remark and UseScope are not factory parameters and stay
            // null until set.
            return expressPackageTemplate;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The comparison means that reassigning the current UniqueId never reaches
                // ReportPropertyChanging, where the change tracker watches key members of tracked
                // entities.
                if (_UniqueId != value)
                {
                    // The Changing hook sees the incoming value while _UniqueId still holds the
                    // old one.
                    OnUniqueIdChanging(value);
                    // Reporting before the store lets the tracker read the value that is about to
                    // be replaced; swapping this line with the next would show it the new value
                    // instead.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // The Changed report follows the store, so PropertyChanged listeners and the
                    // tracker read the new value.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Int32 _UniqueId;
        /// <summary>
        /// A partial method with no implementing declaration has its calls removed by the compiler,
        /// argument evaluation included, so these hooks cost nothing unless implemented.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Int32 value);
        partial void OnUniqueIdChanged();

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
                // Unlike UniqueId, there is no equality check here, so setting CreatedOn to its
                // current value still runs both hooks and both notifications.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // For a DateTime, SetValidValue returns the value as given, Kind included.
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
        public global::System.Decimal PackageAmount
        {
            get
            {
                return _PackageAmount;
            }
            set
            {
                OnPackageAmountChanging(value);
                ReportPropertyChanging("PackageAmount");
                // SetValidValue makes no sign or range check on a decimal; an amount of -10.5m or
                // 0m is stored as given.
                _PackageAmount = StructuralObject.SetValidValue(value, "PackageAmount");
                ReportPropertyChanged("PackageAmount");
                OnPackageAmountChanged();
            }
        }
        private global::System.Decimal _PackageAmount;
        partial void OnPackageAmountChanging(global::System.Decimal value);
        partial void OnPackageAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PackageName
        {
            get
            {
                return _PackageName;
            }
            set
            {
                OnPackageNameChanging(value);
                ReportPropertyChanging("PackageName");
                // The true argument allows null, so a null name is stored and, like every
                // assignment here, reported as a change.
                _PackageName = StructuralObject.SetValidValue(value, true, "PackageName");
                ReportPropertyChanged("PackageName");
                OnPackageNameChanged();
            }
        }
        private global::System.String _PackageName;
        partial void OnPackageNameChanging(global::System.String value);
        partial void OnPackageNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PackageQuota
        {
            get
            {
                return _PackageQuota;
            }
            set
            {
                OnPackageQuotaChanging(value);
                ReportPropertyChanging("PackageQuota");
                // For a nullable Int32, null passes through SetValidValue and is stored as no
                // value.
                _PackageQuota = StructuralObject.SetValidValue(value, "PackageQuota");
                ReportPropertyChanged("PackageQuota");
                OnPackageQuotaChanged();
            }
        }
        private Nullable<global::System.Int32> _PackageQuota;
        partial void OnPackageQuotaChanging(Nullable<global::System.Int32> value);
        partial void OnPackageQuotaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageType
        {
            get
            {
                return _PackageType;
            }
            set
            {
                OnPackageTypeChanging(value);
                ReportPropertyChanging("PackageType");
                // Any Int32 is accepted; this class enforces no set of allowed PackageType values.
                _PackageType = StructuralObject.SetValidValue(value, "PackageType");
                ReportPropertyChanged("PackageType");
                OnPackageTypeChanged();
            }
        }
        private global::System.Int32 _PackageType;
        partial void OnPackageTypeChanging(global::System.Int32 value);
        partial void OnPackageTypeChanged();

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
                // Remark, like PackageName and UseScope, is marked nullable in the model, so the
                // true argument lets null through.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UseScope
        {
            get
            {
                return _UseScope;
            }
            set
            {
                OnUseScopeChanging(value);
                ReportPropertyChanging("UseScope");
                // Any string, null included, is stored as given; no length or format check is made
                // here.
                _UseScope = StructuralObject.SetValidValue(value, true, "UseScope");
                ReportPropertyChanged("UseScope");
                OnUseScopeChanged();
            }
        }
        private global::System.String _UseScope;
        partial void OnUseScopeChanging(global::System.String value);
        partial void OnUseScopeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double ValidityDays
        {
            get
            {
                return _ValidityDays;
            }
            set
            {
                OnValidityDaysChanging(value);
                ReportPropertyChanging("ValidityDays");
                // SetValidValue passes a double through unchanged, so NaN, infinities and negative
                // day counts are stored as given.
                _ValidityDays = StructuralObject.SetValidValue(value, "ValidityDays");
                ReportPropertyChanged("ValidityDays");
                OnValidityDaysChanged();
            }
        }
        private global::System.Double _ValidityDays;
        partial void OnValidityDaysChanging(global::System.Double value);
        partial void OnValidityDaysChanged();

        #endregion

    }
}
