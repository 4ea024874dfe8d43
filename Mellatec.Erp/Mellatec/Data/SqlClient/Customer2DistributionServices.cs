/*
 * Holds a customer's delivery settings and receiver details as an Entity Framework entity keyed by
 * a single byte, so at most 256 keyed rows exist. A row carries the customer number, an optional
 * address id, a required IsNormal flag, optional auto-deduction and auto-delivery flags, a
 * delivery service type, receiver name, mobile, address, city, district, district id and
 * coordinates, a remark, audit names and timestamps, and a required UniqueId. The factory fills
 * six members, but UniqueId and CreatedOn are also non-nullable and keep their type defaults until
 * assigned. Every setter reports to the tracker around its field write; only the key setter skips
 * equal values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2DistributionServices")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2DistributionServices : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2DistributionServices object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="addressId">Initial value of the AddressId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="isNormal">Initial value of the IsNormal property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static Customer2DistributionServices CreateCustomer2DistributionServices(global::System.Byte id, global::System.Int64 addressId, global::System.Int64 customerId, global::System.Boolean isNormal, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The constructor leaves every field at its default; the assignments below run through
            // the properties so each is reported.
            Customer2DistributionServices customer2DistributionServices = new Customer2DistributionServices();
            // The id passes through the guarded key setter, so an id of 0 raises nothing, because
            // it equals the starting value.
            customer2DistributionServices.ID = id;
            // addressId is a plain Int64 converted implicitly to Nullable<Int64>, so the factory
            // always leaves AddressId set; only a later assignment can make it null.
            customer2DistributionServices.AddressId = addressId;
            // customerId is required both by the factory and by the non-nullable mapping of
            // CustomerId.
            customer2DistributionServices.CustomerId = customerId;
            // IsNormal is the only required Boolean; the other two flags are nullable and remain
            // null after creation.
            customer2DistributionServices.IsNormal = isNormal;
            // modifiedByName may be null, since its setter passes true as the nullable flag to
            // SetValidValue.
            customer2DistributionServices.ModifiedByName = modifiedByName;
            // Like AddressId, ModifiedOn is nullable but receives a non-null DateTime here, so a
            // freshly created row always has a value.
            customer2DistributionServices.ModifiedOn = modifiedOn;
            // UniqueId, CreatedOn and the remaining optional members are not set here; the two
            // non-nullable ones hold their type defaults until a caller assigns them.
            return customer2DistributionServices;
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
                // Writing back the same key is ignored, so the tracker, which refuses key edits on
                // attached, non-added entities, never sees an unchanged key as an edit.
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
        /// Key backing field; values range from 0 to 255 because of its byte type.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AddressId
        {
            get
            {
                return _AddressId;
            }
            set
            {
                // AddressId has no equality check, so each assignment reports even when the value
                // repeats.
                OnAddressIdChanging(value);
                ReportPropertyChanging("AddressId");
                // The nullable overload passes the value through, so null clears the address id.
                _AddressId = StructuralObject.SetValidValue(value, "AddressId");
                ReportPropertyChanged("AddressId");
                OnAddressIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AddressId;
        partial void OnAddressIdChanging(Nullable<global::System.Int64> value);
        partial void OnAddressIdChanged();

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
                // CustomerId is not part of the key, so it can change on a tracked entity without
                // the tracker's key restriction.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        /// <summary>
        /// Backing field for CustomerId, filled by the factory and by later assignments.
        /// </summary>
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeliveryServiceTypeId
        {
            get
            {
                return _DeliveryServiceTypeId;
            }
            set
            {
                // DeliveryServiceTypeId is a nullable byte; null and 0 are different states, and
                // only null means no value.
                OnDeliveryServiceTypeIdChanging(value);
                ReportPropertyChanging("DeliveryServiceTypeId");
                // No range check is made beyond the byte type, so any of 0 to 255 is accepted.
                _DeliveryServiceTypeId = StructuralObject.SetValidValue(value, "DeliveryServiceTypeId");
                ReportPropertyChanged("DeliveryServiceTypeId");
                OnDeliveryServiceTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _DeliveryServiceTypeId;
        partial void OnDeliveryServiceTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnDeliveryServiceTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAutoDeduction
        {
            get
            {
                return _IsAutoDeduction;
            }
            set
            {
                // IsAutoDeduction has three states; a test such as IsAutoDeduction == true is
                // false for both null and false.
                OnIsAutoDeductionChanging(value);
                ReportPropertyChanging("IsAutoDeduction");
                // The nullable Boolean is stored as given, null included.
                _IsAutoDeduction = StructuralObject.SetValidValue(value, "IsAutoDeduction");
                ReportPropertyChanged("IsAutoDeduction");
                OnIsAutoDeductionChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsAutoDeduction;
        partial void OnIsAutoDeductionChanging(Nullable<global::System.Boolean> value);
        partial void OnIsAutoDeductionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAutoDelivery
        {
            get
            {
                return _IsAutoDelivery;
            }
            set
            {
                // IsAutoDelivery is independent of IsAutoDeduction; setting one never changes the
                // other.
                OnIsAutoDeliveryChanging(value);
                ReportPropertyChanging("IsAutoDelivery");
                // Null leaves the flag unset rather than false.
                _IsAutoDelivery = StructuralObject.SetValidValue(value, "IsAutoDelivery");
                ReportPropertyChanged("IsAutoDelivery");
                OnIsAutoDeliveryChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsAutoDelivery;
        partial void OnIsAutoDeliveryChanging(Nullable<global::System.Boolean> value);
        partial void OnIsAutoDeliveryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNormal
        {
            get
            {
                return _IsNormal;
            }
            set
            {
                // IsNormal cannot be null; its default false holds until the factory assigns the
                // caller's value.
                OnIsNormalChanging(value);
                ReportPropertyChanging("IsNormal");
                // The Boolean overload returns the value unchanged.
                _IsNormal = StructuralObject.SetValidValue(value, "IsNormal");
                ReportPropertyChanged("IsNormal");
                OnIsNormalChanged();
            }
        }
        private global::System.Boolean _IsNormal;
        partial void OnIsNormalChanging(global::System.Boolean value);
        partial void OnIsNormalChanged();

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
                // The Changing hook receives the new name while the field still holds the previous
                // one.
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Nullable flag true: null is stored without error, which is why the factory's
                // modifiedByName may be null.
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
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                // ModifiedOn is nullable here although the factory always provides one; null
                // clears it.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // The nullable DateTime is stored as given, with no range adjustment.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverAddress
        {
            get
            {
                return _ReceiverAddress;
            }
            set
            {
                // Receiver text members are stored independently of AddressId; changing the
                // address id does not refresh ReceiverAddress or the other receiver members.
                OnReceiverAddressChanging(value);
                ReportPropertyChanging("ReceiverAddress");
                // Null is accepted for the address text because the nullable flag is true.
                _ReceiverAddress = StructuralObject.SetValidValue(value, true, "ReceiverAddress");
                ReportPropertyChanged("ReceiverAddress");
                OnReceiverAddressChanged();
            }
        }
        private global::System.String _ReceiverAddress;
        partial void OnReceiverAddressChanging(global::System.String value);
        partial void OnReceiverAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverCity
        {
            get
            {
                return _ReceiverCity;
            }
            set
            {
                OnReceiverCityChanging(value);
                ReportPropertyChanging("ReceiverCity");
                // ReceiverCity is free text with no lookup or validation beyond accepting null.
                _ReceiverCity = StructuralObject.SetValidValue(value, true, "ReceiverCity");
                ReportPropertyChanged("ReceiverCity");
                OnReceiverCityChanged();
            }
        }
        private global::System.String _ReceiverCity;
        partial void OnReceiverCityChanging(global::System.String value);
        partial void OnReceiverCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverDistrict
        {
            get
            {
                return _ReceiverDistrict;
            }
            set
            {
                // ReceiverDistrict text and ReceiverDistrictId are separate members; setting one
                // leaves the other untouched, so they can disagree.
                OnReceiverDistrictChanging(value);
                ReportPropertyChanging("ReceiverDistrict");
                _ReceiverDistrict = StructuralObject.SetValidValue(value, true, "ReceiverDistrict");
                ReportPropertyChanged("ReceiverDistrict");
                OnReceiverDistrictChanged();
            }
        }
        private global::System.String _ReceiverDistrict;
        partial void OnReceiverDistrictChanging(global::System.String value);
        partial void OnReceiverDistrictChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReceiverDistrictId
        {
            get
            {
                return _ReceiverDistrictId;
            }
            set
            {
                OnReceiverDistrictIdChanging(value);
                ReportPropertyChanging("ReceiverDistrictId");
                // The nullable Int64 passes through unchanged, so null means no district id.
                _ReceiverDistrictId = StructuralObject.SetValidValue(value, "ReceiverDistrictId");
                ReportPropertyChanged("ReceiverDistrictId");
                OnReceiverDistrictIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ReceiverDistrictId;
        partial void OnReceiverDistrictIdChanging(Nullable<global::System.Int64> value);
        partial void OnReceiverDistrictIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverLat
        {
            get
            {
                return _ReceiverLat;
            }
            set
            {
                // Latitude is held as a string; nothing here parses or range-checks it, so any
                // text or null is stored.
                OnReceiverLatChanging(value);
                ReportPropertyChanging("ReceiverLat");
                _ReceiverLat = StructuralObject.SetValidValue(value, true, "ReceiverLat");
                ReportPropertyChanged("ReceiverLat");
                OnReceiverLatChanged();
            }
        }
        private global::System.String _ReceiverLat;
        partial void OnReceiverLatChanging(global::System.String value);
        partial void OnReceiverLatChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverLng
        {
            get
            {
                return _ReceiverLng;
            }
            set
            {
                // Longitude is likewise text, written independently of ReceiverLat, so one can be
                // set while the other stays null.
                OnReceiverLngChanging(value);
                ReportPropertyChanging("ReceiverLng");
                _ReceiverLng = StructuralObject.SetValidValue(value, true, "ReceiverLng");
                ReportPropertyChanged("ReceiverLng");
                OnReceiverLngChanged();
            }
        }
        private global::System.String _ReceiverLng;
        partial void OnReceiverLngChanging(global::System.String value);
        partial void OnReceiverLngChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverMobile
        {
            get
            {
                return _ReceiverMobile;
            }
            set
            {
                // ReceiverMobile is stored exactly as given, with no format check.
                OnReceiverMobileChanging(value);
                ReportPropertyChanging("ReceiverMobile");
                _ReceiverMobile = StructuralObject.SetValidValue(value, true, "ReceiverMobile");
                ReportPropertyChanged("ReceiverMobile");
                OnReceiverMobileChanged();
            }
        }
        private global::System.String _ReceiverMobile;
        partial void OnReceiverMobileChanging(global::System.String value);
        partial void OnReceiverMobileChanged();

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
                // ReceiverName accepts null through the nullable flag passed to SetValidValue.
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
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
                // Remark is optional free text; every assignment reports a change, even a repeat.
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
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
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is non-nullable but not set by the factory, so it keeps its type
                // default until a caller assigns one; nothing here generates a value.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // The Guid overload stores the value unchanged.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Backing field for UniqueId; the unguarded setter writes it on every assignment.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // CreatedByName is optional, unlike ModifiedByName, which the factory asks for.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Null is accepted because the nullable flag is true.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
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
                // CreatedOn is non-nullable yet absent from the factory, so it holds its type
                // default until assigned.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime overload returns the value as given, with no range check.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Backing field for CreatedOn, changed only through the reporting setter.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// Hooks around the CreatedOn write; the Changing hook sees the incoming value before the
        /// field changes.
        /// </summary>
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        #endregion

    }
}
