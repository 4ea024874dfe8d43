/*
 * Maps one customer address row, keyed by a Guid, onto an Entity Framework EntityObject whose
 * scalar properties an ObjectContext tracks and saves. The factory takes the five non-nullable
 * members (the key, CustomerId, ShipMethod, CreatedOn and ModifiedOn) and assigns them in that
 * order through their public setters; every other property starts as null. Each setter runs the
 * same sequence: the partial Changing hook, a change notice to the tracker, storage through
 * StructuralObject.SetValidValue, a changed notice, then the partial Changed hook. No setter reads
 * or adjusts any other property.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerAddressesTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerAddressesTemplate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerAddressesTemplate object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="shipMethod">Initial value of the ShipMethod property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerAddressesTemplate CreateCustomerAddressesTemplate(global::System.Guid uniqueId, global::System.Int64 customerId, global::System.Byte shipMethod, global::System.DateTime createdOn, global::System.DateTime modifiedOn)
        {
            // Each assignment below goes through the full setter, so any implemented partial hook
            // also runs during construction. The returned object stays detached until a caller
            // adds it to a context.
            CustomerAddressesTemplate customerAddressesTemplate = new CustomerAddressesTemplate();
            // UniqueId is assigned first. When uniqueId equals Guid.Empty, which a new object
            // already holds, the key guard skips the setter body and no notice is sent.
            customerAddressesTemplate.UniqueId = uniqueId;
            customerAddressesTemplate.CustomerId = customerId;
            customerAddressesTemplate.ShipMethod = shipMethod;
            customerAddressesTemplate.CreatedOn = createdOn;
            customerAddressesTemplate.ModifiedOn = modifiedOn;
            return customerAddressesTemplate;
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
                // The key setter is the only one that compares before writing. The change tracker
                // does not accept changes to key members of an attached entity, so assigning the
                // same Guid again must stay a no-op.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // This notice runs before the field is written so the tracker can still read
                    // the old value. Moving the write above it would lose the original value for
                    // this property.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // This notice runs after the write so the tracker sees the new value, and it
                    // raises PropertyChanged for any bound listeners.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The Changing hook runs before any notice, so an implementation that throws leaves both
        /// the field and the tracker untouched.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            // The getter returns the backing field with no tracker call, so reading a property
            // never marks anything modified.
            get
            {
                return _CustomerId;
            }
            set
            {
                // CustomerId has no equality guard, so setting it to its current value still sends
                // both notices. Any Int64 is stored, zero and negatives included.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // The true flag marks CustomerCode as nullable, so null is stored rather than
                // rejected. No length or format check is made here.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // CustomerName uses the same nullable rule as CustomerCode: null and empty strings
                // both pass unchanged.
                _CustomerName = StructuralObject.SetValidValue(value, true, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SourceId
        {
            get
            {
                return _SourceId;
            }
            set
            {
                // SourceId is a nullable Byte, so it holds null or 0 through 255. A wider integer
                // must be cast by the caller, and an unchecked cast wraps: 300 becomes 44.
                OnSourceIdChanging(value);
                ReportPropertyChanging("SourceId");
                _SourceId = StructuralObject.SetValidValue(value, "SourceId");
                ReportPropertyChanged("SourceId");
                OnSourceIdChanged();
            }
        }
        private Nullable<global::System.Byte> _SourceId;
        partial void OnSourceIdChanging(Nullable<global::System.Byte> value);
        partial void OnSourceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // UserName, Mobile and Address all use the nullable string form of SetValidValue,
                // so any of them can be cleared by assigning null.
                _UserName = StructuralObject.SetValidValue(value, true, "UserName");
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();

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
                // Mobile is kept as text, so leading zeros and a plus sign survive; no format
                // check is made.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true, "Address");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                OnLatSizeChanging(value);
                ReportPropertyChanging("LatSize");
                // LatSize and LngSize are held as strings, so setting them does no numeric parsing
                // or range check, and the text is stored exactly as given.
                _LatSize = StructuralObject.SetValidValue(value, true, "LatSize");
                ReportPropertyChanged("LatSize");
                OnLatSizeChanged();
            }
        }
        private global::System.String _LatSize;
        partial void OnLatSizeChanging(global::System.String value);
        partial void OnLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                OnLngSizeChanging(value);
                ReportPropertyChanging("LngSize");
                _LngSize = StructuralObject.SetValidValue(value, true, "LngSize");
                ReportPropertyChanged("LngSize");
                OnLngSizeChanged();
            }
        }
        private global::System.String _LngSize;
        partial void OnLngSizeChanging(global::System.String value);
        partial void OnLngSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // WarehouseId is a nullable Int32: null clears it, and the factory leaves it null.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ShipMethod
        {
            get
            {
                return _ShipMethod;
            }
            set
            {
                OnShipMethodChanging(value);
                ReportPropertyChanging("ShipMethod");
                // ShipMethod is a required Byte. An object built with new rather than the factory
                // keeps 0 here until it is assigned.
                _ShipMethod = StructuralObject.SetValidValue(value, "ShipMethod");
                ReportPropertyChanged("ShipMethod");
                // The Changed hook runs last, after the tracker has the new value, so an
                // implementation already sees ShipMethod stored.
                OnShipMethodChanged();
            }
        }
        private global::System.Byte _ShipMethod;
        partial void OnShipMethodChanging(global::System.Byte value);
        partial void OnShipMethodChanged();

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
                // CreatedOn and ModifiedOn are required DateTime values. The factory assigns both,
                // but an object built with new keeps DateTime.MinValue in each until set. Neither
                // setter touches the other, so keeping ModifiedOn current is up to callers.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
                // The stored DateTime keeps whatever Kind the caller gave it, because this setter
                // does no time-zone conversion.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// The getter reads this backing field. Writing the field directly would skip both tracker
        /// notices, so changes that must be saved have to go through the property.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        #endregion
    }
}
