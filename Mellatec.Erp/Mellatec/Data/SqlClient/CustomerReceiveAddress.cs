/*
 * Maps one CustomerReceiveAddress row of PelbeRex_DevelopeModel to an Entity Framework
 * EntityObject. It also registers, at assembly level, the FK_CustomerReceiveAddresses_Districts
 * association, in which each address has exactly one District and a District has many addresses.
 * New rows come from the static factory, which fills the required columns. Every scalar property
 * then follows one setter sequence: partial Changing hook, ReportPropertyChanging, SetValidValue
 * into the private field, ReportPropertyChanged, partial Changed hook. District and
 * DistrictReference both reach one shared EntityReference through the RelationshipManager, so
 * loading or assigning through either one shows up in the other.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_CustomerReceiveAddresses_Districts", "District", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.District), "CustomerReceiveAddress", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.CustomerReceiveAddress))]

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerReceiveAddress")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerReceiveAddress : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerReceiveAddress object.
        /// </summary>
        /// <param name="addressId">Initial value of the AddressId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="addressTypeId">Initial value of the AddressTypeId property.</param>
        /// <param name="cityName">Initial value of the CityName property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        /// <param name="isVerify">Initial value of the IsVerify property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="sequence">Initial value of the Sequence property.</param>
        public static CustomerReceiveAddress CreateCustomerReceiveAddress(global::System.Int64 addressId, global::System.String address, global::System.Byte addressTypeId, global::System.String cityName, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.String customerName, global::System.Byte deletionStateCode, global::System.Int64 districtId, global::System.String districtName, global::System.Boolean isVerify, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte sequence)
        {
            // The factory sets the fifteen non-nullable columns plus CityName and DistrictName.
            // AddressLabel, CustomerCode, FullAddress, IsDefaultAddress, LatSize, LngSize, Mobile,
            // Postalcode, ReceiverName, Remark, Tel and UniqueId stay null until assigned.
            CustomerReceiveAddress customerReceiveAddress = new CustomerReceiveAddress();
            // The new object's _AddressId starts at 0, so passing 0 here hits the equality guard
            // in the key setter and raises no change notifications. Any other value runs the full
            // setter sequence.
            customerReceiveAddress.AddressId = addressId;
            // Address is non-nullable, so a null argument makes SetValidValue throw
            // ConstraintException here. The half-filled object is then never returned.
            // CreatedByName, CustomerName and ModifiedByName behave the same way further down.
            customerReceiveAddress.Address = address;
            customerReceiveAddress.AddressTypeId = addressTypeId;
            // CityName is declared nullable, so a null passed here is accepted even though the
            // factory asks for it.
            customerReceiveAddress.CityName = cityName;
            customerReceiveAddress.CreatedById = createdById;
            customerReceiveAddress.CreatedByName = createdByName;
            // The dates are stored exactly as given. Nothing in this class sets CreatedOn or
            // ModifiedOn automatically or checks that ModifiedOn is not earlier than CreatedOn.
            customerReceiveAddress.CreatedOn = createdOn;
            customerReceiveAddress.CustomerId = customerId;
            customerReceiveAddress.CustomerName = customerName;
            customerReceiveAddress.DeletionStateCode = deletionStateCode;
            // Only the scalar DistrictId is set. The District navigation property is not touched,
            // so it stays empty on the new object until it is assigned or loaded.
            customerReceiveAddress.DistrictId = districtId;
            customerReceiveAddress.DistrictName = districtName;
            customerReceiveAddress.IsVerify = isVerify;
            customerReceiveAddress.ModifiedById = modifiedById;
            customerReceiveAddress.ModifiedByName = modifiedByName;
            customerReceiveAddress.ModifiedOn = modifiedOn;
            customerReceiveAddress.Sequence = sequence;
            return customerReceiveAddress;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AddressId
        {
            get
            {
                return _AddressId;
            }
            set
            {
                // The equality guard exists only on the key. Assigning the same AddressId again
                // runs nothing, while an actual change goes through ReportPropertyChanging, which
                // Entity Framework rejects for key members of attached entities that are not newly
                // added.
                if (_AddressId != value)
                {
                    OnAddressIdChanging(value);
                    ReportPropertyChanging("AddressId");
                    _AddressId = StructuralObject.SetValidValue(value, "AddressId");
                    ReportPropertyChanged("AddressId");
                    OnAddressIdChanged();
                }
            }
        }
        /// <summary>
        /// This field holds the entity key. It defaults to 0 on a new object until the factory or a
        /// caller assigns it.
        /// </summary>
        private global::System.Int64 _AddressId;
        /// <summary>
        /// These are partial hooks. If no other part of the class implements them, the calls in the
        /// setter have no effect.
        /// </summary>
        partial void OnAddressIdChanging(global::System.Int64 value);
        partial void OnAddressIdChanged();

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
                // The hook and the Changing report both run before validation, so they see a null
                // value even though SetValidValue then rejects it.
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Passing false marks Address as required: null throws ConstraintException and the
                // field keeps its old value. An empty string is accepted as it is.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressLabel
        {
            get
            {
                return _AddressLabel;
            }
            set
            {
                OnAddressLabelChanging(value);
                ReportPropertyChanging("AddressLabel");
                // Passing true allows null, so AddressLabel can be cleared. The same applies to
                // every string setter below that passes true.
                _AddressLabel = StructuralObject.SetValidValue(value, true, "AddressLabel");
                ReportPropertyChanged("AddressLabel");
                OnAddressLabelChanged();
            }
        }
        private global::System.String _AddressLabel;
        partial void OnAddressLabelChanging(global::System.String value);
        partial void OnAddressLabelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte AddressTypeId
        {
            get
            {
                return _AddressTypeId;
            }
            set
            {
                OnAddressTypeIdChanging(value);
                ReportPropertyChanging("AddressTypeId");
                // AddressTypeId is a byte, limited to 0 to 255. No set of allowed codes is checked
                // here, so any byte is stored.
                _AddressTypeId = StructuralObject.SetValidValue(value, "AddressTypeId");
                ReportPropertyChanged("AddressTypeId");
                OnAddressTypeIdChanged();
            }
        }
        private global::System.Byte _AddressTypeId;
        partial void OnAddressTypeIdChanging(global::System.Byte value);
        partial void OnAddressTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                // Although the factory takes it as an argument, CityName accepts null because this
                // call passes true.
                _CityName = StructuralObject.SetValidValue(value, true, "CityName");
                ReportPropertyChanged("CityName");
                OnCityNameChanged();
            }
        }
        private global::System.String _CityName;
        partial void OnCityNameChanging(global::System.String value);
        partial void OnCityNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is stored as given. This class does not relate it to any user entity
                // and does not set it by itself.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // CreatedByName is required: null throws ConstraintException, but an empty string
                // passes.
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
                // DateTime values pass through SetValidValue unchanged. No time zone or Kind
                // conversion happens in this class.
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
                // CustomerCode is optional and is kept separately from CustomerId and
                // CustomerName. Nothing here keeps the three consistent with each other.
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
                // CustomerId is a plain scalar. This class declares no navigation property to a
                // customer entity, only to District.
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
                // CustomerName is required: null throws ConstraintException, while an empty string
                // is stored.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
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
                // DeletionStateCode is a byte, limited to 0 to 255. Setting it only changes this
                // column; it does not delete the tracked entity.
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
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                // DistrictId is set independently of the District navigation property. Nothing in
                // this class copies one into the other.
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private global::System.Int64 _DistrictId;
        partial void OnDistrictIdChanging(global::System.Int64 value);
        partial void OnDistrictIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                OnDistrictNameChanging(value);
                ReportPropertyChanging("DistrictName");
                // DistrictName is optional and is stored alongside DistrictId. It is not read from
                // the related District in this class.
                _DistrictName = StructuralObject.SetValidValue(value, true, "DistrictName");
                ReportPropertyChanged("DistrictName");
                OnDistrictNameChanged();
            }
        }
        private global::System.String _DistrictName;
        partial void OnDistrictNameChanging(global::System.String value);
        partial void OnDistrictNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FullAddress
        {
            get
            {
                return _FullAddress;
            }
            set
            {
                OnFullAddressChanging(value);
                ReportPropertyChanging("FullAddress");
                // FullAddress is a stored column in its own right. It is not built here from
                // Address, CityName and DistrictName, so changing those leaves FullAddress
                // unchanged.
                _FullAddress = StructuralObject.SetValidValue(value, true, "FullAddress");
                ReportPropertyChanged("FullAddress");
                OnFullAddressChanged();
            }
        }
        private global::System.String _FullAddress;
        partial void OnFullAddressChanging(global::System.String value);
        partial void OnFullAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsDefaultAddress
        {
            get
            {
                return _IsDefaultAddress;
            }
            set
            {
                OnIsDefaultAddressChanging(value);
                ReportPropertyChanging("IsDefaultAddress");
                // IsDefaultAddress has three states: true, false and null. Nothing in this class
                // keeps one default per customer, so several addresses can all be true.
                _IsDefaultAddress = StructuralObject.SetValidValue(value, "IsDefaultAddress");
                ReportPropertyChanged("IsDefaultAddress");
                OnIsDefaultAddressChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsDefaultAddress;
        partial void OnIsDefaultAddressChanging(Nullable<global::System.Boolean> value);
        partial void OnIsDefaultAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsVerify
        {
            get
            {
                return _IsVerify;
            }
            set
            {
                OnIsVerifyChanging(value);
                ReportPropertyChanging("IsVerify");
                // IsVerify is non-nullable, so a new object reads false until it is assigned. The
                // factory always sets it.
                _IsVerify = StructuralObject.SetValidValue(value, "IsVerify");
                ReportPropertyChanged("IsVerify");
                OnIsVerifyChanged();
            }
        }
        private global::System.Boolean _IsVerify;
        partial void OnIsVerifyChanging(global::System.Boolean value);
        partial void OnIsVerifyChanged();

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
                // LatSize is kept as free text. Nothing here parses it or checks its range, so any
                // string, including null, is stored.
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
                // LngSize is handled like LatSize: optional, unparsed text.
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
                // Mobile is stored as given. No format or length check happens in this class.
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
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Setting any other property does not update ModifiedById, ModifiedByName or
                // ModifiedOn. Callers must set these themselves whenever they change a row.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // ModifiedByName is required: null throws ConstraintException.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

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
                // ModifiedOn is stored unchanged. A new object reads DateTime.MinValue until the
                // factory or a caller assigns it.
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
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                OnPostalcodeChanging(value);
                ReportPropertyChanging("Postalcode");
                // Postalcode is optional text with no format check here.
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
                OnPostalcodeChanged();
            }
        }
        private global::System.String _Postalcode;
        partial void OnPostalcodeChanging(global::System.String value);
        partial void OnPostalcodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // ReceiverName is optional and separate from CustomerName, so the two can differ.
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();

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
                // Remark is optional free text; null clears it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                OnSequenceChanging(value);
                ReportPropertyChanging("Sequence");
                // Sequence is a byte, limited to 0 to 255. This class does nothing to keep it
                // unique or ordered across a customer's addresses.
                _Sequence = StructuralObject.SetValidValue(value, "Sequence");
                ReportPropertyChanged("Sequence");
                OnSequenceChanged();
            }
        }
        private global::System.Byte _Sequence;
        partial void OnSequenceChanging(global::System.Byte value);
        partial void OnSequenceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                OnTelChanging(value);
                ReportPropertyChanging("Tel");
                // Tel is optional, stored separately from Mobile, and not checked here.
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
                OnTelChanged();
            }
        }
        private global::System.String _Tel;
        partial void OnTelChanging(global::System.String value);
        partial void OnTelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not generated here. It stays null on objects from the factory unless
                // a caller assigns a Guid.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerReceiveAddresses_Districts", "District")]
        public District District
        {
            get
            {
                // This reads the Value of the same EntityReference that DistrictReference returns.
                // It returns null when no District is attached or loaded, so calling Load on
                // DistrictReference makes it available here. XmlSerializer and SOAP skip this
                // property, but DataContract serialization includes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Districts", "District").Value;
            }
            // Assigning a District sets the relationship on the shared EntityReference. It does
            // not update the scalar DistrictId or DistrictName of this object.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> DistrictReference
        {
            get
            {
                // This returns the EntityReference itself, which callers use to check IsLoaded or
                // call Load. It is the same object whose Value backs the District property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Districts", "District");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays as it is. A
                // non-null EntityReference, such as one produced during DataContract
                // deserialization, is adopted through InitializeRelatedReference under this
                // association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Districts", "District", value);
                }
            }
        }

        #endregion

    }
}
