/*
 * Defines four Entity Framework entity classes for the PelbeRex_DevelopeModel conceptual model.
 * Journal holds one journal entry with income and payment amounts, currency, creator and remark
 * fields. LoadingType, LoanState and LoanType share one identical set of columns keyed by a byte
 * ID. Each class derives from EntityObject, and every property setter wraps its field write
 * between ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext that tracks the
 * instance can record the original value and mark the change. The static Create methods build an
 * instance with the non-nullable columns filled, and only the key setters skip the notifications
 * when the new value equals the current one.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Journal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Journal : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Journal object.
        /// </summary>
        /// <param name="journalId">Initial value of the JournalId property.</param>
        /// <param name="organizationId">Initial value of the OrganizationId property.</param>
        /// <param name="organizationName">Initial value of the OrganizationName property.</param>
        /// <param name="income">Initial value of the Income property.</param>
        /// <param name="payment">Initial value of the Payment property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Journal CreateJournal(global::System.Int64 journalId, global::System.Int32 organizationId, global::System.String organizationName, global::System.Decimal income, global::System.Decimal payment, global::System.String currencyCode, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Guid uniqueId)
        {
            // The object is built through its property setters, not its fields, so each argument
            // passes through SetValidValue and the change notifications. A null organizationName,
            // currencyCode or createdByName is therefore rejected while the factory runs, and no
            // half-built Journal is returned to the caller.
            Journal journal = new Journal();
            // _JournalId starts at 0, so the key guard makes CreateJournal(0, ...) raise no
            // notifications for the key. Any other value, for example 42, compares unequal to 0
            // and goes through the full changing, write, changed sequence.
            journal.JournalId = journalId;
            journal.OrganizationId = organizationId;
            journal.OrganizationName = organizationName;
            // Income and Payment are assigned separately. The factory neither computes one from
            // the other nor checks their signs, so both are stored exactly as passed.
            journal.Income = income;
            journal.Payment = payment;
            journal.CurrencyCode = currencyCode;
            journal.CreatedOn = createdOn;
            journal.CreatedById = createdById;
            journal.CreatedByName = createdByName;
            // The factory takes UniqueId from the caller and does not create one itself, so
            // whatever Guid is passed is what the entity carries.
            journal.UniqueId = uniqueId;
            // Optional columns (SerialNo, IncomeModeId, PaymentModeId, Rate, OrderNo and Remark)
            // are left null. Assign them afterwards through their properties if needed.
            return journal;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 JournalId
        {
            get
            {
                return _JournalId;
            }
            set
            {
                // This equality guard is the main difference between key setters and every other
                // setter. Object Services refuses a key change on an entity it is already
                // tracking. The guard lets code assign the current key value to an attached
                // Journal without reaching that refusal, because no notification is raised when
                // the value is the same.
                if (_JournalId != value)
                {
                    // Changing is reported before the field is overwritten so the change tracker
                    // can still read the old value. If the write came first, the tracker would
                    // capture the new value as the original.
                    this.ReportPropertyChanging("JournalId");
                    _JournalId = StructuralObject.SetValidValue(value, "JournalId");
                    // Changed is reported only after the write, and with the same property name as
                    // the Changing call. The two calls must stay paired so the tracker can finish
                    // the member change it started.
                    this.ReportPropertyChanged("JournalId");
                }
            }
        }
        /// <summary>
        /// Binary serialization, enabled by [Serializable], copies this backing field directly and
        /// bypasses the guard. DataContractSerializer works through the property instead, because
        /// DataMember is placed on the property.
        /// </summary>
        private global::System.Int64 _JournalId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                // Unlike the key, SerialNo has no equality check. Assigning the text it already
                // holds still raises both notifications.
                this.ReportPropertyChanging("SerialNo");
                // The true argument tells SetValidValue that null is allowed, which matches
                // IsNullable=true on the attribute above. SerialNo can therefore be cleared by
                // assigning null.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                this.ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrganizationId
        {
            get
            {
                return _OrganizationId;
            }
            set
            {
                // OrganizationId is required but is not part of the key, so every assignment is
                // reported, even an unchanged one. The string passed must match the property name
                // exactly, because the tracker uses it to find the member being changed.
                this.ReportPropertyChanging("OrganizationId");
                _OrganizationId = StructuralObject.SetValidValue(value, "OrganizationId");
                this.ReportPropertyChanged("OrganizationId");
            }
        }
        private global::System.Int32 _OrganizationId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrganizationName
        {
            get
            {
                return _OrganizationName;
            }
            set
            {
                this.ReportPropertyChanging("OrganizationName");
                // Passing false makes SetValidValue reject null. OrganizationName cannot be
                // cleared by assigning null, and it must be supplied to CreateJournal.
                _OrganizationName = StructuralObject.SetValidValue(value, false, "OrganizationName");
                this.ReportPropertyChanged("OrganizationName");
            }
        }
        private global::System.String _OrganizationName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Income
        {
            get
            {
                return _Income;
            }
            set
            {
                this.ReportPropertyChanging("Income");
                // Income is a non-nullable decimal, and nothing in this class relates it to
                // Payment. A row may carry a nonzero value in either one, in both, or in neither.
                _Income = StructuralObject.SetValidValue(value, "Income");
                this.ReportPropertyChanged("Income");
            }
        }
        /// <summary>
        /// _Income is 0m until it is set. A Journal made with new Journal() instead of
        /// CreateJournal therefore has zero amounts and null required strings until the caller
        /// fills them.
        /// </summary>
        private global::System.Decimal _Income;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> IncomeModeId
        {
            get
            {
                return _IncomeModeId;
            }
            set
            {
                this.ReportPropertyChanging("IncomeModeId");
                // IncomeModeId accepts 0 through 255 or null. It is optional even when Income is
                // nonzero, because no check here links the two.
                _IncomeModeId = StructuralObject.SetValidValue(value, "IncomeModeId");
                this.ReportPropertyChanged("IncomeModeId");
            }
        }
        private Nullable<global::System.Byte> _IncomeModeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Payment
        {
            get
            {
                return _Payment;
            }
            set
            {
                this.ReportPropertyChanging("Payment");
                // Payment follows the same rules as Income: it is required, has no sign or range
                // check, and reports every assignment.
                _Payment = StructuralObject.SetValidValue(value, "Payment");
                this.ReportPropertyChanged("Payment");
            }
        }
        private global::System.Decimal _Payment;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PaymentModeId
        {
            get
            {
                return _PaymentModeId;
            }
            set
            {
                this.ReportPropertyChanging("PaymentModeId");
                // PaymentModeId mirrors IncomeModeId: a nullable byte that is stored without
                // checking it against Payment or any lookup.
                _PaymentModeId = StructuralObject.SetValidValue(value, "PaymentModeId");
                this.ReportPropertyChanged("PaymentModeId");
            }
        }
        private Nullable<global::System.Byte> _PaymentModeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyCode");
                // CurrencyCode is required like OrganizationName, so assigning null throws inside
                // SetValidValue. This class applies no length or format check beyond that.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                this.ReportPropertyChanging("Rate");
                // Rate is an optional decimal kept apart from the amounts. Nothing here multiplies
                // Income or Payment by it, and a null Rate is stored as null, not as zero.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                this.ReportPropertyChanged("Rate");
            }
        }
        private Nullable<global::System.Decimal> _Rate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                this.ReportPropertyChanging("OrderNo");
                // OrderNo is optional and stored as given. The true flag lets it go back to null
                // after it has held a value.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                this.ReportPropertyChanged("OrderNo");
            }
        }
        private global::System.String _OrderNo;
        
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
                this.ReportPropertyChanging("CreatedOn");
                // CreatedOn is a non-nullable DateTime, so an unset instance holds
                // DateTime.MinValue. CreateJournal always asks the caller for this value, and the
                // class does not stamp the current time itself.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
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
                this.ReportPropertyChanging("CreatedById");
                // Journal records its creator as an Int64 id plus a required name. The three
                // lookup classes below instead use a nullable Int32 CreateBy with no name.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // CreatedByName is required, so it rejects null just like OrganizationName and
                // CurrencyCode.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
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
                this.ReportPropertyChanging("Remark");
                // Remark is the last optional text column. It reports every assignment, including
                // one that repeats the current text.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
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
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is required on Journal but nullable on the lookup classes below. Code
                // that copies a lookup's UniqueId into a Journal has to handle the null case
                // first.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LoadingType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LoadingType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LoadingType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static LoadingType CreateLoadingType(global::System.Byte id)
        {
            // Only ID is required, so every other column, including the names and the audit
            // fields, stays null. CreateLoadingType(0) matches _ID's default, and the guard skips
            // both notifications; CreateLoadingType(7) reports both.
            LoadingType loadingType = new LoadingType();
            loadingType.ID = id;
            return loadingType;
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
                // This is the same guard as on JournalId. ID is a byte from 0 to 255, and
                // assigning the current value raises nothing, so a tracked instance can have its
                // key re-set to the same value without a key-change report.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // The byte overload of SetValidValue takes no nullability flag, because a
                    // non-nullable value type cannot be null.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// This is the entity key. With a byte, at most 256 distinct LoadingType rows can be told
        /// apart by ID.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // Code is optional and stored as given. This class does not check it for
                // uniqueness against other LoadingType instances.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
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
                this.ReportPropertyChanging("EnName");
                // EnName, CnName and VNName are independent optional strings. None of them is
                // required, and none is filled from another.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                // CnName follows the same rules as EnName: null is allowed, and every assignment
                // is reported.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is a nullable Int32 that this class stores without any range or
                // uniqueness check.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is kept as a nullable byte. This class neither interprets it
                // nor filters on it, and setting it raises the same notifications as any other
                // column.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        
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
                this.ReportPropertyChanging("CreateBy");
                // CreateBy, CreateOn, ModifiedBy and ModifiedOn are not filled by any setter or
                // factory in this class. They hold only what callers assign.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        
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
                this.ReportPropertyChanging("CreateOn");
                // CreateOn is a nullable DateTime here, unlike Journal.CreatedOn, so an unset
                // lookup row has null instead of DateTime.MinValue.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // No setter in this class updates ModifiedBy or ModifiedOn when another property
                // changes. Callers must set them if those columns are to reflect edits.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        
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
                this.ReportPropertyChanging("Remark");
                // Remark on LoadingType follows the same optional-text rules as Journal.Remark.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // This UniqueId is nullable, so a LoadingType made by the factory has no
                // identifier until one is assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                this.ReportPropertyChanging("VNName");
                // VNName is the last optional name column. Like EnName and CnName, it accepts null
                // and reports every assignment.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LoanState")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LoanState : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LoanState object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static LoanState CreateLoanState(global::System.Byte id)
        {
            // LoanState has the same single required column as LoadingType. A new instance carries
            // only ID, and _ID's default of 0 means CreateLoanState(0) raises no key
            // notifications.
            LoanState loanState = new LoanState();
            loanState.ID = id;
            return loanState;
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
                // The key guard works the same way as on LoadingType: equal values are ignored,
                // and any other byte value is reported before and after the write.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Byte key, so ID ranges from 0 to 255, with 0 also being the value of a freshly
        /// constructed instance.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // Code is optional. Assigning null is accepted because the true flag matches
                // IsNullable=true.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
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
                this.ReportPropertyChanging("EnName");
                // EnName, CnName and VNName on LoanState are separate optional strings, with no
                // fallback from one to another.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is stored as given. No ordering or check is applied in this class.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode on LoanState is a nullable byte with no check. Callers that
                // filter rows on it must do so themselves.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        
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
                this.ReportPropertyChanging("CreateBy");
                // The audit columns on LoanState use nullable Int32 ids and nullable DateTimes,
                // with nothing filled automatically.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        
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
                this.ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // ModifiedBy is not changed when other properties change, so it keeps whatever
                // value was last assigned.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        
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
                this.ReportPropertyChanging("Remark");
                // Remark is optional and reports every assignment, even an unchanged one.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is nullable on LoanState, as on the other lookups, and no value is
                // created for it on construction.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                this.ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LoanType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LoanType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LoanType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static LoanType CreateLoanType(global::System.Byte id)
        {
            // LoanType follows the same pattern as LoadingType and LoanState: only ID is set by
            // the factory. With CreateLoanType(0) the guard suppresses the key notifications,
            // because _ID already holds 0.
            LoanType loanType = new LoanType();
            loanType.ID = id;
            return loanType;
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
                // This guard keeps a re-assignment of the current ID on a tracked LoanType from
                // reaching the tracker as a key change. Other values are reported normally.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Byte key with a range of 0 to 255, matching the other two lookup classes.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // Code accepts null. The true flag and IsNullable=true on the attribute must agree
                // for the model and this setter to behave the same way.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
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
                this.ReportPropertyChanging("EnName");
                // EnName, CnName and VNName on LoanType are independent optional strings.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                // DataIndex is a nullable Int32 stored without checks.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a nullable byte with no interpretation in this class.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        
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
                this.ReportPropertyChanging("CreateBy");
                // CreateBy and CreateOn are not set by the factory, so a new LoanType has null
                // audit fields until callers assign them.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        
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
                this.ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedBy");
                // ModifiedBy and ModifiedOn are left to the caller. No setter here refreshes them
                // when another column changes.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        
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
                this.ReportPropertyChanging("Remark");
                // Remark is optional text. Every assignment is reported, including one that
                // repeats the current text.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is nullable here, unlike on Journal, so it may be null on any LoanType
                // that has not had it assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                this.ReportPropertyChanging("VNName");
                // VNName is the last column. Like the other name fields, it accepts null and
                // reports each assignment to the tracker.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion
    
    }
}
