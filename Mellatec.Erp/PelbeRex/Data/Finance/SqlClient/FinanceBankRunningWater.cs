/*
 * Defines a change-tracked Entity Framework entity for the FinanceBankRunningWater type of the
 * PelbeRex_Finance model, holding one record of scalar values keyed by a Guid. A static factory
 * fills the eleven non-nullable properties through their own setters, so a new object goes through
 * the same validation and notifications as later edits. Every setter runs the same sequence: a
 * partial Changing hook with the new value, ReportPropertyChanging, a write of the backing field
 * through StructuralObject.SetValidValue, ReportPropertyChanged, and then a partial Changed hook.
 * Other parts of this partial class may implement any hook; a hook with no implementation does
 * nothing.
 */
using System;

namespace PelbeRex.Data.Finance.SqlClient
{
    #region 实体数据类
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FinanceBankRunningWater")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FinanceBankRunningWater : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 FinanceBankRunningWater对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="operationTime">OperationTime 属性的初始值。</param>
        /// <param name="accountingTime">AccountingTime 属性的初始值。</param>
        /// <param name="bankTypeId">BankTypeId 属性的初始值。</param>
        /// <param name="financeAccountId">FinanceAccountId 属性的初始值。</param>
        /// <param name="credit">Credit 属性的初始值。</param>
        /// <param name="debit">Debit 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="outId">OutId 属性的初始值。</param>
        public static FinanceBankRunningWater CreateFinanceBankRunningWater(global::System.Guid uniqueId, global::System.DateTime operationTime, global::System.DateTime accountingTime, global::System.Byte bankTypeId, global::System.Guid financeAccountId, global::System.Decimal credit, global::System.Decimal debit, global::System.DateTime createdOn, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.String outId)
        {
            // The parameters are exactly the properties marked IsNullable=false, eleven in all.
            // Description, ModifiedOn, StatusId, Balance and the other nullable members stay null
            // until a caller sets them. The object is built empty and then filled one property at
            // a time, so every assignment runs its setter. If createdByName or outId is null,
            // SetValidValue throws a ConstraintException partway through and no object is
            // returned.
            FinanceBankRunningWater financeBankRunningWater = new FinanceBankRunningWater();
            // The key is assigned first, so the UniqueId guard compares against Guid.Empty, the
            // field's default. Passing Guid.Empty therefore skips the setter body and its hooks,
            // and the field simply keeps that value.
            financeBankRunningWater.UniqueId = uniqueId;
            financeBankRunningWater.OperationTime = operationTime;
            financeBankRunningWater.AccountingTime = accountingTime;
            financeBankRunningWater.BankTypeId = bankTypeId;
            financeBankRunningWater.FinanceAccountId = financeAccountId;
            // Credit and Debit are stored exactly as passed. This class does not relate them to
            // each other or to Balance, and the factory does not set Balance at all.
            financeBankRunningWater.Credit = credit;
            financeBankRunningWater.Debit = debit;
            financeBankRunningWater.CreatedOn = createdOn;
            // CreatedByName and OutId are the only string parameters and both are non-nullable.
            // Null fails for either one, while an empty string is accepted.
            financeBankRunningWater.CreatedByName = createdByName;
            financeBankRunningWater.DeletionStateCode = deletionStateCode;
            financeBankRunningWater.OutId = outId;
            // The returned object is not attached to any context; it is tracked only after a
            // caller adds it to one.
            return financeBankRunningWater;
        }
        #endregion
        #region 基元属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // Reads return the backing field directly and raise no notifications or hooks.
            get
            {
                return this._UniqueId;
            }
            set
            {
                // This is the only setter in the class that compares before doing anything, so
                // assigning the current key again raises no reports and no hooks. The property is
                // the entity key (EntityKeyProperty=true), and the Entity Framework change tracker
                // rejects reported changes to the key of an entity it already tracks.
                if (this._UniqueId != value)
                {
                    // The Changing hook receives the new value while the field still holds the old
                    // one. An implementation can compare the two, or throw to stop the assignment
                    // before anything is reported.
                    this.OnUniqueIdChanging(value);
                    // ReportPropertyChanging has to come before the field write. It lets a
                    // tracking state entry record the current value as the original, which later
                    // change detection relies on.
                    this.ReportPropertyChanging("UniqueId");
                    // The Guid overload of SetValidValue takes no nullable flag, because a Guid
                    // can't be null. The string overloads used further down are the ones that can
                    // reject a value.
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged runs after the write, so the tracker and any listeners
                    // see the stored new value.
                    this.ReportPropertyChanged("UniqueId");
                    // The Changed hook runs last, after both notifications, so code in it sees the
                    // entity fully updated.
                    this.OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It holds Guid.Empty until the factory or a caller assigns a
        /// value.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// With no implementing declaration elsewhere in the partial class, calls to these hooks
        /// have no effect and their arguments are not evaluated.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return this._OperationTime;
            }
            set
            {
                // There is no equality check here. Assigning the same DateTime again still runs
                // both hooks and both reports; the same holds for every property below UniqueId.
                this.OnOperationTimeChanging(value);
                this.ReportPropertyChanging("OperationTime");
                // DateTime is a value type, so this overload of SetValidValue has no nullable flag
                // to check.
                this._OperationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationTime");
                this.ReportPropertyChanged("OperationTime");
                this.OnOperationTimeChanged();
            }
        }
        private global::System.DateTime _OperationTime;
        partial void OnOperationTimeChanging(global::System.DateTime value);
        partial void OnOperationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime AccountingTime
        {
            get
            {
                return this._AccountingTime;
            }
            set
            {
                // AccountingTime is set independently of OperationTime, and this class enforces no
                // order or relation between the two.
                this.OnAccountingTimeChanging(value);
                this.ReportPropertyChanging("AccountingTime");
                this._AccountingTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountingTime");
                this.ReportPropertyChanged("AccountingTime");
                this.OnAccountingTimeChanged();
            }
        }
        private global::System.DateTime _AccountingTime;
        partial void OnAccountingTimeChanging(global::System.DateTime value);
        partial void OnAccountingTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte BankTypeId
        {
            get
            {
                return this._BankTypeId;
            }
            set
            {
                // Being a Byte, the value is limited to 0–255 by its type, and the setter accepts
                // any of these without a range check.
                this.OnBankTypeIdChanging(value);
                this.ReportPropertyChanging("BankTypeId");
                this._BankTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BankTypeId");
                this.ReportPropertyChanged("BankTypeId");
                this.OnBankTypeIdChanged();
            }
        }
        private global::System.Byte _BankTypeId;
        partial void OnBankTypeIdChanging(global::System.Byte value);
        partial void OnBankTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return this._FinanceAccountId;
            }
            set
            {
                // This class has only the Guid here and no navigation property, so assigning it
                // neither loads nor checks a related record.
                this.OnFinanceAccountIdChanging(value);
                this.ReportPropertyChanging("FinanceAccountId");
                this._FinanceAccountId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FinanceAccountId");
                this.ReportPropertyChanged("FinanceAccountId");
                this.OnFinanceAccountIdChanged();
            }
        }
        private global::System.Guid _FinanceAccountId;
        partial void OnFinanceAccountIdChanging(global::System.Guid value);
        partial void OnFinanceAccountIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                // Description is nullable and is not a factory parameter, so on a new object it
                // stays null until set.
                this.OnDescriptionChanging(value);
                this.ReportPropertyChanging("Description");
                // Passing true tells SetValidValue that null is allowed, so clearing Description
                // never throws.
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
                this.OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Credit
        {
            get
            {
                return this._Credit;
            }
            set
            {
                // As with every hook here, an exception thrown from OnCreditChanging leaves
                // _Credit unchanged and nothing reported.
                this.OnCreditChanging(value);
                this.ReportPropertyChanging("Credit");
                // The decimal is stored exactly as given; this setter does no rounding or scaling.
                this._Credit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Credit");
                this.ReportPropertyChanged("Credit");
                this.OnCreditChanged();
            }
        }
        private global::System.Decimal _Credit;
        partial void OnCreditChanging(global::System.Decimal value);
        partial void OnCreditChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Debit
        {
            get
            {
                return this._Debit;
            }
            set
            {
                this.OnDebitChanging(value);
                this.ReportPropertyChanging("Debit");
                // Debit and Credit each raise their own pair of notifications, so setting both
                // produces two separate change reports.
                this._Debit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Debit");
                this.ReportPropertyChanged("Debit");
                this.OnDebitChanged();
            }
        }
        private global::System.Decimal _Debit;
        partial void OnDebitChanging(global::System.Decimal value);
        partial void OnDebitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                // The value comes from the caller, for example the factory's createdOn argument;
                // nothing in this class reads the clock.
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.OnCreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // Passing false marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException on null. By then ReportPropertyChanging has already run, but
                // the field has not been written and ReportPropertyChanged is never called.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                // Nullable DateTime, so assigning null clears it. No code in this class sets it
                // when other properties change.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.OnModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // Nullable string (true), so null is accepted. It is set only by callers, never as
                // a side effect of the other setters.
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // An ordinary byte property. Nothing in this class acts on its value; any meaning
                // it has is given by code that reads it.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                // Nullable string, so null clears it without error.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return this._OutId;
            }
            set
            {
                this.OnOutIdChanging(value);
                this.ReportPropertyChanging("OutId");
                // This is the second non-nullable string, so the same ConstraintException on null
                // applies. Empty strings pass, and this class does not check that values are
                // unique across entities.
                this._OutId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OutId");
                this.ReportPropertyChanged("OutId");
                this.OnOutIdChanged();
            }
        }
        private global::System.String _OutId;
        partial void OnOutIdChanging(global::System.String value);
        partial void OnOutIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                this.OnStatusIdChanging(value);
                this.ReportPropertyChanging("StatusId");
                // Nullable byte, so null and 0 are different states, and both are stored as given.
                this._StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusId");
                this.ReportPropertyChanged("StatusId");
                this.OnStatusIdChanged();
            }
        }
        private Nullable<global::System.Byte> _StatusId;
        partial void OnStatusIdChanging(Nullable<global::System.Byte> value);
        partial void OnStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> AuditedById
        {
            get
            {
                return this._AuditedById;
            }
            set
            {
                this.OnAuditedByIdChanging(value);
                this.ReportPropertyChanging("AuditedById");
                // AuditedById, AuditedByName and AuditedOn are separate properties. Setting one
                // neither sets nor clears the others, so callers have to keep them consistent.
                this._AuditedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AuditedById");
                this.ReportPropertyChanged("AuditedById");
                this.OnAuditedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AuditedById;
        partial void OnAuditedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAuditedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AuditedByName
        {
            get
            {
                return this._AuditedByName;
            }
            set
            {
                this.OnAuditedByNameChanging(value);
                this.ReportPropertyChanging("AuditedByName");
                // Nullable string (true), so null passes SetValidValue unchanged.
                this._AuditedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AuditedByName");
                this.ReportPropertyChanged("AuditedByName");
                this.OnAuditedByNameChanged();
            }
        }
        private global::System.String _AuditedByName;
        partial void OnAuditedByNameChanging(global::System.String value);
        partial void OnAuditedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return this._AuditedOn;
            }
            set
            {
                this.OnAuditedOnChanging(value);
                this.ReportPropertyChanging("AuditedOn");
                // Nullable DateTime. Null is a valid stored value, separate from any real date.
                this._AuditedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AuditedOn");
                this.ReportPropertyChanged("AuditedOn");
                this.OnAuditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;
        partial void OnAuditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAuditedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> OrderSort
        {
            get
            {
                return this._OrderSort;
            }
            set
            {
                this.OnOrderSortChanging(value);
                this.ReportPropertyChanging("OrderSort");
                // Nullable Int32. Null and 0 stay distinct, and no ordering among entities is
                // enforced here.
                this._OrderSort = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderSort");
                this.ReportPropertyChanged("OrderSort");
                this.OnOrderSortChanged();
            }
        }
        private Nullable<global::System.Int32> _OrderSort;
        partial void OnOrderSortChanging(Nullable<global::System.Int32> value);
        partial void OnOrderSortChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Balance
        {
            get
            {
                return this._Balance;
            }
            set
            {
                this.OnBalanceChanging(value);
                this.ReportPropertyChanging("Balance");
                // Balance is stored as assigned, never computed. For example, an entity created
                // with Credit 100 and Debit 30 still has a null Balance until a caller sets it.
                this._Balance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Balance");
                this.ReportPropertyChanged("Balance");
                this.OnBalanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Balance;
        partial void OnBalanceChanging(Nullable<global::System.Decimal> value);
        partial void OnBalanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreditPeriod
        {
            get
            {
                return this._CreditPeriod;
            }
            set
            {
                this.OnCreditPeriodChanging(value);
                this.ReportPropertyChanging("CreditPeriod");
                // Stored as free text; the setter does not parse or check its format.
                this._CreditPeriod = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreditPeriod");
                this.ReportPropertyChanged("CreditPeriod");
                this.OnCreditPeriodChanged();
            }
        }
        private global::System.String _CreditPeriod;
        partial void OnCreditPeriodChanging(global::System.String value);
        partial void OnCreditPeriodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OssPath
        {
            get
            {
                return this._OssPath;
            }
            set
            {
                this.OnOssPathChanging(value);
                this.ReportPropertyChanging("OssPath");
                // Nullable string, stored as given with no format check.
                this._OssPath = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OssPath");
                this.ReportPropertyChanged("OssPath");
                this.OnOssPathChanged();
            }
        }
        private global::System.String _OssPath;
        partial void OnOssPathChanging(global::System.String value);
        partial void OnOssPathChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> OrganizationId
        {
            get
            {
                return this._OrganizationId;
            }
            set
            {
                this.OnOrganizationIdChanging(value);
                this.ReportPropertyChanging("OrganizationId");
                // Nullable Int32, the last scalar property. It follows the same hook-and-report
                // sequence and is not a factory parameter.
                this._OrganizationId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrganizationId");
                this.ReportPropertyChanged("OrganizationId");
                this.OnOrganizationIdChanged();
            }
        }
        private Nullable<global::System.Int32> _OrganizationId;
        partial void OnOrganizationIdChanging(Nullable<global::System.Int32> value);
        partial void OnOrganizationIdChanged();

        #endregion

    }

    #endregion

    
}
