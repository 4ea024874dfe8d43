/*
 * Links a customer to a warehouse for one transport package type, and keeps audit columns for who
 * created and last modified the row, as an Entity Framework object-context entity keyed by a Guid
 * ID. The factory sets the six non-nullable columns, while ModifiedOn and ModifiedByName are not
 * among its parameters and stay null until assigned. Each setter runs its changing hook,
 * ReportPropertyChanging, a SetValidValue assignment, ReportPropertyChanged and its changed hook,
 * and only the ID setter skips these steps when nothing changed. The string overload of
 * SetValidValue takes a nullability flag, and that flag is where the required CreatedByName and
 * the optional ModifiedByName differ.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2TransportWarehouses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2TransportWarehouses : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2TransportWarehouses object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="transportPackageTypeId">Initial value of the TransportPackageTypeId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static Customer2TransportWarehouses CreateCustomer2TransportWarehouses(global::System.Guid id, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Byte transportPackageTypeId, global::System.Int32 warehouseId)
        {
            // Every value goes through its property setter rather than its field, so hooks and
            // change notifications already run while the object is being built.
            Customer2TransportWarehouses customer2TransportWarehouses = new Customer2TransportWarehouses();
            customer2TransportWarehouses.ID = id;
            // createdByName must not be null, because its setter passes false for nullability. A
            // null makes SetValidValue throw here, and the factory then returns nothing.
            customer2TransportWarehouses.CreatedByName = createdByName;
            customer2TransportWarehouses.CreatedOn = createdOn;
            customer2TransportWarehouses.CustomerId = customerId;
            // TransportPackageTypeId is a Byte, so only 0 to 255 fit. An Int32 must be cast by the
            // caller, and an unchecked cast wraps, so 256 becomes 0.
            customer2TransportWarehouses.TransportPackageTypeId = transportPackageTypeId;
            customer2TransportWarehouses.WarehouseId = warehouseId;
            // ModifiedOn and ModifiedByName are still null on the returned object.
            return customer2TransportWarehouses;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the Guid already held, for example Guid.Empty on a fresh instance, is
                // skipped without any notifications or hooks.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // The tracker is told about the change before the field is written so that the
                    // old key is still visible to it. Swapping the order would report the new
                    // value as the original.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This field backs the entity key and starts as Guid.Empty until it is assigned.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // This setter has no equality guard, so reassigning the same name still raises
                // both notifications.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks the value as non-nullable, so a null throws before the
                // field changes and _CreatedByName keeps its old value. By that point
                // ReportPropertyChanging and OnCreatedByNameChanging have already run, but
                // ReportPropertyChanged and OnCreatedByNameChanged do not.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // The DateTime is stored as given, and this setter applies no conversion of Kind
                // or time zone.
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
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // Any Int64 is accepted here, and nothing in this setter checks that a matching
                // customer exists.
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
        public global::System.Byte TransportPackageTypeId
        {
            get
            {
                return _TransportPackageTypeId;
            }
            set
            {
                OnTransportPackageTypeIdChanging(value);
                ReportPropertyChanging("TransportPackageTypeId");
                _TransportPackageTypeId = StructuralObject.SetValidValue(value, "TransportPackageTypeId");
                ReportPropertyChanged("TransportPackageTypeId");
                OnTransportPackageTypeIdChanged();
            }
        }
        private global::System.Byte _TransportPackageTypeId;
        partial void OnTransportPackageTypeIdChanging(global::System.Byte value);
        partial void OnTransportPackageTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId takes any Int32 and, like the other non-key columns, reports a
                // change even when the value is the same.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                // A null ModifiedOn is valid, and the Nullable overload of SetValidValue lets the
                // value be cleared back to null as well as set.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Unlike _CreatedOn, this field defaults to null, which is why the factory can leave it
        /// unassigned.
        /// </summary>
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The true argument allows null, so ModifiedByName can be cleared. This setter and
                // the ModifiedOn setter are independent, so one of the two can hold a value while
                // the other stays null.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        /// <summary>
        /// This field stays null from construction until ModifiedByName is first assigned.
        /// </summary>
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        #endregion

    }
}
