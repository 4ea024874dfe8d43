/*
 * Entity Framework entity for the SessionConfig type: a byte key, an optional ChannelType string,
 * a required ExpiredHours integer and an optional RefreshExpiredHours integer. CreateSessionConfig
 * sets only the two non-nullable members, leaving ChannelType and RefreshExpiredHours null until
 * assigned. Every setter follows the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a SetValidValue store, ReportPropertyChanged and a partial Changed hook,
 * so the context's change tracker sees each write. Only the key setter skips this work when the
 * value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SessionConfig")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SessionConfig : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SessionConfig object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="expiredHours">Initial value of the ExpiredHours property.</param>
        public static SessionConfig CreateSessionConfig(global::System.Byte id, global::System.Int32 expiredHours)
        {
            SessionConfig sessionConfig = new SessionConfig();
            sessionConfig.ID = id;
            // ExpiredHours has no equality guard, so this assignment always reports a change, even
            // when 0 matches the default.
            sessionConfig.ExpiredHours = expiredHours;
            return sessionConfig;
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
                // The guard stops a same-value write to the key from reaching
                // ReportPropertyChanging; the other setters in this class have no such check.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ChannelType
        {
            get
            {
                return _ChannelType;
            }
            set
            {
                // Unlike ID, this setter runs the full notify sequence on every assignment, so
                // writing the same string twice reports two changes.
                OnChannelTypeChanging(value);
                ReportPropertyChanging("ChannelType");
                // The true argument declares the value nullable, so null is stored as is instead
                // of being rejected.
                _ChannelType = StructuralObject.SetValidValue(value, true, "ChannelType");
                ReportPropertyChanged("ChannelType");
                OnChannelTypeChanged();
            }
        }
        private global::System.String _ChannelType;
        partial void OnChannelTypeChanging(global::System.String value);
        partial void OnChannelTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExpiredHours
        {
            get
            {
                return _ExpiredHours;
            }
            set
            {
                OnExpiredHoursChanging(value);
                ReportPropertyChanging("ExpiredHours");
                // ExpiredHours is non-nullable, but this setter applies no range check, so zero or
                // negative hours are stored unchanged.
                _ExpiredHours = StructuralObject.SetValidValue(value, "ExpiredHours");
                ReportPropertyChanged("ExpiredHours");
                OnExpiredHoursChanged();
            }
        }
        private global::System.Int32 _ExpiredHours;
        partial void OnExpiredHoursChanging(global::System.Int32 value);
        partial void OnExpiredHoursChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> RefreshExpiredHours
        {
            get
            {
                return _RefreshExpiredHours;
            }
            set
            {
                OnRefreshExpiredHoursChanging(value);
                ReportPropertyChanging("RefreshExpiredHours");
                // The Nullable overload lets null through, and null is also the value until a
                // caller sets it, because the factory does not.
                _RefreshExpiredHours = StructuralObject.SetValidValue(value, "RefreshExpiredHours");
                ReportPropertyChanged("RefreshExpiredHours");
                OnRefreshExpiredHoursChanged();
            }
        }
        private Nullable<global::System.Int32> _RefreshExpiredHours;
        /// <summary>
        /// Partial hooks without an implementation compile to nothing, so these calls cost nothing
        /// unless another part of the partial class defines them.
        /// </summary>
        partial void OnRefreshExpiredHoursChanging(Nullable<global::System.Int32> value);
        partial void OnRefreshExpiredHoursChanged();

        #endregion

    }
}
