/*
 * Holds one row that pairs a city, district and province with an old and a new warehouse id, an
 * order type and number, a process status, receiver details and audit fields, as an Entity
 * Framework entity. The static factory builds an instance by passing each required value through
 * the public setters, so construction gets the same checks and notifications as later edits. Every
 * setter runs one sequence: partial Changing hook, ReportPropertyChanging, store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. The DataContract
 * attribute with IsReference=true makes DataContractSerializer keep shared references as one
 * object.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PlatformUpdateTagetWarehouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformUpdateTagetWarehouse : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PlatformUpdateTagetWarehouse object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="cityName">Initial value of the CityName property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="newWarehouseId">Initial value of the NewWarehouseId property.</param>
        /// <param name="oldWarehouseId">Initial value of the OldWarehouseId property.</param>
        /// <param name="orderType">Initial value of the OrderType property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="provinceName">Initial value of the ProvinceName property.</param>
        public static PlatformUpdateTagetWarehouse CreatePlatformUpdateTagetWarehouse(global::System.Guid uniqueId, global::System.String cityName, global::System.String districtName, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 newWarehouseId, global::System.Int64 oldWarehouseId, global::System.Int32 orderType, global::System.Byte processStatus, global::System.String provinceName)
        {
            // The object starts from the parameterless constructor and is filled through its
            // setters, so every assignment below is validated and raises property notifications
            // exactly as a later edit would.
            PlatformUpdateTagetWarehouse platformUpdateTagetWarehouse = new PlatformUpdateTagetWarehouse();
            platformUpdateTagetWarehouse.UniqueId = uniqueId;
            // CityName is declared non-nullable, so a null cityName makes SetValidValue throw
            // here. The exception leaves the method and the half-filled object is lost, because
            // UniqueId was already set but nothing has been returned.
            platformUpdateTagetWarehouse.CityName = cityName;
            // The assignments run in this order, so a null districtName throws after UniqueId and
            // CityName have already been set on the discarded object.
            platformUpdateTagetWarehouse.DistrictName = districtName;
            platformUpdateTagetWarehouse.ModifiedById = modifiedById;
            // ModifiedByName is nullable in the model, so null is accepted even though the factory
            // takes it as a required parameter.
            platformUpdateTagetWarehouse.ModifiedByName = modifiedByName;
            // The DateTime argument converts implicitly to Nullable<DateTime>, so an object built
            // here never has a null ModifiedOn, although the property itself allows null later.
            platformUpdateTagetWarehouse.ModifiedOn = modifiedOn;
            // NewWarehouseId is an Int32 while OldWarehouseId below is an Int64, so the two ids do
            // not share a range.
            platformUpdateTagetWarehouse.NewWarehouseId = newWarehouseId;
            platformUpdateTagetWarehouse.OldWarehouseId = oldWarehouseId;
            platformUpdateTagetWarehouse.OrderType = orderType;
            // ProcessStatus is a Byte, so callers can only pass 0 through 255.
            platformUpdateTagetWarehouse.ProcessStatus = processStatus;
            platformUpdateTagetWarehouse.ProvinceName = provinceName;
            // CustomerCode, DetailAddress, OrderNo, ReceiverName, ReceiverPhone, CreatedOn,
            // CreatedById and CreatedByName are not parameters, so they stay null until assigned.
            return platformUpdateTagetWarehouse;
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
                // Only this key setter compares before writing. Assigning the same Guid again
                // skips the hooks and both notifications, while the other setters notify on every
                // assignment, even when the value does not change.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must run before the field is overwritten and
                    // ReportPropertyChanged after it, so that a tracker watching the entity sees
                    // the old value first and then the new one.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value unchanged, so this line only
                    // stores it.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Starts as Guid.Empty on a new object until the factory or a caller assigns a key.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hooks. If no other part of this partial class implements them, the calls in the
        /// setter do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                // No equality check. Writing the same string again still runs both hooks and both
                // notifications.
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                // Passing false marks the value as non-nullable, so a null CityName throws here.
                // By then OnCityNameChanging and ReportPropertyChanging have already run, and the
                // field keeps its old value.
                _CityName = StructuralObject.SetValidValue(value, false, "CityName");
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
                // Passing true lets null through, so CustomerCode may be cleared by assigning
                // null.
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
        public global::System.String DetailAddress
        {
            get
            {
                return _DetailAddress;
            }
            set
            {
                OnDetailAddressChanging(value);
                ReportPropertyChanging("DetailAddress");
                // Nullable like CustomerCode, so null is stored without error.
                _DetailAddress = StructuralObject.SetValidValue(value, true, "DetailAddress");
                ReportPropertyChanged("DetailAddress");
                OnDetailAddressChanged();
            }
        }
        private global::System.String _DetailAddress;
        partial void OnDetailAddressChanging(global::System.String value);
        partial void OnDetailAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Non-nullable like CityName, so null throws before the field changes.
                _DistrictName = StructuralObject.SetValidValue(value, false, "DistrictName");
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
                // For a long, SetValidValue passes the value straight through, so every Int64 is
                // accepted with no range check.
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
                // Null is accepted because of the true flag, which matches the IsNullable=true
                // attribute.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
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
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Null may be stored here, even though the factory always supplies a date.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NewWarehouseId
        {
            get
            {
                return _NewWarehouseId;
            }
            set
            {
                OnNewWarehouseIdChanging(value);
                ReportPropertyChanging("NewWarehouseId");
                // Any Int32 is accepted. No check ties it to OldWarehouseId.
                _NewWarehouseId = StructuralObject.SetValidValue(value, "NewWarehouseId");
                ReportPropertyChanged("NewWarehouseId");
                OnNewWarehouseIdChanged();
            }
        }
        private global::System.Int32 _NewWarehouseId;
        partial void OnNewWarehouseIdChanging(global::System.Int32 value);
        partial void OnNewWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OldWarehouseId
        {
            get
            {
                return _OldWarehouseId;
            }
            set
            {
                OnOldWarehouseIdChanging(value);
                ReportPropertyChanging("OldWarehouseId");
                // An Int64 above int.MaxValue, for example 3000000000, fits here but could not be
                // copied into NewWarehouseId without an explicit cast.
                _OldWarehouseId = StructuralObject.SetValidValue(value, "OldWarehouseId");
                ReportPropertyChanged("OldWarehouseId");
                OnOldWarehouseIdChanged();
            }
        }
        private global::System.Int64 _OldWarehouseId;
        partial void OnOldWarehouseIdChanging(global::System.Int64 value);
        partial void OnOldWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // OrderNo is a nullable string, separate from the non-nullable OrderType integer.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrderType
        {
            get
            {
                return _OrderType;
            }
            set
            {
                OnOrderTypeChanging(value);
                ReportPropertyChanging("OrderType");
                // Any Int32 is stored. No set of allowed order types is checked in this setter.
                _OrderType = StructuralObject.SetValidValue(value, "OrderType");
                ReportPropertyChanged("OrderType");
                OnOrderTypeChanged();
            }
        }
        private global::System.Int32 _OrderType;
        partial void OnOrderTypeChanging(global::System.Int32 value);
        partial void OnOrderTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                OnProcessStatusChanging(value);
                ReportPropertyChanging("ProcessStatus");
                // Byte type limits the value to 0 through 255. An unchecked cast such as (byte)256
                // arrives here as 0.
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                ReportPropertyChanged("ProcessStatus");
                OnProcessStatusChanged();
            }
        }
        private global::System.Byte _ProcessStatus;
        partial void OnProcessStatusChanging(global::System.Byte value);
        partial void OnProcessStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProvinceName
        {
            get
            {
                return _ProvinceName;
            }
            set
            {
                OnProvinceNameChanging(value);
                ReportPropertyChanging("ProvinceName");
                // Non-nullable, so null throws, as it does for CityName and DistrictName.
                _ProvinceName = StructuralObject.SetValidValue(value, false, "ProvinceName");
                ReportPropertyChanged("ProvinceName");
                OnProvinceNameChanged();
            }
        }
        private global::System.String _ProvinceName;
        partial void OnProvinceNameChanging(global::System.String value);
        partial void OnProvinceNameChanged();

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
                // Nullable string. Null and empty are both stored as given.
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
        public global::System.String ReceiverPhone
        {
            get
            {
                return _ReceiverPhone;
            }
            set
            {
                OnReceiverPhoneChanging(value);
                ReportPropertyChanging("ReceiverPhone");
                // Nullable string, stored as given with no format check.
                _ReceiverPhone = StructuralObject.SetValidValue(value, true, "ReceiverPhone");
                ReportPropertyChanged("ReceiverPhone");
                OnReceiverPhoneChanged();
            }
        }
        private global::System.String _ReceiverPhone;
        partial void OnReceiverPhoneChanging(global::System.String value);
        partial void OnReceiverPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Not set by the factory, so it is null until a caller assigns it.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Nullable Int64. The factory leaves it null.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Nullable string. The factory leaves it null.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        #endregion

    }
}
