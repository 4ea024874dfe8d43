/*
 * Maps one customer bank-account row to an Entity Framework ObjectContext entity, so that the
 * change tracker can follow and save edits to it. The static factory fills every property marked
 * IsNullable = false, and leaves the optional ones null. Each scalar setter calls
 * ReportPropertyChanging, stores the result of StructuralObject.SetValidValue in a private field,
 * and then calls ReportPropertyChanged, so the tracker and any PropertyChanged listeners see the
 * old value before the store and the new one after it. The Company and Customer navigation
 * properties keep no fields; they read and write through the RelationshipManager, using the
 * association name and role that their attributes declare.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// Represents the entity type 'CustomerAccount', Comment: CustomerAccounts.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "CustomerAccount")]
    public class CustomerAccount : EntityObject
    {
        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAccount" /> class.
        /// </summary>
        /// <param name="accountId">Initial value of the <see cref="AccountId" /> property.</param>
        /// <param name="sequence">Initial value of the <see cref="Sequence" /> property.</param>
        /// <param name="accountName">Initial value of the <see cref="AccountName" /> property.</param>
        /// <param name="accountNo">Initial value of the <see cref="AccountNo" /> property.</param>
        /// <param name="bankId">Initial value of the <see cref="BankId" /> property.</param>
        /// <param name="bankName">Initial value of the <see cref="BankName" /> property.</param>
        /// <param name="customerId">Initial value of the <see cref="CustomerId" /> property.</param>
        /// <param name="customerCode">Initial value of the <see cref="CustomerCode" /> property.</param>
        /// <param name="customerName">Initial value of the <see cref="CustomerName" /> property.</param>
        /// <param name="createdOn">Initial value of the <see cref="CreatedOn" /> property.</param>
        /// <param name="createdById">Initial value of the <see cref="CreatedById" /> property.</param>
        /// <param name="createdByName">Initial value of the <see cref="CreatedByName" /> property.</param>
        /// <param name="modifiedOn">Initial value of the <see cref="ModifiedOn" /> property.</param>
        /// <param name="modifiedById">Initial value of the <see cref="ModifiedById" /> property.</param>
        /// <param name="modifiedByName">Initial value of the <see cref="ModifiedByName" /> property.</param>
        /// <param name="deletionStateCode">Initial value of the <see cref="DeletionStateCode" /> property.</param>
        /// <param name="uniqueId">Initial value of the <see cref="UniqueId" /> property.</param>
        /// <param name="isBankAccountVerified">Initial value of the <see cref="IsBankAccountVerified" /> property.</param>
        public static CustomerAccount CreateCustomerAccount(long accountId, byte sequence, string accountName, string accountNo, long bankId, string bankName, long customerId, string customerCode, string customerName, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, bool isBankAccountVerified)
        {
            // The object initializer runs each public setter in turn, so every assignment goes
            // through SetValidValue and raises change notifications, just as a later edit would.
            // Passing null for any of the string parameters throws at that property's setter,
            // because those setters are called with isNullable false. BranchName, SwiftCode,
            // Remark, AmountToVerifyBankAccount, VerifiedOn, MessageAuthenticationOnIP and CityId
            // are not parameters, so they stay null until a caller sets them.
            return new CustomerAccount
            {
                AccountId = accountId,
                Sequence = sequence,
                AccountName = accountName,
                AccountNo = accountNo,
                BankId = bankId,
                BankName = bankName,
                CustomerId = customerId,
                CustomerCode = customerCode,
                CustomerName = customerName,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
                UniqueId = uniqueId,
                IsBankAccountVerified = isBankAccountVerified
            };
        }

        #endregion
        #region Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public long AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // AccountId is the entity key, and Entity Framework rejects a key change on an
                // entity that is attached and not in the Added state. This equality check lets
                // callers assign the same key again without raising that error; for example,
                // setting 42 when _AccountId is already 42 does nothing at all.
                if (_AccountId != value)
                {
                    // The changing notice must come before the field is written, so the tracker
                    // can record the original value; if the two were swapped, the tracker would
                    // only ever see the new value.
                    ReportPropertyChanging("AccountId");
                    // For a long, SetValidValue has no null case to check, so the value is stored
                    // as given.
                    _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                    // Comes after the store, so the tracker marks AccountId as modified and
                    // PropertyChanged listeners read the new value.
                    ReportPropertyChanged("AccountId");
                }
            }
        }
        /// <summary>
        /// Holds the key value; only the AccountId setter writes it, and only after the equality
        /// guard.
        /// </summary>
        private long _AccountId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                // Unlike AccountId, this setter has no equality guard, so assigning the value the
                // property already holds still raises both notifications.
                ReportPropertyChanging("Sequence");
                // The column is a byte, so callers must keep sequence numbers within 0 to 255; a
                // wider value will not compile without an explicit cast.
                _Sequence = StructuralObject.SetValidValue(value, "Sequence");
                ReportPropertyChanged("Sequence");
            }
        }
        private byte _Sequence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                ReportPropertyChanging("AccountName");
                // Passing false as isNullable makes SetValidValue throw a ConstraintException when
                // value is null. An empty string only fails that null check, so it is accepted.
                _AccountName = StructuralObject.SetValidValue(value, false, "AccountName");
                ReportPropertyChanged("AccountName");
            }
        }
        private string _AccountName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                ReportPropertyChanging("AccountNo");
                // Required in the same way as AccountName: null throws, while any other string,
                // including an empty one, is stored as given.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
            }
        }
        private string _AccountNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                ReportPropertyChanging("BankId");
                // BankId and BankName are stored independently; nothing in this class checks that
                // the name matches the id.
                _BankId = StructuralObject.SetValidValue(value, "BankId");
                ReportPropertyChanged("BankId");
            }
        }
        private long _BankId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                ReportPropertyChanging("BankName");
                // Null is rejected here, as for the other required strings.
                _BankName = StructuralObject.SetValidValue(value, false, "BankName");
                ReportPropertyChanged("BankName");
            }
        }
        private string _BankName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                ReportPropertyChanging("BranchName");
                // Passing true as isNullable lets null through, which matches IsNullable = true on
                // the attribute; the factory never sets this property.
                _BranchName = StructuralObject.SetValidValue(value, true, "BranchName");
                ReportPropertyChanged("BranchName");
            }
        }
        private string _BranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SwiftCode
        {
            get
            {
                return _SwiftCode;
            }
            set
            {
                ReportPropertyChanging("SwiftCode");
                // Optional like BranchName: null is stored as it is, and no format check is made
                // on the code.
                _SwiftCode = StructuralObject.SetValidValue(value, true, "SwiftCode");
                ReportPropertyChanged("SwiftCode");
            }
        }
        private string _SwiftCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Optional free text; null is allowed, and no length limit is enforced at this
                // level.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                ReportPropertyChanging("CustomerId");
                // This scalar is kept apart from the Customer navigation property further down,
                // and this setter writes only the scalar field.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
            }
        }
        private long _CustomerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // A required string, so null throws a ConstraintException; the class does not
                // compare it with the related Customer.
                _CustomerCode = StructuralObject.SetValidValue(value, false, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                ReportPropertyChanging("CustomerName");
                // Required, with the same null rule as CustomerCode.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
            }
        }
        private string _CustomerName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // DateTime is a value type, so SetValidValue has no null to check and stores the
                // value as given.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // Nothing in this class fills the audit fields automatically; the factory or the
                // caller must supply CreatedById and the other audit values.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // A required string, so a caller that knows only the id must still pass a non-null
                // name.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // Editing other properties does not touch ModifiedOn; a caller that wants it kept
                // current must set it explicitly.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // A plain required long, set only through this setter or the factory.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Null throws here, as for CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // Stored as a byte with no range or meaning check in this class; what each code
                // means is left to the callers.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // A Guid kept apart from the AccountId key; it has no equality guard, so the
                // tracker can see a change to it like any other column.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<decimal> AmountToVerifyBankAccount
        {
            get
            {
                return _AmountToVerifyBankAccount;
            }
            set
            {
                ReportPropertyChanging("AmountToVerifyBankAccount");
                // For a nullable decimal, SetValidValue accepts null, so clearing the amount is
                // allowed.
                _AmountToVerifyBankAccount = StructuralObject.SetValidValue(value, "AmountToVerifyBankAccount");
                ReportPropertyChanged("AmountToVerifyBankAccount");
            }
        }
        private Nullable<decimal> _AmountToVerifyBankAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool IsBankAccountVerified
        {
            get
            {
                return _IsBankAccountVerified;
            }
            set
            {
                ReportPropertyChanging("IsBankAccountVerified");
                // No rule here ties this flag to VerifiedOn or AmountToVerifyBankAccount; callers
                // must keep the three values consistent.
                _IsBankAccountVerified = StructuralObject.SetValidValue(value, "IsBankAccountVerified");
                ReportPropertyChanged("IsBankAccountVerified");
            }
        }
        private bool _IsBankAccountVerified;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.DateTime> VerifiedOn
        {
            get
            {
                return _VerifiedOn;
            }
            set
            {
                ReportPropertyChanging("VerifiedOn");
                // Nullable, so an account that has not been verified can leave this null even when
                // other fields are set.
                _VerifiedOn = StructuralObject.SetValidValue(value, "VerifiedOn");
                ReportPropertyChanged("VerifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _VerifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string MessageAuthenticationOnIP
        {
            get
            {
                return _MessageAuthenticationOnIP;
            }
            set
            {
                ReportPropertyChanging("MessageAuthenticationOnIP");
                // Optional string; null passes because isNullable is true.
                _MessageAuthenticationOnIP = StructuralObject.SetValidValue(value, true, "MessageAuthenticationOnIP");
                ReportPropertyChanged("MessageAuthenticationOnIP");
            }
        }
        private string _MessageAuthenticationOnIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<long> CityId
        {
            get
            {
                return _CityId;
            }
            set
            {
                ReportPropertyChanging("CityId");
                // Nullable long; unlike CustomerId, it has no navigation property in this class.
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
            }
        }
        private Nullable<long> _CityId;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerAccounts_Companies", "Company")]
        public Company Company
        {
            get
            {
                // Looks up the reference for the FK_CustomerAccounts_Companies association and
                // returns its Value. That value is null when no Company entity is currently
                // attached at the Company end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "Company").Value;
            }
            // Setting Value on the same reference lets the RelationshipManager update the
            // relationship; setting null detaches the current Company from this account.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value, which gives
                // access to members such as Load and IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "Company");
            }
            set
            {
                // A null assignment is ignored, so the existing reference object stays in place. A
                // non-null one goes through InitializeRelatedReference, which attaches the given
                // reference under this relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "Company", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerAccounts_Customers", "Customer")]
        public Customer Customer
        {
            get
            {
                // Works like Company, but uses the FK_CustomerAccounts_Customers association and
                // the Customer role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "Customer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "Customer");
            }
            set
            {
                // As with CompanyReference, null is ignored and a non-null reference is attached
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "Customer", value);
                }
            }
        }
        #endregion
    }

    #endregion

}
