/*
 * Entity Framework entity object holding one row per device for a user number. It records creation
 * time, an enabled flag, an optional last login time and an optional fingerprint JSON text.
 * CreateUserDevice requires the five non-nullable values. VisitorId is the one required string,
 * and its setter rejects null through StructuralObject.SetValidValue. Every setter runs a partial
 * Changing hook, the change notifications around the field write, and a Changed hook, so an
 * attached context can track each edit.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// A device a staff user has signed in from, known by its browser fingerprint (VisitorId); the device
    /// id is what User2LoginInfoCollection.DeviceId and User.ShopIdentifier hold. A user whose IsLockMac is
    /// set signs in only from a device that is enabled.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="UserDevice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserDevice : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UserDevice object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="isEnabled">Initial value of the IsEnabled property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="visitorId">Initial value of the VisitorId property.</param>
        public static UserDevice CreateUserDevice(global::System.Int32 id, global::System.DateTime createdOn, global::System.Boolean isEnabled, global::System.Int32 userId, global::System.String visitorId)
        {
            // The assignments run in order and VisitorId comes last. A null visitorId throws at
            // that last step after the other fields are set, and because the exception leaves the
            // method, the half-filled object is never returned.
            UserDevice userDevice = new UserDevice();
            userDevice.Id = id;
            userDevice.CreatedOn = createdOn;
            userDevice.IsEnabled = isEnabled;
            userDevice.UserId = userId;
            userDevice.VisitorId = visitorId;
            return userDevice;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Reassigning the same Int32 key raises nothing. A different key on a tracked
                // device is refused by Entity Framework during ReportPropertyChanging.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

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
                // CreatedOn is a non-nullable DateTime. An instance made with new rather than the
                // factory holds default(DateTime) until this property is set.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FingerprintJson
        {
            get
            {
                return _FingerprintJson;
            }
            set
            {
                OnFingerprintJsonChanging(value);
                ReportPropertyChanging("FingerprintJson");
                // The true argument allows null. The text is stored as given, because nothing in
                // this class parses or checks that it is JSON.
                _FingerprintJson = StructuralObject.SetValidValue(value, true, "FingerprintJson");
                ReportPropertyChanged("FingerprintJson");
                OnFingerprintJsonChanged();
            }
        }
        private global::System.String _FingerprintJson;
        partial void OnFingerprintJsonChanging(global::System.String value);
        partial void OnFingerprintJsonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                // IsEnabled is a plain bool, so the factory requires an explicit choice, and
                // setting it always raises notifications, even to the same value.
                OnIsEnabledChanging(value);
                ReportPropertyChanging("IsEnabled");
                _IsEnabled = StructuralObject.SetValidValue(value, "IsEnabled");
                ReportPropertyChanged("IsEnabled");
                OnIsEnabledChanged();
            }
        }
        private global::System.Boolean _IsEnabled;
        partial void OnIsEnabledChanging(global::System.Boolean value);
        partial void OnIsEnabledChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastLoginTime
        {
            get
            {
                return _LastLoginTime;
            }
            set
            {
                // LastLoginTime stays null until assigned. Readers must check HasValue before
                // using Value, which throws on null.
                OnLastLoginTimeChanging(value);
                ReportPropertyChanging("LastLoginTime");
                _LastLoginTime = StructuralObject.SetValidValue(value, "LastLoginTime");
                ReportPropertyChanged("LastLoginTime");
                OnLastLoginTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastLoginTime;
        partial void OnLastLoginTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastLoginTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId here is Int32, and no relation to a user object is declared in this
                // class, so only the number is stored.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VisitorId
        {
            get
            {
                return _VisitorId;
            }
            set
            {
                OnVisitorIdChanging(value);
                ReportPropertyChanging("VisitorId");
                // The false argument makes SetValidValue throw a ConstraintException on null. This
                // happens after OnVisitorIdChanging and ReportPropertyChanging have already run,
                // so the tracker has seen a change begin that is never completed.
                _VisitorId = StructuralObject.SetValidValue(value, false, "VisitorId");
                ReportPropertyChanged("VisitorId");
                OnVisitorIdChanged();
            }
        }
        private global::System.String _VisitorId;
        partial void OnVisitorIdChanging(global::System.String value);
        partial void OnVisitorIdChanged();

        #endregion

    }
}
