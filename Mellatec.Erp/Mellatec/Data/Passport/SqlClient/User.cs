/*
 * Maps one row of the PassportModel "User" entity onto an Entity Framework EntityObject, so that
 * queries can materialize instances of it and its changes can be tracked for saving. CreateUser
 * builds an instance from the values of every non-nullable column and routes each one through the
 * ordinary property setters. Every setter runs the same steps in order: a partial Changing hook,
 * ReportPropertyChanging, storing the value through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and then a partial Changed hook. The private backing fields are the only
 * state the class holds. UserID is the entity key, and its setter is the only one that ignores an
 * assignment of the value it already holds.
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
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isLockMac">Initial value of the IsLockMac property.</param>
        /// <param name="multiLoginType">Initial value of the MultiLoginType property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="specifyDisabling">Initial value of the SpecifyDisabling property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="userStatusId">Initial value of the UserStatusId property.</param>
        public static User CreateUser(global::System.Int32 userID, global::System.Byte deletionStateCode, global::System.Boolean isLockMac, global::System.Int32 multiLoginType, global::System.String password, global::System.Boolean specifyDisabling, global::System.Guid uniqueId, global::System.Int32 userStatusId)
        {
            // The new object starts with default field values (0, false, null, Guid.Empty). A
            // setter that compares before storing, as UserID does, does nothing when it is given
            // that same default. For example, CreateUser(0, ...) leaves UserID at 0 without
            // calling OnUserIDChanging, OnUserIDChanged or either change report.
            User user = new User();
            user.UserID = userID;
            user.DeletionStateCode = deletionStateCode;
            user.IsLockMac = isLockMac;
            user.MultiLoginType = multiLoginType;
            // Password is mapped as non-nullable, so passing null here makes SetValidValue in the
            // Password setter throw. In that case CreateUser returns no object.
            user.Password = password;
            user.SpecifyDisabling = specifyDisabling;
            user.UniqueId = uniqueId;
            user.UserStatusId = userStatusId;
            // Only the eight non-nullable properties are set here. Every nullable property, such
            // as Email or LastLoginTime, stays null until a caller assigns it. This method does
            // not attach the returned object to any context.
            return user;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // Only the key property compares before storing. An equal value returns without
                // any hook or notification, so assigning the current key to a tracked entity is
                // not reported as a key change, which the change tracker does not allow on an
                // attached entity.
                if (_UserID != value)
                {
                    // The Changing hook runs before anything is reported or stored. An
                    // implementation therefore sees the incoming value while _UserID still holds
                    // the old one, and an exception thrown there leaves the entity unchanged.
                    OnUserIDChanging(value);
                    // This call must come before the assignment. It lets the EntityObject base
                    // notify the change tracker and PropertyChanging listeners while the old value
                    // can still be read as the original.
                    ReportPropertyChanging("UserID");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps the
                    // same pattern as the string setters, where the same method also enforces
                    // nullability.
                    _UserID = StructuralObject.SetValidValue(value, "UserID");
                    // This report comes after the store, so the tracker and PropertyChanged
                    // listeners read the new value. For a tracked entity, this report is what
                    // marks the property as modified for the next save.
                    ReportPropertyChanged("UserID");
                    // Runs last, once the new value has been stored and reported.
                    OnUserIDChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly would skip both change reports, and the change tracker would
        /// not see the edit.
        /// </summary>
        private global::System.Int32 _UserID;
        /// <summary>
        /// Partial hook declarations. When no body is declared for them, calls to them and the
        /// evaluation of their arguments are omitted by the language rules, so the setters do no
        /// extra work.
        /// </summary>
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                // Unlike UserID, this setter and every later one has no equality check. Assigning
                // the value the property already holds still runs both hooks and both change
                // reports.
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // A Nullable<Int32> value passes through SetValidValue as given, including null,
                // which matches IsNullable=true in the mapping attribute.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // A DateTime? value is stored as given, and null is accepted as "no value".
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CultureInfoName
        {
            get
            {
                return _CultureInfoName;
            }
            set
            {
                OnCultureInfoNameChanging(value);
                ReportPropertyChanging("CultureInfoName");
                // The true argument declares this string nullable, so null is accepted. An empty
                // string is a separate value and is stored as given.
                _CultureInfoName = StructuralObject.SetValidValue(value, true, "CultureInfoName");
                ReportPropertyChanged("CultureInfoName");
                OnCultureInfoNameChanged();
            }
        }
        private global::System.String _CultureInfoName;
        partial void OnCultureInfoNameChanging(global::System.String value);
        partial void OnCultureInfoNameChanged();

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
                // A non-nullable Byte can only hold 0 to 255 and has no null state. A new instance
                // holds 0 until CreateUser or a caller sets it.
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
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // The value is stored exactly as supplied. This setter does no trimming, format
                // check or length check; an exception thrown from OnEmailChanging is the only way
                // the setter itself can refuse a value.
                _Email = StructuralObject.SetValidValue(value, true, "Email");
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsLockMac
        {
            get
            {
                return _IsLockMac;
            }
            set
            {
                OnIsLockMacChanging(value);
                ReportPropertyChanging("IsLockMac");
                _IsLockMac = StructuralObject.SetValidValue(value, "IsLockMac");
                ReportPropertyChanged("IsLockMac");
                OnIsLockMacChanged();
            }
        }
        private global::System.Boolean _IsLockMac;
        partial void OnIsLockMacChanging(global::System.Boolean value);
        partial void OnIsLockMacChanged();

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
                OnLastLoginTimeChanging(value);
                ReportPropertyChanging("LastLoginTime");
                // This class never sets LastLoginTime itself. The value changes only when a caller
                // assigns it, and null is stored as given.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LoginName
        {
            get
            {
                return _LoginName;
            }
            set
            {
                OnLoginNameChanging(value);
                ReportPropertyChanging("LoginName");
                // The mapping allows null, and this setter enforces neither uniqueness nor any
                // format. As far as this class is concerned, two User objects may hold the same
                // LoginName.
                _LoginName = StructuralObject.SetValidValue(value, true, "LoginName");
                ReportPropertyChanged("LoginName");
                OnLoginNameChanged();
            }
        }
        private global::System.String _LoginName;
        partial void OnLoginNameChanging(global::System.String value);
        partial void OnLoginNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> MobileSessionKey
        {
            get
            {
                return _MobileSessionKey;
            }
            set
            {
                OnMobileSessionKeyChanging(value);
                ReportPropertyChanging("MobileSessionKey");
                // Guid? allows the key to be absent. Null and Guid.Empty are different stored
                // values, and either one is kept as given.
                _MobileSessionKey = StructuralObject.SetValidValue(value, "MobileSessionKey");
                ReportPropertyChanged("MobileSessionKey");
                OnMobileSessionKeyChanged();
            }
        }
        private Nullable<global::System.Guid> _MobileSessionKey;
        partial void OnMobileSessionKeyChanging(Nullable<global::System.Guid> value);
        partial void OnMobileSessionKeyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MultiLoginType
        {
            get
            {
                return _MultiLoginType;
            }
            set
            {
                OnMultiLoginTypeChanging(value);
                ReportPropertyChanging("MultiLoginType");
                // Any Int32 is accepted, because the setter does not restrict the value to a set.
                // A new instance holds 0 until it is assigned.
                _MultiLoginType = StructuralObject.SetValidValue(value, "MultiLoginType");
                ReportPropertyChanged("MultiLoginType");
                OnMultiLoginTypeChanged();
            }
        }
        private global::System.Int32 _MultiLoginType;
        partial void OnMultiLoginTypeChanging(global::System.Int32 value);
        partial void OnMultiLoginTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NativeName
        {
            get
            {
                return _NativeName;
            }
            set
            {
                OnNativeNameChanging(value);
                ReportPropertyChanging("NativeName");
                _NativeName = StructuralObject.SetValidValue(value, true, "NativeName");
                ReportPropertyChanged("NativeName");
                OnNativeNameChanged();
            }
        }
        private global::System.String _NativeName;
        partial void OnNativeNameChanging(global::System.String value);
        partial void OnNativeNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutColumn1
        {
            get
            {
                return _OutColumn1;
            }
            set
            {
                OnOutColumn1Changing(value);
                ReportPropertyChanging("OutColumn1");
                // A nullable string stored as given, in the same way as the other optional text
                // columns.
                _OutColumn1 = StructuralObject.SetValidValue(value, true, "OutColumn1");
                ReportPropertyChanged("OutColumn1");
                OnOutColumn1Changed();
            }
        }
        private global::System.String _OutColumn1;
        partial void OnOutColumn1Changing(global::System.String value);
        partial void OnOutColumn1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // The false argument matches IsNullable=false and makes SetValidValue throw on
                // null, so _Password keeps its previous value. By the time it throws,
                // OnPasswordChanging and ReportPropertyChanging have already run.
                _Password = StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PasswordErrorTimes
        {
            get
            {
                return _PasswordErrorTimes;
            }
            set
            {
                OnPasswordErrorTimesChanging(value);
                ReportPropertyChanging("PasswordErrorTimes");
                // A nullable count in which null is distinct from 0. No range check is applied, so
                // a negative value is stored as given.
                _PasswordErrorTimes = StructuralObject.SetValidValue(value, "PasswordErrorTimes");
                ReportPropertyChanged("PasswordErrorTimes");
                OnPasswordErrorTimesChanged();
            }
        }
        private Nullable<global::System.Int32> _PasswordErrorTimes;
        partial void OnPasswordErrorTimesChanging(Nullable<global::System.Int32> value);
        partial void OnPasswordErrorTimesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PasswordErrorTotalTimes
        {
            get
            {
                return _PasswordErrorTotalTimes;
            }
            set
            {
                OnPasswordErrorTotalTimesChanging(value);
                ReportPropertyChanging("PasswordErrorTotalTimes");
                // This setter is independent of PasswordErrorTimes. Changing one of them never
                // updates the other.
                _PasswordErrorTotalTimes = StructuralObject.SetValidValue(value, "PasswordErrorTotalTimes");
                ReportPropertyChanged("PasswordErrorTotalTimes");
                OnPasswordErrorTotalTimesChanged();
            }
        }
        private Nullable<global::System.Int32> _PasswordErrorTotalTimes;
        partial void OnPasswordErrorTotalTimesChanging(Nullable<global::System.Int32> value);
        partial void OnPasswordErrorTotalTimesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PasswordSalt
        {
            get
            {
                return _PasswordSalt;
            }
            set
            {
                OnPasswordSaltChanging(value);
                ReportPropertyChanging("PasswordSalt");
                // PasswordSalt is stored separately from Password and is nullable, so a Password
                // may be present while PasswordSalt is null. Neither setter checks the other.
                _PasswordSalt = StructuralObject.SetValidValue(value, true, "PasswordSalt");
                ReportPropertyChanged("PasswordSalt");
                OnPasswordSaltChanged();
            }
        }
        private global::System.String _PasswordSalt;
        partial void OnPasswordSaltChanging(global::System.String value);
        partial void OnPasswordSaltChanged();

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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SessionId
        {
            get
            {
                return _SessionId;
            }
            set
            {
                OnSessionIdChanging(value);
                ReportPropertyChanging("SessionId");
                // SessionId is independent of MobileSessionKey. Each is assigned and reported on
                // its own.
                _SessionId = StructuralObject.SetValidValue(value, "SessionId");
                ReportPropertyChanged("SessionId");
                OnSessionIdChanged();
            }
        }
        private Nullable<global::System.Guid> _SessionId;
        partial void OnSessionIdChanging(Nullable<global::System.Guid> value);
        partial void OnSessionIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ShopIdentifier
        {
            get
            {
                return _ShopIdentifier;
            }
            set
            {
                OnShopIdentifierChanging(value);
                ReportPropertyChanging("ShopIdentifier");
                // Null and 0 are distinct stored values here.
                _ShopIdentifier = StructuralObject.SetValidValue(value, "ShopIdentifier");
                ReportPropertyChanged("ShopIdentifier");
                OnShopIdentifierChanged();
            }
        }
        private Nullable<global::System.Int32> _ShopIdentifier;
        partial void OnShopIdentifierChanging(Nullable<global::System.Int32> value);
        partial void OnShopIdentifierChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SimplePassword
        {
            get
            {
                return _SimplePassword;
            }
            set
            {
                OnSimplePasswordChanging(value);
                ReportPropertyChanging("SimplePassword");
                // Unlike Password, this string is nullable, so null passes SetValidValue here.
                _SimplePassword = StructuralObject.SetValidValue(value, true, "SimplePassword");
                ReportPropertyChanged("SimplePassword");
                OnSimplePasswordChanged();
            }
        }
        private global::System.String _SimplePassword;
        partial void OnSimplePasswordChanging(global::System.String value);
        partial void OnSimplePasswordChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SpecifyDisabling
        {
            get
            {
                return _SpecifyDisabling;
            }
            set
            {
                OnSpecifyDisablingChanging(value);
                ReportPropertyChanging("SpecifyDisabling");
                // A non-nullable Boolean that is false on a new instance until CreateUser or a
                // caller assigns it.
                _SpecifyDisabling = StructuralObject.SetValidValue(value, "SpecifyDisabling");
                ReportPropertyChanged("SpecifyDisabling");
                OnSpecifyDisablingChanged();
            }
        }
        private global::System.Boolean _SpecifyDisabling;
        partial void OnSpecifyDisablingChanging(global::System.Boolean value);
        partial void OnSpecifyDisablingChanged();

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
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // A non-nullable Guid. A new instance holds Guid.Empty until CreateUser or a
                // caller assigns a value, and nothing in this class generates one.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserStatusId
        {
            get
            {
                return _UserStatusId;
            }
            set
            {
                OnUserStatusIdChanging(value);
                ReportPropertyChanging("UserStatusId");
                // Any Int32 is accepted. The setter does not check the value against a list of
                // statuses.
                _UserStatusId = StructuralObject.SetValidValue(value, "UserStatusId");
                ReportPropertyChanged("UserStatusId");
                OnUserStatusIdChanged();
            }
        }
        /// <summary>
        /// Like every backing field here, it is only changed through its property, so that the
        /// change reports run.
        /// </summary>
        private global::System.Int32 _UserStatusId;
        partial void OnUserStatusIdChanging(global::System.Int32 value);
        partial void OnUserStatusIdChanged();

        #endregion

    }
}
