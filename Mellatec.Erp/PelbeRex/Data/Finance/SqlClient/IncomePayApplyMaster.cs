/*
 * Maps one row of the IncomePayApplyMaster entity type in the PelbeRex_Finance model as an Entity
 * Framework EntityObject. The row is keyed by the Guid ID and carries required columns, an
 * optional amount and currency, and id, name and time values for a series of handling steps. Each
 * property keeps its value in a private field, and every setter runs the same sequence: its
 * Changing hook, ReportPropertyChanging, SetValidValue, the field write, ReportPropertyChanged,
 * then its Changed hook. The base class passes those reports to the change tracker when the entity
 * is attached, and raises PropertyChanged either way. The static factory fills the required
 * columns through these setters, and the DataContract and Serializable attributes let the object
 * cross service or binary serialization boundaries.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace PelbeRex.Data.Finance.SqlClient
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PelbeRex_Finance", Name = "IncomePayApplyMaster")]
    public partial class IncomePayApplyMaster : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with every non-nullable column filled. Amount, currency,
        /// OperationOn and every step's id, name and time stay null. Each argument goes through its
        /// setter, so passing a null applyMasterNo, accountNo, bankBranch, accountName or
        /// createdByName throws here, not at save time.
        /// </summary>
        public static IncomePayApplyMaster CreateIncomePayApplyMaster(global::System.Guid id, global::System.String applyMasterNo, global::System.Int32 applyOrganizationID, global::System.Int32 incomeOrganizationID, global::System.Int64 payAccount, global::System.String accountNo, global::System.Int64 bankID, global::System.String bankBranch, global::System.String accountName, global::System.Byte statusId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The object initializer runs the setters one by one, in the listed order, after the
            // parameterless constructor. Any Changing or Changed hook therefore sees only the
            // properties assigned before it. If id is Guid.Empty, the ID guard is false and the
            // setter does nothing. The field already holds Guid.Empty, so the result is the same.
            return new IncomePayApplyMaster
            {
            ID = id
            , ApplyMasterNo = applyMasterNo
            , ApplyOrganizationID = applyOrganizationID
            , IncomeOrganizationID = incomeOrganizationID
            , PayAccount = payAccount
            , AccountNo = accountNo
            , BankID = bankID
            , BankBranch = bankBranch
            , AccountName = accountName
            , StatusId = statusId
            , CreatedById = createdById
            , CreatedByName = createdByName
            , CreatedOn = createdOn
            , DeletionStateCode = deletionStateCode
            , UniqueId = uniqueId
            };
        }

        #region 基元属性
        /// <summary>
        /// ID is the only key member, and the state manager identifies the entity by it. Two
        /// attached instances with the same ID cannot live in one context. UniqueId plays no part
        /// in identity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            // The getter is a plain field read and raises no event. During OnIDChanging it still
            // returns the old key, because the field is written only after that hook and
            // ReportPropertyChanging have run. A hook can therefore compare old and new by reading
            // ID against its argument.
            get { return _ID; }
            set
            {
                // Only the key setter compares before reporting. Entity Framework rejects a change
                // reported on a key property of an attached entity, so this check lets the same ID
                // be assigned again without raising any notification. A different ID on an
                // attached entity is still rejected.
                if (_ID != value)
                {
                    // The Changing hook runs before the tracker hears anything. An implementation
                    // can only veto by throwing, because partial methods return void. A throw here
                    // leaves the field and the tracked state untouched. If no part of the class
                    // implements the hook, the compiler removes the call, including its argument.
                    OnIDChanging(value);
                    // This call must come before the field is overwritten, so the tracker can
                    // still read the original value. The string must match the model's property
                    // name exactly. A typo or a rename done only on the C# property breaks
                    // tracking for that column.
                    ReportPropertyChanging("ID");
                    // For non-nullable value types, SetValidValue returns the value unchanged. The
                    // guard above is the only check this property makes.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // This call must come after the field write, so the tracker and
                    // PropertyChanged listeners see the new value. Swapping the order with the
                    // assignment would report a stale value.
                    ReportPropertyChanged("ID");
                    // The Changed hook runs last, after the tracker has been told. Code placed
                    // here can read the new value and the entity's updated state.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Stays Guid.Empty until assigned. An entity built with new instead of the factory keeps
        /// that value.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// To validate new IDs, implement this in another part of this partial class. The signature
        /// must match exactly, or the declaration and the implementation will not pair up.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        /// <summary>
        /// Because of the guard in the setter, this hook runs only when the key actually differs,
        /// unlike every other Changed hook in the class. Assigning a Guid equal to the current one
        /// calls neither OnIDChanging nor OnIDChanged.
        /// </summary>
        partial void OnIDChanged();
    
        /// <summary>
        /// The attribute records in the model that the column is required, but it does not make the
        /// setter throw. The throw on null comes from the false argument passed to SetValidValue
        /// below, so the same rule is stated in two places.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ApplyMasterNo
        {
            get
            {
                // For an entity created with new rather than the factory, this returns null until
                // a value is assigned, even though the column is required. The non-null rule is
                // applied only when the setter runs.
                return _ApplyMasterNo;
            }
            // DataContractSerializer fills DataMember properties through their setters, so a
            // payload that carries an explicit nil for ApplyMasterNo throws here while it is being
            // read. If the element is absent, the setter is not called and the field stays null.
            set
            {
                // Unlike ID, this setter has no equality check. Assigning the current value still
                // raises both notifications, so the change tracker records the property as changed
                // even though nothing differs. Every non-key setter below behaves the same way.
                OnApplyMasterNoChanging(value);
                // OnApplyMasterNoChanging and this call both see the value before it is checked. A
                // null therefore reaches the hook and the tracker, and then SetValidValue throws.
                // The field keeps its previous string because the assignment never completes.
                ReportPropertyChanging("ApplyMasterNo");
                // The false argument makes SetValidValue throw on null, matching IsNullable=false
                // on the attribute. An empty string is accepted. The other required strings
                // (AccountNo, BankBranch, AccountName, CreatedByName) use the same rule.
                _ApplyMasterNo = StructuralObject.SetValidValue(value, false, "ApplyMasterNo");
                // This call must name the same property as the ReportPropertyChanging call above,
                // because the two bracket one change. Through the EntityObject base it also raises
                // PropertyChanged, so data-bound listeners refresh even when the entity is
                // detached.
                ReportPropertyChanged("ApplyMasterNo");
                OnApplyMasterNoChanged();
            }
        }
        /// <summary>
        /// The Serializable attribute on the class makes binary serialization copy this field
        /// directly and bypass the setter. A deserialized object can therefore hold whatever the
        /// stream held, including null, without SetValidValue ever running.
        /// </summary>
        private global::System.String _ApplyMasterNo;
        partial void OnApplyMasterNoChanging(global::System.String value);
        partial void OnApplyMasterNoChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ApplyOrganizationID
        {
            get { return _ApplyOrganizationID; }
            set
            {
                OnApplyOrganizationIDChanging(value);
                ReportPropertyChanging("ApplyOrganizationID");
                // For Int32, SetValidValue hands the value back untouched, so 0, -1 or
                // int.MaxValue are stored as given. A range rule for this column would have to go
                // in OnApplyOrganizationIDChanging, which can reject a value only by throwing.
                _ApplyOrganizationID = StructuralObject.SetValidValue(value, "ApplyOrganizationID");
                ReportPropertyChanged("ApplyOrganizationID");
                OnApplyOrganizationIDChanged();
            }
        }
        /// <summary>
        /// The field starts at 0, and the setter accepts 0. Reading the property cannot tell an
        /// entity whose ApplyOrganizationID was never assigned from one deliberately set to 0.
        /// </summary>
        private global::System.Int32 _ApplyOrganizationID;
        partial void OnApplyOrganizationIDChanging(global::System.Int32 value);
        partial void OnApplyOrganizationIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 IncomeOrganizationID
        {
            get { return _IncomeOrganizationID; }
            set
            {
                // Nothing compares the two organization ids. ApplyOrganizationID and
                // IncomeOrganizationID may hold the same number, for example both 7, or may
                // differ, and each setter reports only its own column.
                OnIncomeOrganizationIDChanging(value);
                ReportPropertyChanging("IncomeOrganizationID");
                _IncomeOrganizationID = StructuralObject.SetValidValue(value, "IncomeOrganizationID");
                ReportPropertyChanged("IncomeOrganizationID");
                OnIncomeOrganizationIDChanged();
            }
        }
        private global::System.Int32 _IncomeOrganizationID;
        partial void OnIncomeOrganizationIDChanging(global::System.Int32 value);
        partial void OnIncomeOrganizationIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 PayAccount
        {
            get { return _PayAccount; }
            set
            {
                OnPayAccountChanging(value);
                ReportPropertyChanging("PayAccount");
                // PayAccount is a 64-bit number while AccountNo below is a string, and neither
                // setter touches the other. Changing one leaves the other as it was.
                _PayAccount = StructuralObject.SetValidValue(value, "PayAccount");
                ReportPropertyChanged("PayAccount");
                OnPayAccountChanged();
            }
        }
        private global::System.Int64 _PayAccount;
        partial void OnPayAccountChanging(global::System.Int64 value);
        partial void OnPayAccountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OperationOn
        {
            get
            {
                return _OperationOn;
            }
            set
            {
                OnOperationOnChanging(value);
                ReportPropertyChanging("OperationOn");
                // The Nullable<DateTime> overload returns the value as is, so null and
                // DateTime.MinValue are both accepted.
                _OperationOn = StructuralObject.SetValidValue(value, "OperationOn");
                ReportPropertyChanged("OperationOn");
                OnOperationOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationOn;
        partial void OnOperationOnChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                OnAccountNoChanging(value);
                ReportPropertyChanging("AccountNo");
                // SetValidValue with false checks only for null. A string of spaces passes. So
                // does a string longer than the column the model declares, because this setter
                // checks no length.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
                OnAccountNoChanged();
            }
        }
        private global::System.String _AccountNo;
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 BankID
        {
            get { return _BankID; }
            set
            {
                OnBankIDChanging(value);
                ReportPropertyChanging("BankID");
                // BankID is stored as given. The class declares no navigation property for it, so
                // an id that matches no bank goes undetected while the entity is in memory.
                _BankID = StructuralObject.SetValidValue(value, "BankID");
                ReportPropertyChanged("BankID");
                OnBankIDChanged();
            }
        }
        private global::System.Int64 _BankID;
        partial void OnBankIDChanging(global::System.Int64 value);
        partial void OnBankIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String BankBranch
        {
            get
            {
                return _BankBranch;
            }
            set
            {
                OnBankBranchChanging(value);
                ReportPropertyChanging("BankBranch");
                // BankBranch is free text checked only for null. It is not compared with BankID,
                // so the pair can name a branch that belongs to a different bank without any error
                // here.
                _BankBranch = StructuralObject.SetValidValue(value, false, "BankBranch");
                ReportPropertyChanged("BankBranch");
                OnBankBranchChanged();
            }
        }
        private global::System.String _BankBranch;
        partial void OnBankBranchChanging(global::System.String value);
        partial void OnBankBranchChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                OnAccountNameChanging(value);
                ReportPropertyChanging("AccountName");
                // AccountName sits beside AccountNo under the same non-null rule, but each is
                // checked alone. A valid number with an empty name, or the reverse, is accepted.
                _AccountName = StructuralObject.SetValidValue(value, false, "AccountName");
                ReportPropertyChanged("AccountName");
                OnAccountNameChanged();
            }
        }
        private global::System.String _AccountName;
        partial void OnAccountNameChanging(global::System.String value);
        partial void OnAccountNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ApplyAmount
        {
            get
            {
                return _ApplyAmount;
            }
            set
            {
                OnApplyAmountChanging(value);
                ReportPropertyChanging("ApplyAmount");
                // Null and 0m are separate states: 0m is a stored zero, while null leaves the
                // column empty. With the lifted decimal operators, ApplyAmount + 5m yields null
                // when ApplyAmount is null, so totals over these rows need the null case handled.
                // Negative amounts such as -10.50m pass unchecked.
                _ApplyAmount = StructuralObject.SetValidValue(value, "ApplyAmount");
                ReportPropertyChanged("ApplyAmount");
                OnApplyAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ApplyAmount;
        partial void OnApplyAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnApplyAmountChanged();
    
        /// <summary>
        /// CurrencyCode is not tied to ApplyAmount. An amount can be set while the code stays null,
        /// or a code set with no amount, and neither setter looks at the other property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // The true argument lets null through, matching IsNullable=true. All the optional
                // name and code strings below pass true for the same reason.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte StatusId
        {
            get { return _StatusId; }
            set
            {
                OnStatusIdChanging(value);
                ReportPropertyChanging("StatusId");
                // Any byte from 0 to 255 is accepted, and the setter knows no list of valid status
                // values. A caller that converts an int with a (byte) cast in an unchecked context
                // wraps it first, so 300 arrives here as 44.
                _StatusId = StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
                OnStatusIdChanged();
            }
        }
        private global::System.Byte _StatusId;
        partial void OnStatusIdChanging(global::System.Byte value);
        partial void OnStatusIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CreatedById
        {
            get { return _CreatedById; }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // The setter does not lock the creation values once they are set. CreatedById,
                // CreatedByName and CreatedOn can be reassigned after saving, and an attached
                // entity then reports them as modified like any other column.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The required creator name is checked only for null and is not derived from
                // CreatedById. The two can disagree if either is reassigned alone.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            // Because the field is a non-nullable DateTime, an entity built with new returns
            // DateTime.MinValue here until CreatedOn is assigned. The factory always assigns it.
            get { return _CreatedOn; }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The value is stored with whatever DateTimeKind it carries, and the setter
                // converts neither to nor from UTC. Local and UTC times assigned by different
                // callers sit side by side without adjustment.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Assigning other properties does not set ModifiedById, ModifiedByName or
                // ModifiedOn unless one of the Changed hooks does so. In these setters the
                // modification values change only when they are assigned directly.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Unlike CreatedByName, this name may be null. An entity that has never been
                // modified can keep all three modification values empty.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn can be cleared to null even while ModifiedById holds a value, because
                // each of the three is checked alone.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeletionStateCode
        {
            get { return _DeletionStateCode; }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Setting this byte changes only this column. On an attached entity that was
                // unchanged, the state becomes Modified, not Deleted, so saving updates the row
                // instead of removing it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Unlike ID, this Guid has no equality guard, so assigning the same value again
                // still reports a change. Guid.Empty is accepted, and nothing in the class keeps
                // UniqueId distinct from ID or unique across rows.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// These are separate from the ReceivedBy triple below. Setting one group does not touch
        /// the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ReceivedVchByID
        {
            get
            {
                return _ReceivedVchByID;
            }
            set
            {
                OnReceivedVchByIDChanging(value);
                ReportPropertyChanging("ReceivedVchByID");
                // The Nullable<Int64> overload returns the value as is. A 0 is stored as a real 0,
                // and only null leaves the column empty. A negative id is also stored without
                // complaint.
                _ReceivedVchByID = StructuralObject.SetValidValue(value, "ReceivedVchByID");
                ReportPropertyChanged("ReceivedVchByID");
                OnReceivedVchByIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ReceivedVchByID;
        partial void OnReceivedVchByIDChanging(Nullable<global::System.Int64> value);
        partial void OnReceivedVchByIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ReceivedVchByName
        {
            get
            {
                return _ReceivedVchByName;
            }
            set
            {
                OnReceivedVchByNameChanging(value);
                ReportPropertyChanging("ReceivedVchByName");
                // The name is stored as a separate string and is not looked up from
                // ReceivedVchByID. If the person's name changes elsewhere, this text stays as it
                // was until it is assigned again.
                _ReceivedVchByName = StructuralObject.SetValidValue(value, true, "ReceivedVchByName");
                ReportPropertyChanged("ReceivedVchByName");
                OnReceivedVchByNameChanged();
            }
        }
        private global::System.String _ReceivedVchByName;
        partial void OnReceivedVchByNameChanging(global::System.String value);
        partial void OnReceivedVchByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ReceivedVchOn
        {
            get
            {
                return _ReceivedVchOn;
            }
            set
            {
                OnReceivedVchOnChanging(value);
                ReportPropertyChanging("ReceivedVchOn");
                // No setter compares times. ReceivedVchOn can be earlier than CreatedOn or any
                // other step's time, and it is stored exactly as passed.
                _ReceivedVchOn = StructuralObject.SetValidValue(value, "ReceivedVchOn");
                ReportPropertyChanged("ReceivedVchOn");
                OnReceivedVchOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ReceivedVchOn;
        partial void OnReceivedVchOnChanging(Nullable<global::System.DateTime> value);
        partial void OnReceivedVchOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PaidByName
        {
            get
            {
                return _PaidByName;
            }
            set
            {
                OnPaidByNameChanging(value);
                ReportPropertyChanging("PaidByName");
                // The paid values are declared name, time, id, while the other steps go id, name,
                // time. Declaration order does not affect the mapping, which matches properties to
                // the model by name.
                _PaidByName = StructuralObject.SetValidValue(value, true, "PaidByName");
                ReportPropertyChanged("PaidByName");
                OnPaidByNameChanged();
            }
        }
        private global::System.String _PaidByName;
        partial void OnPaidByNameChanging(global::System.String value);
        partial void OnPaidByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> PaidOn
        {
            get
            {
                return _PaidOn;
            }
            set
            {
                OnPaidOnChanging(value);
                ReportPropertyChanging("PaidOn");
                _PaidOn = StructuralObject.SetValidValue(value, "PaidOn");
                ReportPropertyChanged("PaidOn");
                OnPaidOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PaidOn;
        partial void OnPaidOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPaidOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> PaidById
        {
            get
            {
                return _PaidById;
            }
            set
            {
                OnPaidByIdChanging(value);
                ReportPropertyChanging("PaidById");
                // Filling the paid step takes three assignments, and so three separate change
                // reports, each with its own Changing and Changed hooks. Between those
                // assignments, PropertyChanged listeners can observe a step that is only partly
                // filled.
                _PaidById = StructuralObject.SetValidValue(value, "PaidById");
                ReportPropertyChanged("PaidById");
                OnPaidByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PaidById;
        partial void OnPaidByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPaidByIdChanged();
    
        /// <summary>
        /// The record step's id, name and time follow the same independent-triple rule as the other
        /// steps.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> RecordById
        {
            get
            {
                return _RecordById;
            }
            set
            {
                OnRecordByIdChanging(value);
                ReportPropertyChanging("RecordById");
                _RecordById = StructuralObject.SetValidValue(value, "RecordById");
                ReportPropertyChanged("RecordById");
                OnRecordByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _RecordById;
        partial void OnRecordByIdChanging(Nullable<global::System.Int64> value);
        partial void OnRecordByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RecordByName
        {
            get
            {
                return _RecordByName;
            }
            set
            {
                OnRecordByNameChanging(value);
                ReportPropertyChanging("RecordByName");
                _RecordByName = StructuralObject.SetValidValue(value, true, "RecordByName");
                ReportPropertyChanged("RecordByName");
                OnRecordByNameChanged();
            }
        }
        private global::System.String _RecordByName;
        partial void OnRecordByNameChanging(global::System.String value);
        partial void OnRecordByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> RecordOn
        {
            get
            {
                return _RecordOn;
            }
            set
            {
                OnRecordOnChanging(value);
                ReportPropertyChanging("RecordOn");
                _RecordOn = StructuralObject.SetValidValue(value, "RecordOn");
                ReportPropertyChanged("RecordOn");
                OnRecordOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecordOn;
        partial void OnRecordOnChanging(Nullable<global::System.DateTime> value);
        partial void OnRecordOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OEOENo
        {
            get
            {
                return _OEOENo;
            }
            set
            {
                OnOEOENoChanging(value);
                ReportPropertyChanging("OEOENo");
                // Null and an empty string are different stored values here. A query that looks
                // for rows where OEOENo is null does not match rows holding an empty string.
                _OEOENo = StructuralObject.SetValidValue(value, true, "OEOENo");
                ReportPropertyChanged("OEOENo");
                OnOEOENoChanged();
            }
        }
        private global::System.String _OEOENo;
        partial void OnOEOENoChanging(global::System.String value);
        partial void OnOEOENoChanged();
    
        /// <summary>
        /// Each handling step (accounting, check, department manager, executive, authorized,
        /// senders, received, received voucher, record, paid) is stored as a separate id, name and
        /// time. None of these setters enforces that a step's triple is filled together, or that
        /// the steps happen in any order.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> AccountingById
        {
            get
            {
                return _AccountingById;
            }
            set
            {
                OnAccountingByIdChanging(value);
                ReportPropertyChanging("AccountingById");
                _AccountingById = StructuralObject.SetValidValue(value, "AccountingById");
                ReportPropertyChanged("AccountingById");
                OnAccountingByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AccountingById;
        partial void OnAccountingByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAccountingByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AccountingByName
        {
            get
            {
                return _AccountingByName;
            }
            set
            {
                OnAccountingByNameChanging(value);
                ReportPropertyChanging("AccountingByName");
                _AccountingByName = StructuralObject.SetValidValue(value, true, "AccountingByName");
                ReportPropertyChanged("AccountingByName");
                OnAccountingByNameChanged();
            }
        }
        private global::System.String _AccountingByName;
        partial void OnAccountingByNameChanging(global::System.String value);
        partial void OnAccountingByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> AccountingOn
        {
            get
            {
                return _AccountingOn;
            }
            set
            {
                OnAccountingOnChanging(value);
                ReportPropertyChanging("AccountingOn");
                // The date and the time of day are kept together in one value. A caller that
                // compares only days must drop the time itself, for example with .Date, or two
                // entries on the same day will compare unequal.
                _AccountingOn = StructuralObject.SetValidValue(value, "AccountingOn");
                ReportPropertyChanged("AccountingOn");
                OnAccountingOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AccountingOn;
        partial void OnAccountingOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAccountingOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> CheckById
        {
            get
            {
                return _CheckById;
            }
            set
            {
                OnCheckByIdChanging(value);
                ReportPropertyChanging("CheckById");
                // CheckById accepts any long. It may equal AccountingById or CreatedById, for
                // example all three 42, because no setter compares step ids with each other.
                _CheckById = StructuralObject.SetValidValue(value, "CheckById");
                ReportPropertyChanged("CheckById");
                OnCheckByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckById;
        partial void OnCheckByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CheckByName
        {
            get
            {
                return _CheckByName;
            }
            set
            {
                OnCheckByNameChanging(value);
                ReportPropertyChanging("CheckByName");
                _CheckByName = StructuralObject.SetValidValue(value, true, "CheckByName");
                ReportPropertyChanged("CheckByName");
                OnCheckByNameChanged();
            }
        }
        private global::System.String _CheckByName;
        partial void OnCheckByNameChanging(global::System.String value);
        partial void OnCheckByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CheckOn
        {
            get
            {
                return _CheckOn;
            }
            set
            {
                OnCheckOnChanging(value);
                ReportPropertyChanging("CheckOn");
                _CheckOn = StructuralObject.SetValidValue(value, "CheckOn");
                ReportPropertyChanged("CheckOn");
                OnCheckOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckOn;
        partial void OnCheckOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> DeptManagerById
        {
            get
            {
                return _DeptManagerById;
            }
            set
            {
                // When a caller sets several step values in a row, each property's hooks finish
                // before the next assignment starts. OnDeptManagerByIdChanged therefore runs while
                // DeptManagerByName and DeptManagerOn still hold their old values.
                OnDeptManagerByIdChanging(value);
                ReportPropertyChanging("DeptManagerById");
                _DeptManagerById = StructuralObject.SetValidValue(value, "DeptManagerById");
                ReportPropertyChanged("DeptManagerById");
                OnDeptManagerByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeptManagerById;
        partial void OnDeptManagerByIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeptManagerByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DeptManagerByName
        {
            get
            {
                return _DeptManagerByName;
            }
            set
            {
                OnDeptManagerByNameChanging(value);
                ReportPropertyChanging("DeptManagerByName");
                _DeptManagerByName = StructuralObject.SetValidValue(value, true, "DeptManagerByName");
                ReportPropertyChanged("DeptManagerByName");
                OnDeptManagerByNameChanged();
            }
        }
        private global::System.String _DeptManagerByName;
        partial void OnDeptManagerByNameChanging(global::System.String value);
        partial void OnDeptManagerByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DeptManagerOn
        {
            get
            {
                return _DeptManagerOn;
            }
            set
            {
                OnDeptManagerOnChanging(value);
                ReportPropertyChanging("DeptManagerOn");
                _DeptManagerOn = StructuralObject.SetValidValue(value, "DeptManagerOn");
                ReportPropertyChanged("DeptManagerOn");
                OnDeptManagerOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeptManagerOn;
        partial void OnDeptManagerOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeptManagerOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ExecutiveById
        {
            get
            {
                return _ExecutiveById;
            }
            set
            {
                OnExecutiveByIdChanging(value);
                ReportPropertyChanging("ExecutiveById");
                _ExecutiveById = StructuralObject.SetValidValue(value, "ExecutiveById");
                ReportPropertyChanged("ExecutiveById");
                OnExecutiveByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ExecutiveById;
        partial void OnExecutiveByIdChanging(Nullable<global::System.Int64> value);
        partial void OnExecutiveByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ExecutiveByName
        {
            get
            {
                return _ExecutiveByName;
            }
            set
            {
                OnExecutiveByNameChanging(value);
                ReportPropertyChanging("ExecutiveByName");
                _ExecutiveByName = StructuralObject.SetValidValue(value, true, "ExecutiveByName");
                ReportPropertyChanged("ExecutiveByName");
                OnExecutiveByNameChanged();
            }
        }
        private global::System.String _ExecutiveByName;
        partial void OnExecutiveByNameChanging(global::System.String value);
        partial void OnExecutiveByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ExecutiveOn
        {
            get
            {
                return _ExecutiveOn;
            }
            set
            {
                OnExecutiveOnChanging(value);
                ReportPropertyChanging("ExecutiveOn");
                _ExecutiveOn = StructuralObject.SetValidValue(value, "ExecutiveOn");
                ReportPropertyChanged("ExecutiveOn");
                // This hook fires for every assignment, including null. Code placed here that
                // reacts to a step being done would also run when ExecutiveOn is cleared, so it
                // has to check the new value itself.
                OnExecutiveOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExecutiveOn;
        partial void OnExecutiveOnChanging(Nullable<global::System.DateTime> value);
        partial void OnExecutiveOnChanged();
    
        /// <summary>
        /// The authorized step is optional. Its three fields can be cleared back to null
        /// individually.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> AuthorizedById
        {
            get
            {
                return _AuthorizedById;
            }
            set
            {
                OnAuthorizedByIdChanging(value);
                ReportPropertyChanging("AuthorizedById");
                _AuthorizedById = StructuralObject.SetValidValue(value, "AuthorizedById");
                ReportPropertyChanged("AuthorizedById");
                OnAuthorizedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AuthorizedById;
        partial void OnAuthorizedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAuthorizedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AuthorizedByName
        {
            get
            {
                return _AuthorizedByName;
            }
            set
            {
                OnAuthorizedByNameChanging(value);
                ReportPropertyChanging("AuthorizedByName");
                // As with the other optional names, assigning null clears AuthorizedByName and
                // still runs both reports and both hooks.
                _AuthorizedByName = StructuralObject.SetValidValue(value, true, "AuthorizedByName");
                ReportPropertyChanged("AuthorizedByName");
                OnAuthorizedByNameChanged();
            }
        }
        private global::System.String _AuthorizedByName;
        partial void OnAuthorizedByNameChanging(global::System.String value);
        partial void OnAuthorizedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> AuthorizedOn
        {
            get
            {
                return _AuthorizedOn;
            }
            set
            {
                OnAuthorizedOnChanging(value);
                ReportPropertyChanging("AuthorizedOn");
                _AuthorizedOn = StructuralObject.SetValidValue(value, "AuthorizedOn");
                ReportPropertyChanged("AuthorizedOn");
                OnAuthorizedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AuthorizedOn;
        partial void OnAuthorizedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAuthorizedOnChanged();
    
        /// <summary>
        /// The senders step follows the same pattern. Every field is optional, and null clears it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> SendersById
        {
            get
            {
                return _SendersById;
            }
            set
            {
                OnSendersByIdChanging(value);
                ReportPropertyChanging("SendersById");
                _SendersById = StructuralObject.SetValidValue(value, "SendersById");
                ReportPropertyChanged("SendersById");
                OnSendersByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SendersById;
        partial void OnSendersByIdChanging(Nullable<global::System.Int64> value);
        partial void OnSendersByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SendersByName
        {
            get
            {
                return _SendersByName;
            }
            set
            {
                OnSendersByNameChanging(value);
                ReportPropertyChanging("SendersByName");
                _SendersByName = StructuralObject.SetValidValue(value, true, "SendersByName");
                ReportPropertyChanged("SendersByName");
                OnSendersByNameChanged();
            }
        }
        private global::System.String _SendersByName;
        partial void OnSendersByNameChanging(global::System.String value);
        partial void OnSendersByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> SendersOn
        {
            get
            {
                return _SendersOn;
            }
            set
            {
                OnSendersOnChanging(value);
                ReportPropertyChanging("SendersOn");
                // A plain DateTime converts implicitly to the nullable type, so assigning a time
                // stores a value. Only an explicit null clears SendersOn.
                _SendersOn = StructuralObject.SetValidValue(value, "SendersOn");
                ReportPropertyChanged("SendersOn");
                OnSendersOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SendersOn;
        partial void OnSendersOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSendersOnChanged();
    
        /// <summary>
        /// Like the other steps, ReceivedOn may be set while ReceivedById stays null, or the
        /// reverse. Callers that read a step as complete should check all three values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ReceivedById
        {
            get
            {
                return _ReceivedById;
            }
            set
            {
                OnReceivedByIdChanging(value);
                ReportPropertyChanging("ReceivedById");
                _ReceivedById = StructuralObject.SetValidValue(value, "ReceivedById");
                ReportPropertyChanged("ReceivedById");
                OnReceivedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ReceivedById;
        partial void OnReceivedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnReceivedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ReceivedByName
        {
            get
            {
                return _ReceivedByName;
            }
            set
            {
                OnReceivedByNameChanging(value);
                ReportPropertyChanging("ReceivedByName");
                // Passing an empty string stores an empty name rather than clearing it. Only null
                // gives back the value a new entity starts with.
                _ReceivedByName = StructuralObject.SetValidValue(value, true, "ReceivedByName");
                ReportPropertyChanged("ReceivedByName");
                OnReceivedByNameChanged();
            }
        }
        private global::System.String _ReceivedByName;
        partial void OnReceivedByNameChanging(global::System.String value);
        partial void OnReceivedByNameChanged();
    
        /// <summary>
        /// ReceivedOn is the last property in this class. Adding a property means adding its field,
        /// both hooks, and a matching entry in the model with the same name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ReceivedOn
        {
            get
            {
                return _ReceivedOn;
            }
            set
            {
                OnReceivedOnChanging(value);
                ReportPropertyChanging("ReceivedOn");
                _ReceivedOn = StructuralObject.SetValidValue(value, "ReceivedOn");
                ReportPropertyChanged("ReceivedOn");
                // When this hook returns, the assignment is finished in memory only. Nothing
                // reaches the database until the context saves, so assigning ReceivedOn twice
                // before saving sends just the last value.
                OnReceivedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ReceivedOn;
        partial void OnReceivedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnReceivedOnChanged();

        #endregion
    }
}
