/*
 * Defines an Entity Framework ObjectContext entity for the model type ExpressPaymentRecord, keyed
 * by a Guid UniqueId. It holds an amount, several Guid, long, int and byte identifiers, an agent
 * flag, creator and payer details, and an optional currency code, payment time and remark.
 * CreateExpressPaymentRecord requires all thirteen non-nullable values and pushes each one through
 * its setter in turn, so each setter emits its own notifications. All setters share one order:
 * partial Changing hook, ReportPropertyChanging, SetValidValue into the private field,
 * ReportPropertyChanged, partial Changed hook. Only the key setter skips an unchanged value, and
 * CreatedByName is the only required string, so its setter rejects null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressPaymentRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressPaymentRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressPaymentRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="chargeUniqueId">Initial value of the ChargeUniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="expressTempOrderId">Initial value of the ExpressTempOrderId property.</param>
        /// <param name="expressTempOrderTypeId">Initial value of the ExpressTempOrderTypeId property.</param>
        /// <param name="expressTemplateId">Initial value of the ExpressTemplateId property.</param>
        /// <param name="isAgent">Initial value of the IsAgent property.</param>
        /// <param name="payCustomerId">Initial value of the PayCustomerId property.</param>
        /// <param name="paymentTypeId">Initial value of the PaymentTypeId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        public static ExpressPaymentRecord CreateExpressPaymentRecord(global::System.Guid uniqueId, global::System.Decimal amount, global::System.Guid chargeUniqueId, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid expressId, global::System.Int64 expressTempOrderId, global::System.Byte expressTempOrderTypeId, global::System.Int32 expressTemplateId, global::System.Boolean isAgent, global::System.Int64 payCustomerId, global::System.Byte paymentTypeId, global::System.Byte statuId)
        {
            // The new record starts with Guid.Empty in the Guid fields, 0 in the numbers, false in
            // IsAgent, and null in the strings, PayById and PayOn.
            ExpressPaymentRecord expressPaymentRecord = new ExpressPaymentRecord();
            // The key setter is the only one that compares before reporting; every later
            // assignment in this method reports a change regardless of its value.
            expressPaymentRecord.UniqueId = uniqueId;
            expressPaymentRecord.Amount = amount;
            expressPaymentRecord.ChargeUniqueId = chargeUniqueId;
            // A null createdByName makes the setter throw a ConstraintException. The factory then
            // stops after UniqueId, Amount and ChargeUniqueId have been set, and returns no
            // record.
            expressPaymentRecord.CreatedByName = createdByName;
            expressPaymentRecord.CreatedOn = createdOn;
            expressPaymentRecord.ExpressId = expressId;
            expressPaymentRecord.ExpressTempOrderId = expressTempOrderId;
            expressPaymentRecord.ExpressTempOrderTypeId = expressTempOrderTypeId;
            expressPaymentRecord.ExpressTemplateId = expressTemplateId;
            expressPaymentRecord.IsAgent = isAgent;
            expressPaymentRecord.PayCustomerId = payCustomerId;
            expressPaymentRecord.PaymentTypeId = paymentTypeId;
            expressPaymentRecord.StatuId = statuId;
            // PayById, PayByName, PayOn, CurrencyCode and Remark are nullable and are left null
            // here.
            return expressPaymentRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Reassigning the current UniqueId stops here and never reaches
                // ReportPropertyChanging, where the change tracker watches key members of tracked
                // entities.
                if (_UniqueId != value)
                {
                    // The hook receives the proposed key while _UniqueId still holds the old one.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value unchanged.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This is the key's backing field; writing it directly bypasses both hooks and both change
        /// reports.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // The Changing hook runs before any notification and receives the proposed amount.
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // There is no sign or range check, so an Amount of -5.00m or 0m is stored as
                // given.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ChargeUniqueId
        {
            get
            {
                return _ChargeUniqueId;
            }
            set
            {
                // ChargeUniqueId is not a key, so unlike UniqueId there is no equality check and
                // every assignment is reported.
                OnChargeUniqueIdChanging(value);
                ReportPropertyChanging("ChargeUniqueId");
                _ChargeUniqueId = StructuralObject.SetValidValue(value, "ChargeUniqueId");
                ReportPropertyChanged("ChargeUniqueId");
                OnChargeUniqueIdChanged();
            }
        }
        private global::System.Guid _ChargeUniqueId;
        partial void OnChargeUniqueIdChanging(global::System.Guid value);
        partial void OnChargeUniqueIdChanged();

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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then OnCreatedByNameChanging and ReportPropertyChanging have already run, and
                // the steps after this line are skipped.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // The true argument lets null through; no length or format check is made on the
                // code.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // ExpressId is stored as a plain Guid; this class holds no related object for it.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExpressTempOrderId
        {
            get
            {
                return _ExpressTempOrderId;
            }
            set
            {
                OnExpressTempOrderIdChanging(value);
                ReportPropertyChanging("ExpressTempOrderId");
                // Int64 values pass through SetValidValue unchanged, with no range check.
                _ExpressTempOrderId = StructuralObject.SetValidValue(value, "ExpressTempOrderId");
                ReportPropertyChanged("ExpressTempOrderId");
                OnExpressTempOrderIdChanged();
            }
        }
        private global::System.Int64 _ExpressTempOrderId;
        partial void OnExpressTempOrderIdChanging(global::System.Int64 value);
        partial void OnExpressTempOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressTempOrderTypeId
        {
            get
            {
                return _ExpressTempOrderTypeId;
            }
            set
            {
                OnExpressTempOrderTypeIdChanging(value);
                ReportPropertyChanging("ExpressTempOrderTypeId");
                // The setter sees only a byte, so range is settled by the caller's conversion; in
                // an unchecked context (byte)300 yields 44, and that is what gets stored.
                _ExpressTempOrderTypeId = StructuralObject.SetValidValue(value, "ExpressTempOrderTypeId");
                ReportPropertyChanged("ExpressTempOrderTypeId");
                OnExpressTempOrderTypeIdChanged();
            }
        }
        private global::System.Byte _ExpressTempOrderTypeId;
        partial void OnExpressTempOrderTypeIdChanging(global::System.Byte value);
        partial void OnExpressTempOrderTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExpressTemplateId
        {
            get
            {
                return _ExpressTemplateId;
            }
            set
            {
                OnExpressTemplateIdChanging(value);
                ReportPropertyChanging("ExpressTemplateId");
                // ExpressTemplateId has the same Int32 type as ExpressPackageTemplate.UniqueId;
                // this setter checks no link between them.
                _ExpressTemplateId = StructuralObject.SetValidValue(value, "ExpressTemplateId");
                ReportPropertyChanged("ExpressTemplateId");
                OnExpressTemplateIdChanged();
            }
        }
        private global::System.Int32 _ExpressTemplateId;
        partial void OnExpressTemplateIdChanging(global::System.Int32 value);
        partial void OnExpressTemplateIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAgent
        {
            get
            {
                return _IsAgent;
            }
            set
            {
                OnIsAgentChanging(value);
                ReportPropertyChanging("IsAgent");
                // IsAgent is false on a new object, and the factory always sets it.
                _IsAgent = StructuralObject.SetValidValue(value, "IsAgent");
                ReportPropertyChanged("IsAgent");
                OnIsAgentChanged();
            }
        }
        private global::System.Boolean _IsAgent;
        partial void OnIsAgentChanging(global::System.Boolean value);
        partial void OnIsAgentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayById
        {
            get
            {
                return _PayById;
            }
            set
            {
                OnPayByIdChanging(value);
                ReportPropertyChanging("PayById");
                // For a nullable Int64, null passes through and is reported like any other value.
                _PayById = StructuralObject.SetValidValue(value, "PayById");
                ReportPropertyChanged("PayById");
                OnPayByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayById;
        partial void OnPayByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayByName
        {
            get
            {
                return _PayByName;
            }
            set
            {
                OnPayByNameChanging(value);
                ReportPropertyChanging("PayByName");
                // The true argument lets null through; any string is stored as given.
                _PayByName = StructuralObject.SetValidValue(value, true, "PayByName");
                ReportPropertyChanged("PayByName");
                OnPayByNameChanged();
            }
        }
        private global::System.String _PayByName;
        partial void OnPayByNameChanging(global::System.String value);
        partial void OnPayByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PayCustomerId
        {
            get
            {
                return _PayCustomerId;
            }
            set
            {
                OnPayCustomerIdChanging(value);
                ReportPropertyChanging("PayCustomerId");
                // PayCustomerId is required and non-nullable, unlike PayById, so the factory must
                // supply it.
                _PayCustomerId = StructuralObject.SetValidValue(value, "PayCustomerId");
                ReportPropertyChanged("PayCustomerId");
                OnPayCustomerIdChanged();
            }
        }
        private global::System.Int64 _PayCustomerId;
        partial void OnPayCustomerIdChanging(global::System.Int64 value);
        partial void OnPayCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayOn
        {
            get
            {
                return _PayOn;
            }
            set
            {
                OnPayOnChanging(value);
                ReportPropertyChanging("PayOn");
                // Assigning null clears PayOn and still raises both notifications.
                _PayOn = StructuralObject.SetValidValue(value, "PayOn");
                ReportPropertyChanged("PayOn");
                OnPayOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayOn;
        partial void OnPayOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PaymentTypeId
        {
            get
            {
                return _PaymentTypeId;
            }
            set
            {
                OnPaymentTypeIdChanging(value);
                ReportPropertyChanging("PaymentTypeId");
                // Any byte from 0 to 255 is accepted; this class enforces no list of payment
                // types.
                _PaymentTypeId = StructuralObject.SetValidValue(value, "PaymentTypeId");
                ReportPropertyChanged("PaymentTypeId");
                OnPaymentTypeIdChanged();
            }
        }
        private global::System.Byte _PaymentTypeId;
        partial void OnPaymentTypeIdChanging(global::System.Byte value);
        partial void OnPaymentTypeIdChanged();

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
                // Remark is marked nullable in the model, so null is accepted and stored.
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
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // StatuId has the same byte type as ExpressPackageStatu.ID; this setter checks no
                // link between them.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        /// <summary>
        /// These declarations follow the same partial-method rule as the other hooks: without an
        /// implementing declaration, their calls compile to nothing.
        /// </summary>
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();

        #endregion

    }
}
