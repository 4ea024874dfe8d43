/*
 * Maps one row of the PassportModel "User2LoginInfoCollection" entity onto an Entity Framework
 * EntityObject. The entity is keyed by a Guid ID and carries UserID, DeviceId and LoginStatus,
 * plus optional text and time columns. CreateUser2LoginInfoCollection fills the four non-nullable
 * properties through their setters. Each setter runs the same sequence as User: Changing hook,
 * change report, SetValidValue store, changed report, then Changed hook. UserID is a plain Int32
 * property, and no navigation property links it to a User object.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2LoginInfoCollection")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2LoginInfoCollection : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2LoginInfoCollection object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deviceId">Initial value of the DeviceId property.</param>
        /// <param name="loginStatus">Initial value of the LoginStatus property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static User2LoginInfoCollection CreateUser2LoginInfoCollection(global::System.Guid id, global::System.Int32 deviceId, global::System.Byte loginStatus, global::System.Int32 userID)
        {
            // ID is compared before it is stored, so passing Guid.Empty leaves the new object's ID
            // at its default without firing the ID hooks or change reports. Every other argument
            // goes through a setter that always reports the change.
            User2LoginInfoCollection user2LoginInfoCollection = new User2LoginInfoCollection();
            user2LoginInfoCollection.ID = id;
            user2LoginInfoCollection.DeviceId = deviceId;
            user2LoginInfoCollection.LoginStatus = loginStatus;
            user2LoginInfoCollection.UserID = userID;
            // All nullable properties, including FingerprintJson, IPAddress, OperationTime and
            // Remark, remain null on the returned object. This method does not attach the object
            // to any context.
            return user2LoginInfoCollection;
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
                // ID is the entity key, so an equal value is ignored before any hook or report
                // runs. This avoids reporting a key change on a tracked entity.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // A Guid value passes through SetValidValue unchanged.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DeviceId
        {
            get
            {
                return _DeviceId;
            }
            set
            {
                // There is no equality check here, so reassigning the same DeviceId still fires
                // both hooks and both change reports.
                OnDeviceIdChanging(value);
                ReportPropertyChanging("DeviceId");
                _DeviceId = StructuralObject.SetValidValue(value, "DeviceId");
                ReportPropertyChanged("DeviceId");
                OnDeviceIdChanged();
            }
        }
        private global::System.Int32 _DeviceId;
        partial void OnDeviceIdChanging(global::System.Int32 value);
        partial void OnDeviceIdChanged();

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
                // The true argument accepts null. The string is stored as given, and nothing in
                // this setter parses it or checks it as JSON.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                OnIPAddressChanging(value);
                ReportPropertyChanging("IPAddress");
                // The value is stored as given, and this setter does no address parsing or format
                // validation.
                _IPAddress = StructuralObject.SetValidValue(value, true, "IPAddress");
                ReportPropertyChanged("IPAddress");
                OnIPAddressChanged();
            }
        }
        private global::System.String _IPAddress;
        partial void OnIPAddressChanging(global::System.String value);
        partial void OnIPAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LoginStatus
        {
            get
            {
                return _LoginStatus;
            }
            set
            {
                OnLoginStatusChanging(value);
                ReportPropertyChanging("LoginStatus");
                // A non-nullable Byte limited to 0 to 255. A new instance holds 0 until a value is
                // assigned.
                _LoginStatus = StructuralObject.SetValidValue(value, "LoginStatus");
                ReportPropertyChanged("LoginStatus");
                OnLoginStatusChanged();
            }
        }
        private global::System.Byte _LoginStatus;
        partial void OnLoginStatusChanging(global::System.Byte value);
        partial void OnLoginStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // Null is accepted and stored, so an entry can exist without an OperationTime.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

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
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                // A non-nullable Int32. Nothing here checks that a User with this UserID exists.
                _UserID = StructuralObject.SetValidValue(value, "UserID");
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        /// <summary>
        /// Writing this field directly would skip the change reports and leave the change tracker
        /// unaware of the edit.
        /// </summary>
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        #endregion

    }
}
