/*
 * Maps one finance ledger entry row into the Entity Framework object model as the conceptual
 * entity AccountEntry in the PelbeRex_Finance namespace. Every setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, and that pair is how an attached ObjectContext learns which columns to
 * write on SaveChanges. EntryId is the only key, and UniqueId and DeletionStateCode are the only
 * other non-nullable members. CreateAccountEntry fills exactly those three and leaves everything
 * else null. The class also carries both binary and data-contract serialization attributes, so
 * instances can be sent across process boundaries.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes DataContractSerializer write object identity, so an entry reached
    /// twice in one graph is serialized once and later references point back to it instead of
    /// duplicating it.
    /// </summary>
    [EdmEntityType(NamespaceName="PelbeRex_Finance", Name="AccountEntry")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class AccountEntry : EntityObject
    {
        /// <summary>
        /// Takes only the three non-nullable members, so CreateAccountEntry(id, uid, 0) returns an
        /// entry whose Amount, DebitAccount, CreditAccount and every audit field are null until the
        /// caller sets them.
        /// </summary>
        public static AccountEntry CreateAccountEntry(System.Guid entryId, System.Guid uniqueId, byte deletionStateCode)
        {
            // The object initializer goes through the public setters, so change notifications
            // fire, but the new instance is detached and no context records them.
            return new AccountEntry
            {
                EntryId = entryId, UniqueId = uniqueId, DeletionStateCode = deletionStateCode
            };
        }
        /// <summary>
        /// EntityKeyProperty=true makes EntryId the identity the ObjectStateManager uses to find
        /// and track this entry. Entity Framework rejects a change to it once the entity is
        /// attached and no longer in the Added state.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Guid EntryId
        {
            get
            {
                return _EntryId;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the current key again
                // therefore skips ReportPropertyChanging, so it never trips the key-change guard
                // on an attached entity.
                if (_EntryId != value)
                {
                    this.ReportPropertyChanging("EntryId");
                    // For a non-nullable Guid, SetValidValue returns the value unchanged, because
                    // there is no null case to reject.
                    this._EntryId = StructuralObject.SetValidValue(value, "EntryId");
                    this.ReportPropertyChanged("EntryId");
                }
            }
        }
        private global::System.Guid _EntryId;

        /// <summary>
        /// The nullable debit side is stored as database NULL when unset. Nothing here requires it
        /// to differ from CreditAccount, or either side to be present.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> DebitAccount
        {
            get
            {
                return _DebitAccount;
            }
            set
            {
                // Unlike EntryId, this setter has no equality check, so assigning the value it
                // already holds still raises both notifications.
                this.ReportPropertyChanging("DebitAccount");
                this._DebitAccount = StructuralObject.SetValidValue(value, "DebitAccount");
                this.ReportPropertyChanged("DebitAccount");
            }
        }
        private Nullable<global::System.Guid> _DebitAccount;

        /// <summary>
        /// The credit side mirrors DebitAccount: a nullable Guid with no cross-check against the
        /// other side.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> CreditAccount
        {
            get
            {
                return _CreditAccount;
            }
            set
            {
                this.ReportPropertyChanging("CreditAccount");
                this._CreditAccount = StructuralObject.SetValidValue(value, "CreditAccount");
                this.ReportPropertyChanged("CreditAccount");
            }
        }
        private Nullable<global::System.Guid> _CreditAccount;

        /// <summary>
        /// A free-text column, nullable per its attribute.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string AccountTitles
        {
            get
            {
                return _AccountTitles;
            }
            set
            {
                this.ReportPropertyChanging("AccountTitles");
                // The true argument declares the string nullable, so null is stored. With false,
                // SetValidValue would throw a ConstraintException on null. No length limit is
                // checked at this point.
                this._AccountTitles = StructuralObject.SetValidValue(value, true, "AccountTitles");
                this.ReportPropertyChanged("AccountTitles");
            }
        }
        private string _AccountTitles;

        /// <summary>
        /// A byte-coded value, so the range is 0 to 255, and nothing in this class maps the codes
        /// to meanings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<byte> BorrowingType
        {
            get
            {
                return _BorrowingType;
            }
            set
            {
                this.ReportPropertyChanging("BorrowingType");
                // The nullable byte goes through SetValidValue unchanged, so any byte or null is
                // accepted without a range check.
                this._BorrowingType = StructuralObject.SetValidValue(value, "BorrowingType");
                this.ReportPropertyChanged("BorrowingType");
            }
        }
        private Nullable<byte> _BorrowingType;

        /// <summary>
        /// A nullable decimal with no sign or scale check here. A negative or zero amount is stored
        /// as given, and precision limits apply only when the database writes it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                // Null and a real 0 are kept distinct, so code summing amounts must decide how to
                // treat a null entry.
                this._Amount = StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
        private Nullable<decimal> _Amount;

        /// <summary>
        /// Nullable free text, passed through with the nullable flag like the other strings.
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
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;

        /// <summary>
        /// Another byte-coded field, with the same 0 to 255 range and no validation of which codes
        /// are meaningful.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<byte> SettlementWay
        {
            get
            {
                return _SettlementWay;
            }
            set
            {
                this.ReportPropertyChanging("SettlementWay");
                this._SettlementWay = StructuralObject.SetValidValue(value, "SettlementWay");
                this.ReportPropertyChanged("SettlementWay");
            }
        }
        private Nullable<byte> _SettlementWay;

        /// <summary>
        /// These number strings are plain text. This class does not check format or uniqueness, so
        /// two entries can share a BalanceNo or BusinessNo.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string BalanceNo
        {
            get
            {
                return _BalanceNo;
            }
            set
            {
                this.ReportPropertyChanging("BalanceNo");
                this._BalanceNo = StructuralObject.SetValidValue(value, true, "BalanceNo");
                this.ReportPropertyChanged("BalanceNo");
            }
        }
        private string _BalanceNo;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string BusinessNo
        {
            get
            {
                return _BusinessNo;
            }
            set
            {
                this.ReportPropertyChanging("BusinessNo");
                this._BusinessNo = StructuralObject.SetValidValue(value, true, "BusinessNo");
                this.ReportPropertyChanged("BusinessNo");
            }
        }
        private string _BusinessNo;

        /// <summary>
        /// A byte status code. Because the setter always reports a change, writing the same status
        /// back still marks the property modified for the tracker.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<byte> AccountEntriesStatus
        {
            get
            {
                return _AccountEntriesStatus;
            }
            set
            {
                this.ReportPropertyChanging("AccountEntriesStatus");
                this._AccountEntriesStatus = StructuralObject.SetValidValue(value, "AccountEntriesStatus");
                this.ReportPropertyChanged("AccountEntriesStatus");
            }
        }
        private Nullable<byte> _AccountEntriesStatus;

        /// <summary>
        /// The creator id, name and time are ordinary nullable columns. This class never fills them
        /// itself, so the caller must set them before saving if they are wanted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<long> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private Nullable<long> _CreatedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

        /// <summary>
        /// A nullable DateTime stored as given; no time-zone conversion or default time is applied
        /// here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;

        /// <summary>
        /// The modifier fields form the same id, name and time trio as the creation fields, and
        /// they are likewise not updated automatically when other properties change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private Nullable<long> _ModifiedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        /// <summary>
        /// Setting this does not touch ModifiedById or ModifiedByName; each of the three fields is
        /// written independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;

        /// <summary>
        /// A non-nullable Guid that is not part of the key, so the tracker does not use it for
        /// identity. Its uniqueness is not enforced in this class.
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
                // This setter has no equality guard, unlike EntryId, and so it always reports the
                // change.
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// A non-nullable byte, so it can never hold null. It is the third value CreateAccountEntry
        /// requires.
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
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        /// <summary>
        /// The checker id, name and time follow the same nullable pattern as the creation and
        /// modification fields, and all three are set by the caller.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<long> CheckById
        {
            get
            {
                return _CheckById;
            }
            set
            {
                this.ReportPropertyChanging("CheckById");
                this._CheckById = StructuralObject.SetValidValue(value, "CheckById");
                this.ReportPropertyChanged("CheckById");
            }
        }
        private Nullable<long> _CheckById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CheckByName
        {
            get
            {
                return _CheckByName;
            }
            set
            {
                this.ReportPropertyChanging("CheckByName");
                this._CheckByName = StructuralObject.SetValidValue(value, true, "CheckByName");
                this.ReportPropertyChanged("CheckByName");
            }
        }
        private string _CheckByName;

        /// <summary>
        /// A nullable time with no ordering check against CreatedOn, so any order of timestamps is
        /// accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> CheckOn
        {
            get
            {
                return _CheckOn;
            }
            set
            {
                this.ReportPropertyChanging("CheckOn");
                this._CheckOn = StructuralObject.SetValidValue(value, "CheckOn");
                this.ReportPropertyChanged("CheckOn");
            }
        }
        private Nullable<global::System.DateTime> _CheckOn;

        /// <summary>
        /// The cashier has only an id and a name here, with no matching timestamp column, unlike
        /// the creator, modifier and checker.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<long> CashierById
        {
            get
            {
                return _CashierById;
            }
            set
            {
                this.ReportPropertyChanging("CashierById");
                this._CashierById = StructuralObject.SetValidValue(value, "CashierById");
                this.ReportPropertyChanged("CashierById");
            }
        }
        private Nullable<long> _CashierById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string CashierByName
        {
            get
            {
                return _CashierByName;
            }
            set
            {
                this.ReportPropertyChanging("CashierByName");
                this._CashierByName = StructuralObject.SetValidValue(value, true, "CashierByName");
                this.ReportPropertyChanged("CashierByName");
            }
        }
        private string _CashierByName;

        /// <summary>
        /// A plain nullable Guid scalar with no navigation property in this class, so loading the
        /// related record is left to the calling code.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> FeeTruckId
        {
            get
            {
                return _FeeTruckId;
            }
            set
            {
                this.ReportPropertyChanging("FeeTruckId");
                this._FeeTruckId = StructuralObject.SetValidValue(value, "FeeTruckId");
                this.ReportPropertyChanged("FeeTruckId");
            }
        }
        private Nullable<global::System.Guid> _FeeTruckId;

        /// <summary>
        /// A byte code like the other type fields, with its values left undefined by this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<byte> CreateType
        {
            get
            {
                return _CreateType;
            }
            set
            {
                this.ReportPropertyChanging("CreateType");
                this._CreateType = StructuralObject.SetValidValue(value, "CreateType");
                this.ReportPropertyChanged("CreateType");
            }
        }
        private Nullable<byte> _CreateType;

        /// <summary>
        /// An extra free-text column, nullable and unvalidated.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Misc1
        {
            get
            {
                return _Misc1;
            }
            set
            {
                this.ReportPropertyChanging("Misc1");
                this._Misc1 = StructuralObject.SetValidValue(value, true, "Misc1");
                this.ReportPropertyChanged("Misc1");
            }
        }
        private string _Misc1;

        /// <summary>
        /// A second spare text column, handled identically to Misc1.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Misc2
        {
            get
            {
                return _Misc2;
            }
            set
            {
                // As with every other string here, null passes because the nullable flag is true.
                this.ReportPropertyChanging("Misc2");
                this._Misc2 = StructuralObject.SetValidValue(value, true, "Misc2");
                this.ReportPropertyChanged("Misc2");
            }
        }
        private string _Misc2;
    }
}
