/*
 * Holds one row of the CustomerOrderViaPoint entity set: a Guid key, an order id, a sort position,
 * address and contact text, and optional district, coordinate and mobile values.
 * CreateCustomerOrderViaPoint builds a new instance by sending each required value through the
 * same property setters used everywhere else. Every setter follows one sequence: a partial
 * Changing hook, ReportPropertyChanging to the inherited EntityObject change tracking, the
 * validated field write, ReportPropertyChanged, then a partial Changed hook. The private fields
 * are the only storage. The attributes map each property to the conceptual model and mark it for
 * data-contract serialization with object references preserved.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderViaPoint")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderViaPoint : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrderViaPoint object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="contactName">Initial value of the ContactName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        public static CustomerOrderViaPoint CreateCustomerOrderViaPoint(global::System.Guid uniqueId, global::System.String address, global::System.String contactName, global::System.DateTime createdOn, Nullable<global::System.Int64> districtId, global::System.Int64 orderId, global::System.Int64 sortOrder)
        {
            // Assigning through the properties rather than the fields means each value passes
            // SetValidValue and fires the hooks and change reports. As a result, a null address or
            // contact name throws here, before the object is returned.
            CustomerOrderViaPoint customerOrderViaPoint = new CustomerOrderViaPoint();
            customerOrderViaPoint.UniqueId = uniqueId;
            customerOrderViaPoint.Address = address;
            customerOrderViaPoint.ContactName = contactName;
            customerOrderViaPoint.CreatedOn = createdOn;
            // DistrictId is the only nullable value the factory takes. Latitude, Longitude and
            // Mobile are not parameters and stay null. For example,
            // CreateCustomerOrderViaPoint(id, "A", "B", now, null, 42, 1) yields OrderId 42,
            // SortOrder 1, and all four optional members null.
            customerOrderViaPoint.DistrictId = districtId;
            customerOrderViaPoint.OrderId = orderId;
            customerOrderViaPoint.SortOrder = sortOrder;
            return customerOrderViaPoint;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only the key setter compares first, so reassigning an equal Guid returns without
                // hooks or reports. Entity Framework rejects a reported change to a key member
                // once the entity is attached, so any real change to UniqueId has to happen before
                // attaching.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker and PropertyChanging listeners still see the old value.
                    // ReportPropertyChanged, after the write, publishes the new one.
                    ReportPropertyChanging("UniqueId");
                    // For a non-nullable value type, SetValidValue has nothing to reject and
                    // passes the Guid through unchanged.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing the field without the setter skips
        /// the hooks, validation and change tracking.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hook declarations. Without a body in another declaration of this
        /// partial class, they and every call to them are removed. Changing receives the incoming
        /// value before the field changes, and Changed runs after.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value still runs both hooks and both change reports.
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // The false argument marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException for null. The field and the Changed hook are left untouched,
                // but ReportPropertyChanging has already fired.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                OnContactNameChanging(value);
                ReportPropertyChanging("ContactName");
                // Same rule as Address: null throws ConstraintException after
                // ReportPropertyChanging has already been called.
                _ContactName = StructuralObject.SetValidValue(value, false, "ContactName");
                ReportPropertyChanged("ContactName");
                OnContactNameChanged();
            }
        }
        private global::System.String _ContactName;
        partial void OnContactNameChanging(global::System.String value);
        partial void OnContactNameChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is a plain DateTime, so whatever value the factory or a caller
                // supplies is stored unchecked, with no DateTimeKind imposed.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                // The Nullable overload accepts null, which clears the district while still
                // reporting a change; this matches IsNullable=true in the attribute.
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DistrictId;
        partial void OnDistrictIdChanging(Nullable<global::System.Int64> value);
        partial void OnDistrictIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Latitude
        {
            get
            {
                return _Latitude;
            }
            set
            {
                OnLatitudeChanging(value);
                ReportPropertyChanging("Latitude");
                // Here true allows null, so Latitude, like Longitude and Mobile, may be cleared.
                // The value is kept as text, with no numeric parsing or range check.
                _Latitude = StructuralObject.SetValidValue(value, true, "Latitude");
                ReportPropertyChanged("Latitude");
                OnLatitudeChanged();
            }
        }
        private global::System.String _Latitude;
        partial void OnLatitudeChanging(global::System.String value);
        partial void OnLatitudeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Longitude
        {
            get
            {
                return _Longitude;
            }
            set
            {
                OnLongitudeChanging(value);
                ReportPropertyChanging("Longitude");
                _Longitude = StructuralObject.SetValidValue(value, true, "Longitude");
                ReportPropertyChanged("Longitude");
                OnLongitudeChanged();
            }
        }
        private global::System.String _Longitude;
        partial void OnLongitudeChanging(global::System.String value);
        partial void OnLongitudeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId is stored as any Int64. Nothing here checks that a matching order exists
                // or that the value is positive.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // SortOrder takes any Int64, including duplicates and negatives. Ordering among
                // the points of one order depends entirely on the values callers assign.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();

        #endregion

    }
}
