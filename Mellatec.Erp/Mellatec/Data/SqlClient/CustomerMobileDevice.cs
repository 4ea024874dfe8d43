/*
 * Defines an Entity Framework entity for a customer's mobile device row, mapped by
 * EdmEntityTypeAttribute to the CustomerMobileDevice type of the PelbeRex_DevelopeModel conceptual
 * model. A static factory fills the columns it takes as parameters. Every scalar property writes
 * its private backing field through the same setter sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and a partial
 * Changed hook. The two Report calls let an owning ObjectContext record original and current
 * values and raise PropertyChanging and PropertyChanged. Writes made directly to the fields skip
 * that tracking. DataContract with IsReference set lets a serializer keep one shared reference to
 * an instance rather than copying it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerMobileDevice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerMobileDevice : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerMobileDevice object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isNeedPush">Initial value of the IsNeedPush property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerMobileDevice CreateCustomerMobileDevice(global::System.Byte id, global::System.Byte deletionStateCode, global::System.Boolean isNeedPush, global::System.DateTime modifiedOn)
        {
            // The parameterless constructor leaves every field at its type default, and each
            // assignment below then goes through the public setter. Each one therefore raises
            // change notifications and partial hooks just as a later edit would. The instance is
            // detached, so it reaches the database only after the caller adds it to a context.
            CustomerMobileDevice customerMobileDevice = new CustomerMobileDevice();
            // ID starts at 0 in the new object, so passing id 0 hits the equality guard in the ID
            // setter and leaves the value untouched. Any other byte from 1 to 255 is stored and
            // reported.
            customerMobileDevice.ID = id;
            customerMobileDevice.DeletionStateCode = deletionStateCode;
            customerMobileDevice.IsNeedPush = isNeedPush;
            // Only ID, DeletionStateCode, IsNeedPush and ModifiedOn are set here. AppId,
            // ChannelId, CustomerId, DeviceToken, MobileDeviceType and OutUserId stay null.
            // MobileDeviceId, CreatedById, CreatedOn and ModifiedById keep their type defaults
            // until the caller assigns them. For example, CreateCustomerMobileDevice(5, 0, true,
            // t) yields ID 5, DeletionStateCode 0, IsNeedPush true, ModifiedOn t and ChannelId
            // null.
            customerMobileDevice.ModifiedOn = modifiedOn;
            return customerMobileDevice;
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
                // ID is the entity key (EntityKeyProperty=true), and only this setter compares
                // before writing. Assigning the value it already holds does nothing at all, so no
                // hook runs and no change is reported for the key.
                if (_ID != value)
                {
                    // The partial hook runs before anything is reported, so an implementation sees
                    // the old value still in _ID alongside the incoming value. If no part of the
                    // class implements the hook, the call is omitted.
                    OnIDChanging(value);
                    // Must come before the field changes so the tracker can capture the value
                    // being replaced. For a key this call is also where a tracking context can
                    // refuse the change.
                    ReportPropertyChanging("ID");
                    // For a byte, SetValidValue has no null case to reject and hands the value
                    // back. The byte type itself limits the key to 0 through 255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Reported only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated ID.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for ID. Serializers and the setter use the property, so this field should
        /// be written only through ID to keep notifications in step.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// Declared without a body here, these partial methods are optional extension points for
        /// another part of this partial class. Every property below follows the same pattern.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AppId
        {
            get
            {
                return _AppId;
            }
            set
            {
                OnAppIdChanging(value);
                ReportPropertyChanging("AppId");
                // The true argument marks AppId as nullable, matching IsNullable=true, so null is
                // accepted and stored as is. Unlike ID, there is no equality check, so reassigning
                // the same string still raises both notifications.
                _AppId = StructuralObject.SetValidValue(value, true, "AppId");
                ReportPropertyChanged("AppId");
                OnAppIdChanged();
            }
        }
        private global::System.String _AppId;
        partial void OnAppIdChanging(global::System.String value);
        partial void OnAppIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ChannelId
        {
            get
            {
                return _ChannelId;
            }
            set
            {
                OnChannelIdChanging(value);
                ReportPropertyChanging("ChannelId");
                // ChannelId is a Nullable<long>. Null is a valid state meaning no value, and
                // SetValidValue returns whatever it receives.
                _ChannelId = StructuralObject.SetValidValue(value, "ChannelId");
                ReportPropertyChanged("ChannelId");
                OnChannelIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ChannelId;
        partial void OnChannelIdChanging(Nullable<global::System.Int64> value);
        partial void OnChannelIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId here is optional (Nullable<long>), so a device row can exist without
                // a customer value. The CustomerNotification entity, by contrast, requires one.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CustomerId;
        partial void OnCustomerIdChanging(Nullable<global::System.Int64> value);
        partial void OnCustomerIdChanged();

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
                // DeletionStateCode is a required byte and is set by the factory. Its values carry
                // no meaning inside this class.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DeviceToken
        {
            get
            {
                return _DeviceToken;
            }
            set
            {
                OnDeviceTokenChanging(value);
                ReportPropertyChanging("DeviceToken");
                // DeviceToken follows the AppId pattern: nullable string, true flag, and null
                // stored without complaint.
                _DeviceToken = StructuralObject.SetValidValue(value, true, "DeviceToken");
                ReportPropertyChanged("DeviceToken");
                OnDeviceTokenChanged();
            }
        }
        private global::System.String _DeviceToken;
        partial void OnDeviceTokenChanging(global::System.String value);
        partial void OnDeviceTokenChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedPush
        {
            get
            {
                return _IsNeedPush;
            }
            set
            {
                OnIsNeedPushChanging(value);
                ReportPropertyChanging("IsNeedPush");
                // A required bool that the factory always sets. Setting it to its current value
                // still raises ReportPropertyChanging and ReportPropertyChanged.
                _IsNeedPush = StructuralObject.SetValidValue(value, "IsNeedPush");
                ReportPropertyChanged("IsNeedPush");
                OnIsNeedPushChanged();
            }
        }
        private global::System.Boolean _IsNeedPush;
        partial void OnIsNeedPushChanging(global::System.Boolean value);
        partial void OnIsNeedPushChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MobileDeviceType
        {
            get
            {
                return _MobileDeviceType;
            }
            set
            {
                OnMobileDeviceTypeChanging(value);
                ReportPropertyChanging("MobileDeviceType");
                // MobileDeviceType is a nullable int, and nothing in this class restricts which
                // numbers it may hold.
                _MobileDeviceType = StructuralObject.SetValidValue(value, "MobileDeviceType");
                ReportPropertyChanged("MobileDeviceType");
                OnMobileDeviceTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _MobileDeviceType;
        partial void OnMobileDeviceTypeChanging(Nullable<global::System.Int32> value);
        partial void OnMobileDeviceTypeChanged();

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
                // ModifiedOn is stored exactly as passed, so its Kind (local, UTC or unspecified)
                // is whatever the caller supplied.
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
        public global::System.String OutUserId
        {
            get
            {
                return _OutUserId;
            }
            set
            {
                OnOutUserIdChanging(value);
                ReportPropertyChanging("OutUserId");
                // OutUserId is another nullable string, stored unchanged, including null or empty
                // values.
                _OutUserId = StructuralObject.SetValidValue(value, true, "OutUserId");
                ReportPropertyChanged("OutUserId");
                OnOutUserIdChanged();
            }
        }
        private global::System.String _OutUserId;
        partial void OnOutUserIdChanging(global::System.String value);
        partial void OnOutUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid MobileDeviceId
        {
            get
            {
                return _MobileDeviceId;
            }
            set
            {
                // MobileDeviceId is required (IsNullable=false) but is not a factory parameter. A
                // factory-built object keeps the default Guid here until the caller assigns one.
                OnMobileDeviceIdChanging(value);
                ReportPropertyChanging("MobileDeviceId");
                _MobileDeviceId = StructuralObject.SetValidValue(value, "MobileDeviceId");
                ReportPropertyChanged("MobileDeviceId");
                OnMobileDeviceIdChanged();
            }
        }
        private global::System.Guid _MobileDeviceId;
        partial void OnMobileDeviceIdChanging(global::System.Guid value);
        partial void OnMobileDeviceIdChanged();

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
                // CreatedById is a required long and is not set by the factory, so it stays 0
                // unless assigned.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // CreatedOn is required but left at its default DateTime by the factory. Callers
                // creating rows supply it separately from ModifiedOn.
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
                // ModifiedById is the last required column left out of the factory. Like
                // CreatedById it defaults to 0.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        #endregion

    }
}
