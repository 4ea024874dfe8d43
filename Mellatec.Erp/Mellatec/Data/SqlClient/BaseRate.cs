/*
 * Maps the BaseRate entity to an Entity Framework EntityObject holding a byte key, a deletion
 * state code, two decimal amounts, a type id, a website id and an optional JSON string.
 * CreateBaseRate takes every non-nullable property and assigns each one through its setter,
 * leaving ExtensionsJson null. Every setter reports changing before writing its field and changed
 * after, so the change tracker and PropertyChanging/PropertyChanged listeners see each write. All
 * setters except the one for ExtensionsJson also call partial hooks around the write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BaseRate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BaseRate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BaseRate object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="minimumCharge">Initial value of the MinimumCharge property.</param>
        /// <param name="rate">Initial value of the Rate property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static BaseRate CreateBaseRate(global::System.Byte id, global::System.Byte deletionStateCode, global::System.Decimal minimumCharge, global::System.Decimal rate, global::System.Byte typeId, global::System.Int32 websiteId)
        {
            // The object starts with every field at its default, 0 or null, and each property is
            // then set in turn. Only the ID setter compares before reporting, so the other five
            // assignments always report a change, even when a passed value is 0.
            BaseRate baseRate = new BaseRate();
            baseRate.ID = id;
            baseRate.DeletionStateCode = deletionStateCode;
            baseRate.MinimumCharge = minimumCharge;
            baseRate.Rate = rate;
            baseRate.TypeId = typeId;
            baseRate.WebsiteId = websiteId;
            // ExtensionsJson is not a factory argument because it is nullable, and it stays null
            // until it is set.
            return baseRate;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter has this equality check. Reassigning the current key reports
                // nothing, while the non-key setters below report on every assignment.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Because the key is a byte, ID can take at most 256 distinct values, 0 through 255.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // There is no equality check here. Setting DeletionStateCode to the value it
                // already holds still raises both notifications and both hooks, so the framework
                // can mark the property modified even though nothing changed.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // SetValidValue returns the byte unchanged, since a non-nullable value type has no
                // null case to reject.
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
        public global::System.Decimal MinimumCharge
        {
            get
            {
                return _MinimumCharge;
            }
            set
            {
                OnMinimumChargeChanging(value);
                ReportPropertyChanging("MinimumCharge");
                // MinimumCharge and Rate are decimals stored exactly as given. Nothing in this
                // class rounds them, checks their sign or compares one against the other.
                _MinimumCharge = StructuralObject.SetValidValue(value, "MinimumCharge");
                ReportPropertyChanged("MinimumCharge");
                OnMinimumChargeChanged();
            }
        }
        private global::System.Decimal _MinimumCharge;
        partial void OnMinimumChargeChanging(global::System.Decimal value);
        partial void OnMinimumChargeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                // OnRateChanging receives the incoming value while _Rate still holds the old one,
                // so an implementation can compare the two. OnRateChanged runs after the field is
                // written and both notifications have been raised.
                OnRateChanging(value);
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private global::System.Decimal _Rate;
        partial void OnRateChanging(global::System.Decimal value);
        partial void OnRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // TypeId is a plain byte in this class, and no navigation property or key check
                // here ties it to another entity.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is the only Int32 property and accepts the full signed 32-bit range,
                // negative values included.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtensionsJson
        {
            get
            {
                return _ExtensionsJson;
            }
            set
            {
                // Unlike the other setters, this one has no partial hooks, so only the two change
                // notifications surround the write.
                ReportPropertyChanging("ExtensionsJson");
                // The true argument marks the property nullable, so null is accepted and stored.
                // The string is not parsed or checked as JSON in this class.
                _ExtensionsJson = StructuralObject.SetValidValue(value, true, "ExtensionsJson");
                ReportPropertyChanged("ExtensionsJson");
            }
        }
        private global::System.String _ExtensionsJson;

        #endregion

    }
}
