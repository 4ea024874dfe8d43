/*
 * Maps one row of the CustomerCodIdentity entity in the PelbeRex_DevelopeModel model onto an
 * Entity Framework EntityObject, so the context's change tracker sees every edit made through its
 * properties. Every setter runs the same fixed sequence: a partial OnXChanging hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue into a private backing
 * field, ReportPropertyChanged, and then a partial OnXChanged hook. The static factory fills the
 * key and three other non-nullable columns, and every other property keeps its type default until
 * it is assigned. Only the key setter skips the sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCodIdentity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCodIdentity : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCodIdentity object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="codServiceId">Initial value of the CodServiceId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerCodIdentity CreateCustomerCodIdentity(global::System.Byte id, global::System.Guid codServiceId, global::System.Int64 modifiedById, global::System.DateTime modifiedOn)
        {
            // Each value goes through the public setters rather than the fields, so it passes
            // SetValidValue and fires the partial hooks even during construction. UniqueId,
            // CustomerId, CreatedOn and CreatedById are not set here, so they keep default(T), for
            // example 0 for the Int64 columns, until a caller assigns them.
            CustomerCodIdentity customerCodIdentity = new CustomerCodIdentity();
            customerCodIdentity.ID = id;
            customerCodIdentity.CodServiceId = codServiceId;
            customerCodIdentity.ModifiedById = modifiedById;
            customerCodIdentity.ModifiedOn = modifiedOn;
            // Nothing here attaches the object to a context, so it is returned detached and is
            // tracked only once a caller adds or attaches it.
            return customerCodIdentity;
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
            // Returns the backing field directly, with no call to the tracker and no loading.
            get
            {
                return _ID;
            }
            set
            {
                // Only this key setter compares before notifying. Assigning the same byte, which
                // ranges from 0 to 255, never reaches ReportPropertyChanging, and Entity Framework
                // refuses a real key change on an entity it already tracks.
                if (_ID != value)
                {
                    // Runs before the tracker is told, so an implementing partial declaration can
                    // throw here to veto the change while both the field and the tracker are still
                    // untouched.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The byte overload of SetValidValue has no null case to reject. Writing the
                    // field between the two Report calls lets the tracker see the old value first
                    // and the new value afterwards.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    // By this point ReportPropertyChanged has raised PropertyChanged for
                    // listeners, so the hook observes the value that is already committed.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key and is 0 until the factory or the setter assigns it.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// Under C# partial-method rules, a hook with no implementing declaration is dropped
        /// together with every call to it, and its argument is not evaluated.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BankCardNumber
        {
            get
            {
                return _BankCardNumber;
            }
            // Unlike ID there is no equality guard here, so assigning the same string again still
            // raises both notifications and reports the property to the tracker as changed.
            set
            {
                OnBankCardNumberChanging(value);
                ReportPropertyChanging("BankCardNumber");
                // The true flag marks the column nullable, so null is stored as given.
                // SetValidValue throws on null only when this flag is false.
                _BankCardNumber = StructuralObject.SetValidValue(value, true, "BankCardNumber");
                ReportPropertyChanged("BankCardNumber");
                OnBankCardNumberChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, because the factory never sets it.
        /// </summary>
        private global::System.String _BankCardNumber;
        partial void OnBankCardNumberChanging(global::System.String value);
        partial void OnBankCardNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            // The Changing hook receives the incoming value while _BankName still holds the old
            // one, so an implementation can compare the two.
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                // Applies the same nullable rule as BankCardNumber, and this setter checks neither
                // length nor format.
                _BankName = StructuralObject.SetValidValue(value, true, "BankName");
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private global::System.String _BankName;
        partial void OnBankNameChanging(global::System.String value);
        partial void OnBankNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BranchBankName
        {
            get
            {
                return _BranchBankName;
            }
            set
            {
                OnBranchBankNameChanging(value);
                ReportPropertyChanging("BranchBankName");
                // SetValidValue returns a nullable string unchanged, so null and the empty string
                // remain distinct values here.
                _BranchBankName = StructuralObject.SetValidValue(value, true, "BranchBankName");
                ReportPropertyChanged("BranchBankName");
                OnBranchBankNameChanged();
            }
        }
        private global::System.String _BranchBankName;
        partial void OnBranchBankNameChanging(global::System.String value);
        partial void OnBranchBankNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CodServiceId
        {
            get
            {
                return _CodServiceId;
            }
            // This value is non-nullable and is set by the factory. With no guard, reassigning the
            // same Guid still raises a notification.
            set
            {
                OnCodServiceIdChanging(value);
                ReportPropertyChanging("CodServiceId");
                // The Guid overload has no null case, so the value is stored exactly as passed.
                _CodServiceId = StructuralObject.SetValidValue(value, "CodServiceId");
                ReportPropertyChanged("CodServiceId");
                OnCodServiceIdChanged();
            }
        }
        private global::System.Guid _CodServiceId;
        partial void OnCodServiceIdChanging(global::System.Guid value);
        partial void OnCodServiceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityBackImage
        {
            get
            {
                return _IdentityBackImage;
            }
            set
            {
                // OnIdentityBackImageChanging runs before ReportPropertyChanging, so an exception
                // thrown from it leaves _IdentityBackImage and the tracker unchanged.
                OnIdentityBackImageChanging(value);
                ReportPropertyChanging("IdentityBackImage");
                // Stored exactly as passed, with no trimming and no length check in this setter.
                _IdentityBackImage = StructuralObject.SetValidValue(value, true, "IdentityBackImage");
                ReportPropertyChanged("IdentityBackImage");
                OnIdentityBackImageChanged();
            }
        }
        private global::System.String _IdentityBackImage;
        partial void OnIdentityBackImageChanging(global::System.String value);
        partial void OnIdentityBackImageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityExpired
        {
            get
            {
                return _IdentityExpired;
            }
            // The value is held as a nullable string rather than a date, so nothing here parses it
            // or checks a range, and any meaning as a date is left to callers.
            set
            {
                OnIdentityExpiredChanging(value);
                ReportPropertyChanging("IdentityExpired");
                _IdentityExpired = StructuralObject.SetValidValue(value, true, "IdentityExpired");
                ReportPropertyChanged("IdentityExpired");
                OnIdentityExpiredChanged();
            }
        }
        private global::System.String _IdentityExpired;
        partial void OnIdentityExpiredChanging(global::System.String value);
        partial void OnIdentityExpiredChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityFrontImage
        {
            get
            {
                return _IdentityFrontImage;
            }
            // Follows the same sequence as IdentityBackImage, so the two image values are tracked
            // independently and each can change without touching the other.
            set
            {
                OnIdentityFrontImageChanging(value);
                ReportPropertyChanging("IdentityFrontImage");
                _IdentityFrontImage = StructuralObject.SetValidValue(value, true, "IdentityFrontImage");
                ReportPropertyChanged("IdentityFrontImage");
                OnIdentityFrontImageChanged();
            }
        }
        private global::System.String _IdentityFrontImage;
        partial void OnIdentityFrontImageChanging(global::System.String value);
        partial void OnIdentityFrontImageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityHandImage
        {
            get
            {
                return _IdentityHandImage;
            }
            set
            {
                OnIdentityHandImageChanging(value);
                ReportPropertyChanging("IdentityHandImage");
                // A null value is accepted because the flag is true, and the Changed hook fires
                // only after the field has been written.
                _IdentityHandImage = StructuralObject.SetValidValue(value, true, "IdentityHandImage");
                ReportPropertyChanged("IdentityHandImage");
                OnIdentityHandImageChanged();
            }
        }
        private global::System.String _IdentityHandImage;
        partial void OnIdentityHandImageChanging(global::System.String value);
        partial void OnIdentityHandImageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityNumber
        {
            get
            {
                return _IdentityNumber;
            }
            set
            {
                // No uniqueness or format check happens here, so two entities can hold the same
                // value as far as this code is concerned.
                OnIdentityNumberChanging(value);
                ReportPropertyChanging("IdentityNumber");
                _IdentityNumber = StructuralObject.SetValidValue(value, true, "IdentityNumber");
                ReportPropertyChanged("IdentityNumber");
                OnIdentityNumberChanged();
            }
        }
        private global::System.String _IdentityNumber;
        partial void OnIdentityNumberChanging(global::System.String value);
        partial void OnIdentityNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityType
        {
            get
            {
                return _IdentityType;
            }
            set
            {
                // The value is kept as free text, and nothing in this setter restricts it to a
                // fixed set of values.
                OnIdentityTypeChanging(value);
                ReportPropertyChanging("IdentityType");
                _IdentityType = StructuralObject.SetValidValue(value, true, "IdentityType");
                ReportPropertyChanged("IdentityType");
                OnIdentityTypeChanged();
            }
        }
        private global::System.String _IdentityType;
        partial void OnIdentityTypeChanging(global::System.String value);
        partial void OnIdentityTypeChanged();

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
                // The ReportPropertyChanging and ReportPropertyChanged calls must stay paired
                // around the field write in this order, so the tracker records a consistent before
                // and after for Mobile.
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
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
            // Non-nullable and set by the factory. Any Int64 value is accepted, and the setter
            // itself does not stamp or update it.
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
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
                // The DateTime overload of SetValidValue has no null case, and nothing here
                // converts the Kind or rounds the value.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// When an instance is made with new rather than the factory, this stays at
        /// DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RealName
        {
            get
            {
                return _RealName;
            }
            set
            {
                OnRealNameChanging(value);
                ReportPropertyChanging("RealName");
                // Nullable, so both null and the empty string are stored unchanged.
                _RealName = StructuralObject.SetValidValue(value, true, "RealName");
                ReportPropertyChanged("RealName");
                OnRealNameChanged();
            }
        }
        private global::System.String _RealName;
        partial void OnRealNameChanging(global::System.String value);
        partial void OnRealNameChanged();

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
            // Not the key, even though it is a non-nullable Guid, so unlike ID it has no equality
            // guard and can be reassigned freely.
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // The factory never calls this setter, so the field keeps default(Guid) until a
                // caller assigns it.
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
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Not set by the factory, so a factory-made instance holds 0 here until assigned.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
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
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Not set by the factory, so the value stays at DateTime.MinValue unless a caller
                // assigns it.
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
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // Like ModifiedById this is a non-nullable Int64, but only the factory fills
                // ModifiedById, so this one starts at 0.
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

        #endregion

    }
}
