/*
 * Defines AbpUsers as an Entity Framework EntityObject for the AbpUsers entity of the
 * PelbeRex_SellersModel conceptual model. It holds one backing field per scalar column and has
 * navigation properties that reach related rows through the entity's RelationshipManager. Each
 * scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Only Id
 * skips this sequence, and only when the value is unchanged. SetValidValue rejects null only for
 * the strings marked non-nullable. The static CreateAbpUsers factory assigns all sixteen
 * non-nullable scalars through those same setters and leaves every nullable scalar null. Warning
 * 1591 stays suppressed from here until the matching restore after the class.
 */
#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUsers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AbpUsers : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new AbpUsers object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="accessFailedCount">Initial value of the AccessFailedCount property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="emailAddress">Initial value of the EmailAddress property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="isEmailConfirmed">Initial value of the IsEmailConfirmed property.</param>
        /// <param name="isLockoutEnabled">Initial value of the IsLockoutEnabled property.</param>
        /// <param name="isPhoneNumberConfirmed">Initial value of the IsPhoneNumberConfirmed property.</param>
        /// <param name="isTwoFactorEnabled">Initial value of the IsTwoFactorEnabled property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="normalizedEmailAddress">Initial value of the NormalizedEmailAddress property.</param>
        /// <param name="normalizedUserName">Initial value of the NormalizedUserName property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="surname">Initial value of the Surname property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static AbpUsers CreateAbpUsers(long id, int accessFailedCount, global::System.DateTime creationTime, string emailAddress, bool isActive, bool isDeleted, bool isEmailConfirmed, bool isLockoutEnabled, bool isPhoneNumberConfirmed, bool isTwoFactorEnabled, string name, string normalizedEmailAddress, string normalizedUserName, string password, string surname, string userName)
        {
            // Starts from a fresh instance whose fields hold their CLR defaults (0, false,
            // DateTime.MinValue, null). Each assignment below therefore runs the public setter,
            // with its hooks and notifications, rather than writing a backing field directly.
            AbpUsers abpUsers = new AbpUsers();
            // Id is the only setter with an equality guard. With id 0 the guard finds _Id already
            // 0, so no hook or notification runs. Any other id, say 42, runs the full Changing,
            // SetValidValue and Changed sequence.
            abpUsers.Id = id;
            abpUsers.AccessFailedCount = accessFailedCount;
            abpUsers.CreationTime = creationTime;
            // emailAddress, name, normalizedEmailAddress, normalizedUserName, password, surname
            // and userName all reach setters that pass false as isNullable to SetValidValue. A
            // null in any of them throws a ConstraintException, and the factory then returns no
            // entity. An empty string is accepted.
            abpUsers.EmailAddress = emailAddress;
            abpUsers.IsActive = isActive;
            // IsDeleted is copied straight from the argument. The factory never touches
            // DeletionTime or DeleterUserId, so passing true here still leaves both of those null.
            abpUsers.IsDeleted = isDeleted;
            abpUsers.IsEmailConfirmed = isEmailConfirmed;
            abpUsers.IsLockoutEnabled = isLockoutEnabled;
            abpUsers.IsPhoneNumberConfirmed = isPhoneNumberConfirmed;
            abpUsers.IsTwoFactorEnabled = isTwoFactorEnabled;
            abpUsers.Name = name;
            abpUsers.NormalizedEmailAddress = normalizedEmailAddress;
            abpUsers.NormalizedUserName = normalizedUserName;
            // The password string is stored exactly as passed. No setter in this class transforms
            // it or checks it beyond rejecting null.
            abpUsers.Password = password;
            abpUsers.Surname = surname;
            abpUsers.UserName = userName;
            // The returned entity is not added to any context by this method. Nullable scalars
            // such as TenantId, CreatorUserId and LockoutEndDateUtc are still null, and its
            // navigation collections are empty until something is added or attached.
            return abpUsers;
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the value Id already holds returns here without hooks or
                // notifications, so the entity is not reported as changed. None of the other
                // scalar setters in this class has such a guard.
                if (_Id != value)
                {
                    // OnIdChanging receives the incoming value while _Id still holds the old one.
                    // If no other part of this partial class gives it a body, the call is dropped
                    // and nothing runs.
                    OnIdChanging(value);
                    // This must come before the write, because the change tracker reads the value
                    // still in the field at this point. Once a context tracks the entity, Entity
                    // Framework does not allow a key property such as this one to be modified, so
                    // set Id before attaching.
                    ReportPropertyChanging("Id");
                    // A long has no null case, so SetValidValue hands the value back unchanged and
                    // any long, including 0 or negatives, is stored.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    // This is raised only after _Id holds the new value, so the tracker and any
                    // PropertyChanged listener read the updated key.
                    ReportPropertyChanged("Id");
                    // OnIdChanged runs last, after both notifications, so a body written for it
                    // sees the entity fully updated.
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It starts at 0, which is why the factory's Id
        /// assignment is a no-op when called with id 0.
        /// </summary>
        private long _Id;
        /// <summary>
        /// Extension point: another part of this partial class may implement it to inspect a new
        /// key before it is written.
        /// </summary>
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccessFailedCount
        {
            get
            {
                return _AccessFailedCount;
            }
            set
            {
                // There is no equality check here, unlike Id. Writing the same count again still
                // raises Changing and Changed and, on a tracked entity, reports the property as
                // modified.
                OnAccessFailedCountChanging(value);
                ReportPropertyChanging("AccessFailedCount");
                // SetValidValue does no range check on value types, so negative counts are stored
                // as given.
                _AccessFailedCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccessFailedCount");
                ReportPropertyChanged("AccessFailedCount");
                OnAccessFailedCountChanged();
            }
        }
        /// <summary>
        /// Backing field, 0 on a new instance and after the factory when it is passed 0.
        /// </summary>
        private int _AccessFailedCount;
        partial void OnAccessFailedCountChanging(int value);
        partial void OnAccessFailedCountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthenticationSource
        {
            get
            {
                return _AuthenticationSource;
            }
            set
            {
                OnAuthenticationSourceChanging(value);
                ReportPropertyChanging("AuthenticationSource");
                // The true argument marks this string nullable, so assigning null stores null
                // without error. Compare EmailAddress, where false makes null throw.
                _AuthenticationSource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AuthenticationSource");
                ReportPropertyChanged("AuthenticationSource");
                OnAuthenticationSourceChanged();
            }
        }
        private string _AuthenticationSource;
        partial void OnAuthenticationSourceChanging(string value);
        partial void OnAuthenticationSourceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConcurrencyStamp
        {
            get
            {
                return _ConcurrencyStamp;
            }
            set
            {
                OnConcurrencyStampChanging(value);
                ReportPropertyChanging("ConcurrencyStamp");
                // Nullable as well. The setter only stores the string and reports the change;
                // nothing in this class generates, compares or refreshes stamp values.
                _ConcurrencyStamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ConcurrencyStamp");
                ReportPropertyChanged("ConcurrencyStamp");
                OnConcurrencyStampChanged();
            }
        }
        private string _ConcurrencyStamp;
        partial void OnConcurrencyStampChanging(string value);
        partial void OnConcurrencyStampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // DateTime values pass through SetValidValue unchanged, whatever their Kind,
                // including DateTime.MinValue. No conversion to or from UTC happens here.
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue on a new instance until CreationTime is assigned, which the
        /// factory always does.
        /// </summary>
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                // A nullable long, where null means no value and is stored without error. This
                // setter does not touch the AbpUsers2 navigation, even though that navigation uses
                // the association named for CreatorUserId.
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Nullable<long> _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Nullable<long> value);
        partial void OnCreatorUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                // Like CreatorUserId, null is allowed. A number is stored without checking that a
                // user with that id exists. The AbpUsers3 navigation is a separate member that
                // this setter leaves alone.
                _DeleterUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private global::System.Nullable<long> _DeleterUserId;
        partial void OnDeleterUserIdChanging(global::System.Nullable<long> value);
        partial void OnDeleterUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                // Independent of IsDeleted. Setting a time here does not change IsDeleted, and
                // setting IsDeleted does not fill this field, so any link between the two has to
                // be kept by the caller.
                _DeletionTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                OnEmailAddressChanging(value);
                ReportPropertyChanging("EmailAddress");
                // The false argument makes SetValidValue throw for null. By then
                // OnEmailAddressChanging and ReportPropertyChanging have already run, while
                // _EmailAddress keeps its old value.
                _EmailAddress = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EmailAddress");
                ReportPropertyChanged("EmailAddress");
                OnEmailAddressChanged();
            }
        }
        private string _EmailAddress;
        partial void OnEmailAddressChanging(string value);
        partial void OnEmailAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailConfirmationCode
        {
            get
            {
                return _EmailConfirmationCode;
            }
            set
            {
                OnEmailConfirmationCodeChanging(value);
                ReportPropertyChanging("EmailConfirmationCode");
                // Nullable. The code is stored as given, with no format or length check anywhere
                // in this class.
                _EmailConfirmationCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EmailConfirmationCode");
                ReportPropertyChanged("EmailConfirmationCode");
                OnEmailConfirmationCodeChanged();
            }
        }
        private string _EmailConfirmationCode;
        partial void OnEmailConfirmationCodeChanging(string value);
        partial void OnEmailConfirmationCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                // A bool has no invalid value, so the check passes every input through. The write
                // still reports a change even when the flag already had that value.
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private bool _IsActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                // Setting this flag only changes the column value held in this object. Nothing
                // here removes the entity or alters its navigation collections.
                _IsDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private bool _IsDeleted;
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsDeletedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEmailConfirmed
        {
            get
            {
                return _IsEmailConfirmed;
            }
            set
            {
                OnIsEmailConfirmedChanging(value);
                ReportPropertyChanging("IsEmailConfirmed");
                // Not derived from EmailAddress or EmailConfirmationCode. Changing the address
                // through its setter leaves this flag as it was.
                _IsEmailConfirmed = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsEmailConfirmed");
                ReportPropertyChanged("IsEmailConfirmed");
                OnIsEmailConfirmedChanged();
            }
        }
        private bool _IsEmailConfirmed;
        partial void OnIsEmailConfirmedChanging(bool value);
        partial void OnIsEmailConfirmedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLockoutEnabled
        {
            get
            {
                return _IsLockoutEnabled;
            }
            set
            {
                OnIsLockoutEnabledChanging(value);
                ReportPropertyChanging("IsLockoutEnabled");
                // Stored independently of LockoutEndDateUtc and AccessFailedCount; no setter in
                // this class reads or adjusts another property.
                _IsLockoutEnabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsLockoutEnabled");
                ReportPropertyChanged("IsLockoutEnabled");
                OnIsLockoutEnabledChanged();
            }
        }
        private bool _IsLockoutEnabled;
        partial void OnIsLockoutEnabledChanging(bool value);
        partial void OnIsLockoutEnabledChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPhoneNumberConfirmed
        {
            get
            {
                return _IsPhoneNumberConfirmed;
            }
            set
            {
                OnIsPhoneNumberConfirmedChanging(value);
                ReportPropertyChanging("IsPhoneNumberConfirmed");
                // Independent of PhoneNumber, which may be null while this flag is true; the class
                // does not check the combination.
                _IsPhoneNumberConfirmed = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsPhoneNumberConfirmed");
                ReportPropertyChanged("IsPhoneNumberConfirmed");
                OnIsPhoneNumberConfirmedChanged();
            }
        }
        private bool _IsPhoneNumberConfirmed;
        partial void OnIsPhoneNumberConfirmedChanging(bool value);
        partial void OnIsPhoneNumberConfirmedChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTwoFactorEnabled
        {
            get
            {
                return _IsTwoFactorEnabled;
            }
            set
            {
                OnIsTwoFactorEnabledChanging(value);
                ReportPropertyChanging("IsTwoFactorEnabled");
                // A plain flag. As with the other bool setters, assigning true when it is already
                // true still runs both hooks and both notifications.
                _IsTwoFactorEnabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsTwoFactorEnabled");
                ReportPropertyChanged("IsTwoFactorEnabled");
                OnIsTwoFactorEnabledChanged();
            }
        }
        private bool _IsTwoFactorEnabled;
        partial void OnIsTwoFactorEnabledChanging(bool value);
        partial void OnIsTwoFactorEnabledChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                // A nullable DateTime that is null on a new instance and after the factory.
                // Nothing in this class stamps it when other properties change.
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                // Nullable. Its association name matches the AbpUsers4 navigation, but this setter
                // updates only the scalar, not that navigation.
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private global::System.Nullable<long> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(global::System.Nullable<long> value);
        partial void OnLastModifierUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LockoutEndDateUtc
        {
            get
            {
                return _LockoutEndDateUtc;
            }
            set
            {
                OnLockoutEndDateUtcChanging(value);
                ReportPropertyChanging("LockoutEndDateUtc");
                // Any DateTime, of any Kind, is stored unchanged, and null is allowed; the setter
                // itself applies no UTC rule.
                _LockoutEndDateUtc = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LockoutEndDateUtc");
                ReportPropertyChanged("LockoutEndDateUtc");
                OnLockoutEndDateUtcChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LockoutEndDateUtc;
        partial void OnLockoutEndDateUtcChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLockoutEndDateUtcChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // A non-nullable string, so null throws and an empty string is accepted.
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NormalizedEmailAddress
        {
            get
            {
                return _NormalizedEmailAddress;
            }
            set
            {
                OnNormalizedEmailAddressChanging(value);
                ReportPropertyChanging("NormalizedEmailAddress");
                // Not computed from EmailAddress. The caller supplies both values, and nothing
                // here checks that they correspond.
                _NormalizedEmailAddress = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NormalizedEmailAddress");
                ReportPropertyChanged("NormalizedEmailAddress");
                OnNormalizedEmailAddressChanged();
            }
        }
        private string _NormalizedEmailAddress;
        partial void OnNormalizedEmailAddressChanging(string value);
        partial void OnNormalizedEmailAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NormalizedUserName
        {
            get
            {
                return _NormalizedUserName;
            }
            set
            {
                OnNormalizedUserNameChanging(value);
                ReportPropertyChanging("NormalizedUserName");
                // Like NormalizedEmailAddress, this is supplied separately from UserName and not
                // kept in step with it by this class.
                _NormalizedUserName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NormalizedUserName");
                ReportPropertyChanged("NormalizedUserName");
                OnNormalizedUserNameChanged();
            }
        }
        private string _NormalizedUserName;
        partial void OnNormalizedUserNameChanging(string value);
        partial void OnNormalizedUserNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // Non-nullable. The string is stored and reported exactly as given, so null throws
                // and empty is accepted.
                _Password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PasswordResetCode
        {
            get
            {
                return _PasswordResetCode;
            }
            set
            {
                OnPasswordResetCodeChanging(value);
                ReportPropertyChanging("PasswordResetCode");
                // Nullable, so clearing the code by assigning null is allowed. Even that still
                // reports a change.
                _PasswordResetCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PasswordResetCode");
                ReportPropertyChanged("PasswordResetCode");
                OnPasswordResetCodeChanged();
            }
        }
        private string _PasswordResetCode;
        partial void OnPasswordResetCodeChanging(string value);
        partial void OnPasswordResetCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
            set
            {
                OnPhoneNumberChanging(value);
                ReportPropertyChanging("PhoneNumber");
                // Nullable string, stored without any format check.
                _PhoneNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhoneNumber");
                ReportPropertyChanged("PhoneNumber");
                OnPhoneNumberChanged();
            }
        }
        private string _PhoneNumber;
        partial void OnPhoneNumberChanging(string value);
        partial void OnPhoneNumberChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityStamp
        {
            get
            {
                return _SecurityStamp;
            }
            set
            {
                OnSecurityStampChanging(value);
                ReportPropertyChanging("SecurityStamp");
                // Nullable. No setter here regenerates it when, for example, Password or
                // EmailAddress changes.
                _SecurityStamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SecurityStamp");
                ReportPropertyChanged("SecurityStamp");
                OnSecurityStampChanged();
            }
        }
        private string _SecurityStamp;
        partial void OnSecurityStampChanging(string value);
        partial void OnSecurityStampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname
        {
            get
            {
                return _Surname;
            }
            set
            {
                OnSurnameChanging(value);
                ReportPropertyChanging("Surname");
                // Non-nullable, with the same null rule as Name: null throws, empty passes.
                _Surname = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Surname");
                ReportPropertyChanged("Surname");
                OnSurnameChanged();
            }
        }
        private string _Surname;
        partial void OnSurnameChanging(string value);
        partial void OnSurnameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                OnTenantIdChanging(value);
                ReportPropertyChanging("TenantId");
                // A nullable int. Null and any int value, including 0 and negatives, are accepted.
                _TenantId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
                OnTenantIdChanged();
            }
        }
        private global::System.Nullable<int> _TenantId;
        partial void OnTenantIdChanging(global::System.Nullable<int> value);
        partial void OnTenantIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // Non-nullable and not linked to NormalizedUserName. The factory always assigns
                // it, so a null reaching this line throws before the field changes.
                _UserName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "UserName");
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SendLanguage
        {
            get
            {
                return _SendLanguage;
            }
            set
            {
                OnSendLanguageChanging(value);
                ReportPropertyChanging("SendLanguage");
                // Nullable string. This class holds no list of allowed values for it.
                _SendLanguage = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendLanguage");
                ReportPropertyChanged("SendLanguage");
                OnSendLanguageChanged();
            }
        }
        private string _SendLanguage;
        partial void OnSendLanguageChanging(string value);
        partial void OnSendLanguageChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpPermissions_AbpUsers_UserId", "AbpPermissions")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpPermissions> AbpPermissions
        {
            get
            {
                // Returns the RelationshipManager's collection for the AbpPermissions end of
                // FK_AbpPermissions_AbpUsers_UserId. Adding to or removing from it changes that
                // relationship. On an untracked new entity it starts empty, and otherwise it holds
                // the rows that are loaded or attached.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpPermissions>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpPermissions");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection goes to InitializeRelatedCollection, which wires a collection built
                // outside the property, for example by data-contract deserialization, into the
                // RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpPermissions>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpPermissions", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_CreatorUserId", "AbpRoles")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpRoles> AbpRoles
        {
            get
            {
                // First of three AbpRoles collections, following
                // FK_AbpRoles_AbpUsers_CreatorUserId. AbpRoles1 and AbpRoles2 use the
                // DeleterUserId and LastModifierUserId associations, so one role row can appear in
                // more than one of them.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpRoles");
            }
            set
            {
                // Same rule as the other collection setters: null leaves the existing relationship
                // in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpRoles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_DeleterUserId", "AbpRoles")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpRoles> AbpRoles1
        {
            get
            {
                // Roles reached through FK_AbpRoles_AbpUsers_DeleterUserId. The numeric suffix is
                // tied to its association only by the attribute above, so keep the two together
                // when renaming.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpRoles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpRoles")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpRoles> AbpRoles2
        {
            get
            {
                // Last of the three role collections, bound to
                // FK_AbpRoles_AbpUsers_LastModifierUserId.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpRoles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpSettings_AbpUsers_UserId", "AbpSettings")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpSettings> AbpSettings
        {
            get
            {
                // Settings rows linked to this user through FK_AbpSettings_AbpUsers_UserId; empty
                // when none are loaded or added.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpSettings>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpSettings");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpSettings>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpSettings", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpTenants_AbpUsers_CreatorUserId", "AbpTenants")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpTenants> AbpTenants
        {
            get
            {
                // AbpTenants, AbpTenants1 and AbpTenants2 repeat the role pattern for tenants,
                // using the CreatorUserId, DeleterUserId and LastModifierUserId associations.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_CreatorUserId", "AbpTenants");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_CreatorUserId", "AbpTenants", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpTenants_AbpUsers_DeleterUserId", "AbpTenants")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpTenants> AbpTenants1
        {
            get
            {
                // Tenants reached through FK_AbpTenants_AbpUsers_DeleterUserId.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_DeleterUserId", "AbpTenants");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_DeleterUserId", "AbpTenants", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpTenants_AbpUsers_LastModifierUserId", "AbpTenants")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpTenants> AbpTenants2
        {
            get
            {
                // Tenants reached through FK_AbpTenants_AbpUsers_LastModifierUserId.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_LastModifierUserId", "AbpTenants");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpUsers_LastModifierUserId", "AbpTenants", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserClaims_AbpUsers_UserId", "AbpUserClaims")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUserClaims> AbpUserClaims
        {
            get
            {
                // Claims linked through FK_AbpUserClaims_AbpUsers_UserId.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUserClaims>("PelbeRex_SellersModel.FK_AbpUserClaims_AbpUsers_UserId", "AbpUserClaims");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUserClaims>("PelbeRex_SellersModel.FK_AbpUserClaims_AbpUsers_UserId", "AbpUserClaims", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserLogins_AbpUsers_UserId", "AbpUserLogins")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUserLogins> AbpUserLogins
        {
            get
            {
                // Login rows linked through FK_AbpUserLogins_AbpUsers_UserId.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUserLogins>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUserLogins");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUserLogins>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUserLogins", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserRoles_AbpUsers_UserId", "AbpUserRoles")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUserRoles> AbpUserRoles
        {
            get
            {
                // Rows of AbpUserRoles linked through FK_AbpUserRoles_AbpUsers_UserId. These are
                // separate from the three AbpRoles collections above, which follow creator,
                // deleter and modifier associations instead.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUserRoles>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUserRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUserRoles>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUserRoles", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers1")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUsers> AbpUsers1
        {
            get
            {
                // A self-referencing association. AbpUsers1 is the collection end (role AbpUsers1)
                // and AbpUsers2 the single end (role AbpUsers) of
                // FK_AbpUsers_AbpUsers_CreatorUserId. Adding user A to B's AbpUsers1 makes B
                // appear as A's AbpUsers2, because the RelationshipManager keeps both ends in
                // step.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers1");
            }
            set
            {
                // Null is ignored, as with every collection setter in this class.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers")]
        public AbpUsers AbpUsers2
        {
            get
            {
                // Reads Value from the EntityReference for the AbpUsers end of the CreatorUserId
                // association. The result is null when no user is related at that end.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers").Value;
            }
            // Unlike the AbpUsers2Reference setter, this writes Value directly. Assigning null
            // here removes the relationship instead of being ignored.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpUsers> AbpUsers2Reference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can Load it or read its EntityKey
                // without going through Value. Browsable(false) hides it from designer property
                // grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference; null is
                // ignored.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_CreatorUserId", "AbpUsers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers1")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUsers> AbpUsers11
        {
            get
            {
                // Collection end (role AbpUsers1) of FK_AbpUsers_AbpUsers_DeleterUserId, paired
                // with the AbpUsers3 reference below.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers1");
            }
            set
            {
                // Null is ignored, as with every collection setter in this class.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers")]
        public AbpUsers AbpUsers3
        {
            get
            {
                // Single end of the DeleterUserId self-association. This navigation and the
                // DeleterUserId scalar are separate members.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers").Value;
            }
            // Writing Value, null included, changes the relationship directly, while
            // AbpUsers3Reference's setter ignores null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpUsers> AbpUsers3Reference
        {
            get
            {
                // The EntityReference behind AbpUsers3, for explicit loading or key access.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers");
            }
            set
            {
                // Only a non-null reference is passed on to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_DeleterUserId", "AbpUsers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers1")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUsers> AbpUsers12
        {
            get
            {
                // Collection end of FK_AbpUsers_AbpUsers_LastModifierUserId, paired with the
                // AbpUsers4 reference below.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers1");
            }
            set
            {
                // Null is ignored, as with every collection setter in this class.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers")]
        public AbpUsers AbpUsers4
        {
            get
            {
                // Single end of the LastModifierUserId self-association, read through Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers").Value;
            }
            // Assigning null here clears the relationship, unlike the null-ignoring Reference
            // setter that follows.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpUsers> AbpUsers4Reference
        {
            get
            {
                // The EntityReference behind AbpUsers4.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers");
            }
            set
            {
                // Only a non-null reference is passed on to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUsers_AbpUsers_LastModifierUserId", "AbpUsers", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserTokens_AbpUsers_UserId", "AbpUserTokens")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpUserTokens> AbpUserTokens
        {
            get
            {
                // Token rows linked through FK_AbpUserTokens_AbpUsers_UserId. This is the last
                // navigation of the class.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpUserTokens>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUserTokens");
            }
            set
            {
                // As with every collection setter here, null is ignored and a non-null collection
                // is initialised into the RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpUserTokens>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUserTokens", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
