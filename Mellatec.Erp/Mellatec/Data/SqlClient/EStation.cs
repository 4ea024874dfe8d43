/*
 * Entity Framework entity object for EStation, keyed by the Guid UniqueId. It has a byte ID that
 * is not part of the key, binding fields, network and version strings, send and total counters, a
 * warehouse id and creation and modification times. The factory takes the six non-nullable values
 * ID, BindUserId, ModifiedOn, SendCount, TotalCount and WarehouseId. It does not take UniqueId or
 * CreatedOn, which are non-nullable too. Every setter runs the Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the Changed
 * hook. Only UniqueId first checks whether the value differs.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EStation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EStation : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EStation object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="bindUserId">Initial value of the BindUserId property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="sendCount">Initial value of the SendCount property.</param>
        /// <param name="totalCount">Initial value of the TotalCount property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static EStation CreateEStation(global::System.Byte id, global::System.Int32 bindUserId, global::System.DateTime modifiedOn, global::System.Int32 sendCount, global::System.Int32 totalCount, global::System.Int32 warehouseId)
        {
            // The new instance has every field at its default until the assignments below replace
            // them.
            EStation eStation = new EStation();
            // ID is not the key in this type, so its setter has no equality guard and reports a
            // change even when 0 is passed.
            eStation.ID = id;
            eStation.BindUserId = bindUserId;
            // ModifiedOn is stored exactly as passed; nothing in this class converts its kind or
            // checks its range.
            eStation.ModifiedOn = modifiedOn;
            // SendCount and TotalCount are set separately, and nothing checks one against the
            // other; SendCount 5 with TotalCount 3 is accepted.
            eStation.SendCount = sendCount;
            eStation.TotalCount = totalCount;
            // Any int is accepted, including zero and negative values; the class does not look the
            // id up.
            eStation.WarehouseId = warehouseId;
            // UniqueId and CreatedOn are not set here and keep their default values until a caller
            // assigns them.
            return eStation;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Unlike the byte ID in the other entity types, this ID is not a key property, so
                // the sequence runs on every assignment.
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                // For a byte, SetValidValue has nothing to reject and returns the value as given.
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Backs the non-key ID; writing it directly would skip the change reports.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Alias
        {
            get
            {
                return _Alias;
            }
            set
            {
                OnAliasChanging(value);
                ReportPropertyChanging("Alias");
                // The true argument makes Alias nullable, so null and empty strings are both
                // stored.
                _Alias = StructuralObject.SetValidValue(value, true, "Alias");
                ReportPropertyChanged("Alias");
                OnAliasChanged();
            }
        }
        private global::System.String _Alias;
        partial void OnAliasChanging(global::System.String value);
        partial void OnAliasChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApId
        {
            get
            {
                return _ApId;
            }
            set
            {
                OnApIdChanging(value);
                ReportPropertyChanging("ApId");
                // ApId is stored as opaque nullable text; the class does not parse or check it.
                _ApId = StructuralObject.SetValidValue(value, true, "ApId");
                ReportPropertyChanged("ApId");
                OnApIdChanged();
            }
        }
        private global::System.String _ApId;
        partial void OnApIdChanging(global::System.String value);
        partial void OnApIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AppVersion
        {
            get
            {
                return _AppVersion;
            }
            set
            {
                OnAppVersionChanging(value);
                ReportPropertyChanging("AppVersion");
                // AppVersion is kept as a string, so no version comparison or format check happens
                // here.
                _AppVersion = StructuralObject.SetValidValue(value, true, "AppVersion");
                ReportPropertyChanged("AppVersion");
                OnAppVersionChanged();
            }
        }
        private global::System.String _AppVersion;
        partial void OnAppVersionChanging(global::System.String value);
        partial void OnAppVersionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BindOn
        {
            get
            {
                return _BindOn;
            }
            set
            {
                // The hook receives null when the binding time is cleared, because BindOn allows
                // null.
                OnBindOnChanging(value);
                ReportPropertyChanging("BindOn");
                // BindOn may be null even though BindUserId always holds a number, 0 by default;
                // the class does not keep the two consistent.
                _BindOn = StructuralObject.SetValidValue(value, "BindOn");
                ReportPropertyChanged("BindOn");
                OnBindOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _BindOn;
        partial void OnBindOnChanging(Nullable<global::System.DateTime> value);
        partial void OnBindOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BindUserId
        {
            get
            {
                return _BindUserId;
            }
            set
            {
                OnBindUserIdChanging(value);
                ReportPropertyChanging("BindUserId");
                // A non-nullable int, so any value is stored and none is rejected here.
                _BindUserId = StructuralObject.SetValidValue(value, "BindUserId");
                ReportPropertyChanged("BindUserId");
                OnBindUserIdChanged();
            }
        }
        /// <summary>
        /// Set by the factory, so an instance made through CreateEStation always has it assigned,
        /// even if to 0.
        /// </summary>
        private global::System.Int32 _BindUserId;
        partial void OnBindUserIdChanging(global::System.Int32 value);
        partial void OnBindUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ClientType
        {
            get
            {
                return _ClientType;
            }
            set
            {
                OnClientTypeChanging(value);
                ReportPropertyChanging("ClientType");
                // ClientType is free text rather than a restricted set; any string, or null, is
                // accepted.
                _ClientType = StructuralObject.SetValidValue(value, true, "ClientType");
                ReportPropertyChanged("ClientType");
                OnClientTypeChanged();
            }
        }
        private global::System.String _ClientType;
        partial void OnClientTypeChanging(global::System.String value);
        partial void OnClientTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DummyVersion
        {
            get
            {
                return _DummyVersion;
            }
            set
            {
                OnDummyVersionChanging(value);
                ReportPropertyChanging("DummyVersion");
                // Nullable text stored unchanged, with no relation checked against AppVersion.
                _DummyVersion = StructuralObject.SetValidValue(value, true, "DummyVersion");
                ReportPropertyChanged("DummyVersion");
                OnDummyVersionChanged();
            }
        }
        private global::System.String _DummyVersion;
        partial void OnDummyVersionChanging(global::System.String value);
        partial void OnDummyVersionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Gateway
        {
            get
            {
                return _Gateway;
            }
            set
            {
                OnGatewayChanging(value);
                ReportPropertyChanging("Gateway");
                // Gateway is stored as text; this setter does no address format check.
                _Gateway = StructuralObject.SetValidValue(value, true, "Gateway");
                ReportPropertyChanged("Gateway");
                OnGatewayChanged();
            }
        }
        private global::System.String _Gateway;
        partial void OnGatewayChanging(global::System.String value);
        partial void OnGatewayChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Heartbeat
        {
            get
            {
                return _Heartbeat;
            }
            set
            {
                OnHeartbeatChanging(value);
                ReportPropertyChanging("Heartbeat");
                // Heartbeat is a string, not a date, so values are neither parsed nor compared
                // here.
                _Heartbeat = StructuralObject.SetValidValue(value, true, "Heartbeat");
                ReportPropertyChanged("Heartbeat");
                OnHeartbeatChanged();
            }
        }
        private global::System.String _Heartbeat;
        partial void OnHeartbeatChanging(global::System.String value);
        partial void OnHeartbeatChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocalIP
        {
            get
            {
                return _LocalIP;
            }
            set
            {
                OnLocalIPChanging(value);
                ReportPropertyChanging("LocalIP");
                // LocalIP is validated only for nullability, and null is allowed.
                _LocalIP = StructuralObject.SetValidValue(value, true, "LocalIP");
                ReportPropertyChanged("LocalIP");
                OnLocalIPChanged();
            }
        }
        private global::System.String _LocalIP;
        partial void OnLocalIPChanging(global::System.String value);
        partial void OnLocalIPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mac
        {
            get
            {
                return _Mac;
            }
            set
            {
                OnMacChanging(value);
                ReportPropertyChanging("Mac");
                // Mac is taken as given; no length or separator format is enforced here.
                _Mac = StructuralObject.SetValidValue(value, true, "Mac");
                ReportPropertyChanged("Mac");
                OnMacChanged();
            }
        }
        private global::System.String _Mac;
        partial void OnMacChanging(global::System.String value);
        partial void OnMacChanged();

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
                // The hook receives the new timestamp before the old one is replaced.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Nothing in this class updates ModifiedOn when other properties change; callers
                // set it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Non-nullable DateTime, assigned by the factory, so it never holds null.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Parameters
        {
            get
            {
                return _Parameters;
            }
            set
            {
                OnParametersChanging(value);
                ReportPropertyChanging("Parameters");
                // Parameters is opaque nullable text; its content is not parsed here.
                _Parameters = StructuralObject.SetValidValue(value, true, "Parameters");
                ReportPropertyChanged("Parameters");
                OnParametersChanged();
            }
        }
        private global::System.String _Parameters;
        partial void OnParametersChanging(global::System.String value);
        partial void OnParametersChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                OnSendCountChanging(value);
                ReportPropertyChanging("SendCount");
                // Any int is accepted; the class neither increments the counter nor checks it
                // against TotalCount.
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
                OnSendCountChanged();
            }
        }
        /// <summary>
        /// Set through the factory, so it always carries a caller-supplied starting value.
        /// </summary>
        private global::System.Int32 _SendCount;
        partial void OnSendCountChanging(global::System.Int32 value);
        partial void OnSendCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServerAddress
        {
            get
            {
                return _ServerAddress;
            }
            set
            {
                OnServerAddressChanging(value);
                ReportPropertyChanging("ServerAddress");
                // ServerAddress is stored as nullable text without any format check.
                _ServerAddress = StructuralObject.SetValidValue(value, true, "ServerAddress");
                ReportPropertyChanged("ServerAddress");
                OnServerAddressChanged();
            }
        }
        private global::System.String _ServerAddress;
        partial void OnServerAddressChanging(global::System.String value);
        partial void OnServerAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SubnetMask
        {
            get
            {
                return _SubnetMask;
            }
            set
            {
                OnSubnetMaskChanging(value);
                ReportPropertyChanging("SubnetMask");
                // SubnetMask is stored as text, and nothing checks it against LocalIP or Gateway.
                _SubnetMask = StructuralObject.SetValidValue(value, true, "SubnetMask");
                ReportPropertyChanged("SubnetMask");
                OnSubnetMaskChanged();
            }
        }
        private global::System.String _SubnetMask;
        partial void OnSubnetMaskChanging(global::System.String value);
        partial void OnSubnetMaskChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TotalCount
        {
            get
            {
                return _TotalCount;
            }
            set
            {
                OnTotalCountChanging(value);
                ReportPropertyChanging("TotalCount");
                // TotalCount is stored as given; negative values are not rejected here.
                _TotalCount = StructuralObject.SetValidValue(value, "TotalCount");
                ReportPropertyChanged("TotalCount");
                OnTotalCountChanged();
            }
        }
        private global::System.Int32 _TotalCount;
        partial void OnTotalCountChanging(global::System.Int32 value);
        partial void OnTotalCountChanged();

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
                // Non-nullable int reported as changed on every assignment, even when the value is
                // the same.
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
                // Only the key property compares first; assigning the Guid it already holds
                // reports nothing.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue has no null case and returns the value as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The factory never writes this key, so it stays at its default value until the UniqueId
        /// setter runs.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // The Changing hook receives the new creation time before ReportPropertyChanging
                // runs.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is non-nullable but is not set by the factory, so an unassigned
                // instance holds the default DateTime.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Backs CreatedOn; the getter returns it without any check.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        #endregion

    }
}
