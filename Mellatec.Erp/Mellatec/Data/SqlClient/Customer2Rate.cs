/*
 * Holds one rate for a customer, tagged with a rate type id, as an Entity Framework object-context
 * entity keyed by a single-byte ID. CreateCustomer2Rate assigns all four non-nullable columns
 * through their setters. Each setter runs its changing hook, ReportPropertyChanging, a
 * StructuralObject.SetValidValue assignment, ReportPropertyChanged and its changed hook, in that
 * order. The ID setter alone returns without any of these steps when the new value equals the
 * current one. DataContract with IsReference set to true makes the data-contract serializer keep
 * object identity, so an instance reached twice is written once and referenced after that.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2Rate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2Rate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2Rate object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="rate">Initial value of the Rate property.</param>
        /// <param name="rateTypeId">Initial value of the RateTypeId property.</param>
        public static Customer2Rate CreateCustomer2Rate(global::System.Byte id, global::System.Int64 customerId, global::System.Decimal rate, global::System.Int32 rateTypeId)
        {
            // For example, CreateCustomer2Rate(3, 42, 1.50m, 2) yields ID 3, CustomerId 42, Rate
            // 1.50 and RateTypeId 2. With an id of 0, which equals the default of _ID, the key
            // assignment is skipped by the equality check.
            Customer2Rate customer2Rate = new Customer2Rate();
            customer2Rate.ID = id;
            customer2Rate.CustomerId = customerId;
            customer2Rate.Rate = rate;
            customer2Rate.RateTypeId = rateTypeId;
            return customer2Rate;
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
                // Because ID is a Byte, keys range only from 0 to 255. This guard makes writing
                // the current key a no-op with no notifications.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // The change is reported before the field is overwritten so the tracker can
                    // capture the original value, and it is confirmed by ReportPropertyChanged
                    // only after the write.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the entity key, and its default of 0 is what the factory's
        /// first assignment is compared against.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // There is no equality guard on this setter, so assigning the same CustomerId
                // still fires both hooks and both change notifications.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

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
                // Rate is a Decimal, and this setter applies no scale or range check. Assigning
                // 1.5m when 1.5m is already held still raises both notifications.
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
        public global::System.Int32 RateTypeId
        {
            get
            {
                return _RateTypeId;
            }
            set
            {
                // As with the other non-key columns, the hooks and notifications fire on every
                // assignment, whether or not the value changes.
                OnRateTypeIdChanging(value);
                ReportPropertyChanging("RateTypeId");
                _RateTypeId = StructuralObject.SetValidValue(value, "RateTypeId");
                ReportPropertyChanged("RateTypeId");
                OnRateTypeIdChanged();
            }
        }
        private global::System.Int32 _RateTypeId;
        partial void OnRateTypeIdChanging(global::System.Int32 value);
        partial void OnRateTypeIdChanged();

        #endregion

    }
}
