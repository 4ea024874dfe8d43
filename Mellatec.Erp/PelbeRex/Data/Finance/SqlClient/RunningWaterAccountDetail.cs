/*
 * Defines an Entity Framework entity object for one RunningWaterAccountDetail row in the
 * PelbeRex_Finance model, keyed by a 64-bit BankDetailId. Each property pairs a private backing
 * field with a setter that calls ReportPropertyChanging, passes the value through
 * StructuralObject.SetValidValue, stores it, and then calls ReportPropertyChanged, so an
 * ObjectContext tracking the instance sees each assignment. The static factory fills only the
 * members the model marks non-nullable. The optional text, FeeItme and Amount values stay null
 * until they are set. Data contract serialization can carry instances with shared references kept,
 * and binary serialization can carry them too.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWaterAccountDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RunningWaterAccountDetail : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RunningWaterAccountDetail object.
        /// </summary>
        /// <param name="bankDetailId">Initial value of the BankDetailId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="financeId">Initial value of the FinanceId property.</param>
        public static RunningWaterAccountDetail CreateRunningWaterAccountDetail(global::System.Int64 bankDetailId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Int64 financeId)
        {
            // Starts from a parameterless instance whose fields hold defaults: 0 for the Int64 and
            // byte members, DateTime.MinValue for both dates, null for every string and the
            // default Guid. Each assignment that follows runs through a property setter, not the
            // field, so each one can raise change notifications.
            RunningWaterAccountDetail runningWaterAccountDetail = new RunningWaterAccountDetail();
            // The key is assigned first. The BankDetailId setter compares against the current
            // field, so a bankDetailId of 0 matches the default and raises no notifications, while
            // a value such as 42 raises both.
            runningWaterAccountDetail.BankDetailId = bankDetailId;
            runningWaterAccountDetail.CreatedById = createdById;
            // CreatedByName is validated with isNullable false. A null createdByName makes
            // SetValidValue throw a ConstraintException here, and the modified-by values, deletion
            // code, UniqueId and FinanceId are then never assigned.
            runningWaterAccountDetail.CreatedByName = createdByName;
            runningWaterAccountDetail.CreatedOn = createdOn;
            runningWaterAccountDetail.ModifiedById = modifiedById;
            // The same null rule applies to modifiedByName, so the factory returns only when both
            // name arguments are non-null.
            runningWaterAccountDetail.ModifiedByName = modifiedByName;
            runningWaterAccountDetail.ModifiedOn = modifiedOn;
            runningWaterAccountDetail.DeletionStateCode = deletionStateCode;
            // The Guid is stored exactly as passed. The factory generates no identifier of its
            // own, so a unique value has to come from the caller.
            runningWaterAccountDetail.UniqueId = uniqueId;
            runningWaterAccountDetail.FinanceId = financeId;
            // Returns a detached entity. It must be added to or attached to a context before a
            // save can persist it.
            return runningWaterAccountDetail;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BankDetailId
        {
            // Returns the backing field directly, with no notification or validation.
            get
            {
                return _BankDetailId;
            }
            set
            {
                // Equal values skip both notifications, so reassigning the current key never
                // reaches ReportPropertyChanging. A context rejects changes to the key members of
                // an entity it already tracks. Only a real change of key goes through.
                if (_BankDetailId != value)
                {
                    // The change is announced before the field is written, so the tracker can
                    // still read the old key. If this call throws, the field keeps its previous
                    // value.
                    ReportPropertyChanging("BankDetailId");
                    // For an Int64, SetValidValue has no null to reject and hands the value back,
                    // so any long, including a negative one, is stored.
                    _BankDetailId = StructuralObject.SetValidValue(value, "BankDetailId");
                    // Raised only after the new value is stored, so listeners and the tracker read
                    // the updated key.
                    ReportPropertyChanged("BankDetailId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It holds 0 until the factory or the setter assigns
        /// another value.
        /// </summary>
        private global::System.Int64 _BankDetailId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaymentVoucherNo
        {
            get
            {
                return _PaymentVoucherNo;
            }
            set
            {
                // Unlike the key setter, this one has no equality check. Assigning the current
                // voucher number again still raises both notifications.
                ReportPropertyChanging("PaymentVoucherNo");
                // The true argument marks the value as nullable, so null is stored, not rejected.
                // For strings, that flag only controls the null check.
                _PaymentVoucherNo = StructuralObject.SetValidValue(value, true, "PaymentVoucherNo");
                ReportPropertyChanged("PaymentVoucherNo");
            }
        }
        private global::System.String _PaymentVoucherNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReferenceNo
        {
            get
            {
                return _ReferenceNo;
            }
            set
            {
                ReportPropertyChanging("ReferenceNo");
                // The same nullable string handling as the voucher number applies, and each
                // assignment is reported whether or not the text differs.
                _ReferenceNo = StructuralObject.SetValidValue(value, true, "ReferenceNo");
                ReportPropertyChanged("ReferenceNo");
            }
        }
        /// <summary>
        /// Null until assigned, because the factory takes no reference number.
        /// </summary>
        private global::System.String _ReferenceNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // Null is accepted because of the true flag. The code is kept as free text, with
                // no format or length check in this setter.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        /// <summary>
        /// Stays null after the factory, since no customer code is passed to it.
        /// </summary>
        private global::System.String _CustomerCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                // Each assignment, repeated or not, reaches the change tracker, because the setter
                // has no comparison step.
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CustomerOrderNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseInvoice
        {
            get
            {
                return _PurchaseInvoice;
            }
            set
            {
                ReportPropertyChanging("PurchaseInvoice");
                // Held as a plain string. The class declares no navigation properties, so the
                // invoice is not linked here as a related entity.
                _PurchaseInvoice = StructuralObject.SetValidValue(value, true, "PurchaseInvoice");
                ReportPropertyChanged("PurchaseInvoice");
            }
        }
        private global::System.String _PurchaseInvoice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ChequeNo
        {
            get
            {
                return _ChequeNo;
            }
            set
            {
                ReportPropertyChanging("ChequeNo");
                // A null cheque number is stored as given, because the flag passed to
                // SetValidValue is true.
                _ChequeNo = StructuralObject.SetValidValue(value, true, "ChequeNo");
                ReportPropertyChanged("ChequeNo");
            }
        }
        private global::System.String _ChequeNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiptNo
        {
            get
            {
                return _ReceiptNo;
            }
            set
            {
                ReportPropertyChanging("ReceiptNo");
                // Receipt numbers follow the same nullable string handling. Two rows may carry the
                // same receipt number, because nothing in this setter compares across entities.
                _ReceiptNo = StructuralObject.SetValidValue(value, true, "ReceiptNo");
                ReportPropertyChanged("ReceiptNo");
            }
        }
        private global::System.String _ReceiptNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FeeItme
        {
            get
            {
                return _FeeItme;
            }
            set
            {
                ReportPropertyChanging("FeeItme");
                // For Nullable<Int32>, SetValidValue accepts both null and any int. Clearing the
                // value with null is allowed and is still reported as a change.
                _FeeItme = StructuralObject.SetValidValue(value, "FeeItme");
                ReportPropertyChanged("FeeItme");
            }
        }
        /// <summary>
        /// Remains null after the factory, which has no FeeItme parameter.
        /// </summary>
        private Nullable<global::System.Int32> _FeeItme;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                // A nullable decimal keeps the amount exact, with no binary floating-point
                // rounding. Null here is distinct from an amount of 0.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }
        /// <summary>
        /// Backing field, null until an amount is assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _Amount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                // Stored independently of Amount. The setter does not require a currency when an
                // amount is present, so either one can be null on its own.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;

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
                ReportPropertyChanging("Remark");
                // Free-form text. Null is accepted and reported like any other value.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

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
                // This is a non-key Int64 setter with no equality guard, so the factory's
                // assignment raises both notifications even when the id is 0.
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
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
                ReportPropertyChanging("CreatedByName");
                // The false flag enforces a non-nullable value. Assigning null throws a
                // ConstraintException from SetValidValue after ReportPropertyChanging has already
                // run, and the old name stays in the field.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;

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
                ReportPropertyChanging("CreatedOn");
                // DateTime is not nullable here, so an instance that skipped the factory holds
                // DateTime.MinValue until this setter runs.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// 修改人Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // Every assignment is reported, even when the same id is written again.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;

        /// <summary>
        /// 修改人名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Null is rejected in the same way as CreatedByName: SetValidValue throws and the
                // field keeps its previous name.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;

        /// <summary>
        /// 修改日期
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
                ReportPropertyChanging("ModifiedOn");
                // No comparison with CreatedOn takes place, so a ModifiedOn earlier than CreatedOn
                // is stored as given.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

        /// <summary>
        /// 删除标记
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
                ReportPropertyChanging("DeletionStateCode");
                // A byte limits the code to 0 through 255. An int variable holding 256 becomes 0
                // when cast in an unchecked context and throws an OverflowException in a checked
                // one.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        /// <summary>
        /// 唯一标识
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
                ReportPropertyChanging("UniqueId");
                // Non-nullable Guid: the setter generates nothing and stores exactly the value it
                // receives.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FinanceId
        {
            get
            {
                return _FinanceId;
            }
            set
            {
                ReportPropertyChanging("FinanceId");
                // FinanceId is not part of the key, so changing it on a tracked entity is reported
                // as an ordinary property modification.
                _FinanceId = StructuralObject.SetValidValue(value, "FinanceId");
                ReportPropertyChanged("FinanceId");
            }
        }
        /// <summary>
        /// Backing field, 0 until the factory or a setter assigns it.
        /// </summary>
        private global::System.Int64 _FinanceId;

        #endregion

    }
}
