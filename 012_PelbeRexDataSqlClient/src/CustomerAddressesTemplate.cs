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
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="latSize">Initial value of the LatSize property.</param>
        /// <param name="lngSize">Initial value of the LngSize property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static CustomerAddressesTemplate CreateCustomerAddressesTemplate(global::System.Byte id, global::System.String address, global::System.Int64 customerId, global::System.Decimal latSize, global::System.Decimal lngSize, global::System.DateTime modifiedOn, global::System.Int32 warehouseId)
        {
            CustomerAddressesTemplate customerAddressesTemplate = new CustomerAddressesTemplate();
            customerAddressesTemplate.ID = id;
            customerAddressesTemplate.Address = address;
            customerAddressesTemplate.CustomerId = customerId;
            customerAddressesTemplate.LatSize = latSize;
            customerAddressesTemplate.LngSize = lngSize;
            customerAddressesTemplate.ModifiedOn = modifiedOn;
            customerAddressesTemplate.WarehouseId = warehouseId;
            return customerAddressesTemplate;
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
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
        public global::System.Decimal LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                OnLatSizeChanging(value);
                ReportPropertyChanging("LatSize");
                _LatSize = StructuralObject.SetValidValue(value, "LatSize");
                ReportPropertyChanged("LatSize");
                OnLatSizeChanged();
            }
        }
        private global::System.Decimal _LatSize;
        partial void OnLatSizeChanging(global::System.Decimal value);
        partial void OnLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                OnLngSizeChanging(value);
                ReportPropertyChanging("LngSize");
                _LngSize = StructuralObject.SetValidValue(value, "LngSize");
                ReportPropertyChanged("LngSize");
                OnLngSizeChanged();
            }
        }
        private global::System.Decimal _LngSize;
        partial void OnLngSizeChanging(global::System.Decimal value);
        partial void OnLngSizeChanged();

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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShipMethod
        {
            get
            {
                return _ShipMethod;
            }
            set
            {
                OnShipMethodChanging(value);
                ReportPropertyChanging("ShipMethod");
                _ShipMethod = StructuralObject.SetValidValue(value, true, "ShipMethod");
                ReportPropertyChanged("ShipMethod");
                OnShipMethodChanged();
            }
        }
        private global::System.String _ShipMethod;
        partial void OnShipMethodChanging(global::System.String value);
        partial void OnShipMethodChanged();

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
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
