/*
 * Maps one finance amount record onto an Entity Framework EntityObject, so an object context can
 * track, save and serialize it. CreateFinanceAmount builds an instance by pushing the non-nullable
 * values, except StatusId, through their property setters. Each setter follows the same sequence:
 * Changing hook, change report to the tracker, validation and storage in a private field,
 * completion report, Changed hook. Only the AmountId key setter skips that sequence when the value
 * is unchanged. Two navigation properties resolve through the RelationshipManager by association
 * name: a parent FinanceAccount, and a collection of FinanceAmountDetail rows whose FinanceAmount
 * reference is the other end of the same association.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System;
using System.Data.Entity.Core.Objects.DataClasses;
namespace Mellatec.Data.SqlClient
{
    #region Entities

    #region FinanceAmount
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceAmount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceAmount : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FinanceAmount object.
        /// </summary>
        /// <param name="amountId">Initial value of the AmountId property.</param>
        /// <param name="financeAccountId">Initial value of the FinanceAccountId property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static FinanceAmount CreateFinanceAmount(global::System.Guid amountId, global::System.Guid financeAccountId, global::System.String currencyCode, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // Assigns the ten parameters through the property setters rather than the fields, so
            // each value is validated and its hooks run exactly as for a later edit. SerialNo,
            // Rate, Credit, Debit, OutId, IncomeOn, PaymentOn, Remark, TypeId, AccountingTime and
            // WebsiteId stay null. StatusId is non-nullable but is not a parameter, so it stays 0.
            // The instance is not attached to any context, and a caller has to add it to one
            // before it can be saved.
            FinanceAmount financeAmount = new FinanceAmount();
            // The backing key starts as Guid.Empty. Passing Guid.Empty therefore matches it, and
            // the key setter returns without any notification; any other Guid goes through the
            // full change sequence.
            financeAmount.AmountId = amountId;
            financeAmount.FinanceAccountId = financeAccountId;
            // A null currencyCode makes the setter throw ConstraintException because CurrencyCode
            // is non-nullable. The exception leaves the factory with the later arguments never
            // assigned. A null createdByName or modifiedByName below fails the same way.
            financeAmount.CurrencyCode = currencyCode;
            financeAmount.CreatedOn = createdOn;
            financeAmount.CreatedById = createdById;
            financeAmount.CreatedByName = createdByName;
            financeAmount.ModifiedOn = modifiedOn;
            financeAmount.ModifiedById = modifiedById;
            financeAmount.ModifiedByName = modifiedByName;
            financeAmount.DeletionStateCode = deletionStateCode;
            // The returned amount has a null FinanceAccount and an empty FinanceAmountDetails
            // until it is related to other entities or attached.
            return financeAmount;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AmountId
        {
            get
            {
                return _AmountId;
            }
            set
            {
                // Only the key setter compares first, so reassigning the current key does nothing
                // at all. Entity Framework rejects a key change on an entity it tracks as
                // unchanged or modified, so without this check even a same-value write would take
                // that failing path.
                if (_AmountId != value)
                {
                    OnAmountIdChanging(value);
                    // ReportPropertyChanging has to run before the field is overwritten so the
                    // tracker can record the original value. ReportPropertyChanged then tells it
                    // the new value is in place.
                    ReportPropertyChanging("AmountId");
                    // For a Guid, SetValidValue returns the value as given; only the string
                    // overloads used below act on nullability.
                    _AmountId = StructuralObject.SetValidValue(value, "AmountId");
                    ReportPropertyChanged("AmountId");
                    // The Changed hook runs last, after the tracker has been told. An
                    // implementation that reads AmountId here sees the newly stored value.
                    OnAmountIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. The getter reads it directly, and in this class it is
        /// written only through the setter above.
        /// </summary>
        private global::System.Guid _AmountId;
        /// <summary>
        /// Partial hooks: another part of this partial class may implement them to inspect the
        /// incoming value or to react after it is stored. Without an implementation, the calls in
        /// the setter do nothing. Every property below has the same pair.
        /// </summary>
        partial void OnAmountIdChanging(global::System.Guid value);
        partial void OnAmountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the current value
                // still raises both change reports and both hooks.
                OnFinanceAccountIdChanging(value);
                ReportPropertyChanging("FinanceAccountId");
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
                OnFinanceAccountIdChanged();
            }
        }
        /// <summary>
        /// Plain scalar copy of the account id. Setting it here is separate from assigning the
        /// FinanceAccount navigation property below.
        /// </summary>
        private global::System.Guid _FinanceAccountId;
        partial void OnFinanceAccountIdChanging(global::System.Guid value);
        partial void OnFinanceAccountIdChanged();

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
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // The true argument declares SerialNo nullable, so null is stored as is. OutId and
                // Remark use the same call shape.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                OnRateChanging(value);
                ReportPropertyChanging("Rate");
                // Nullable decimal: null passes straight through SetValidValue and clears the
                // stored rate.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Rate;
        partial void OnRateChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                OnCreditChanging(value);
                ReportPropertyChanging("Credit");
                // Credit and Debit are stored independently. Neither setter checks the other, Rate
                // or CurrencyCode, so any combination, including both null, is accepted.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
                OnCreditChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Credit;
        partial void OnCreditChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCreditChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                OnDebitChanging(value);
                ReportPropertyChanging("Debit");
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
                OnDebitChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Debit;
        partial void OnDebitChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDebitChanged();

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
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // The false argument declares CurrencyCode non-nullable. A null value throws
                // ConstraintException here, after ReportPropertyChanging has run but before the
                // field write, the Changed report and the Changed hook, so _CurrencyCode keeps its
                // previous value.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                OnOutIdChanging(value);
                ReportPropertyChanging("OutId");
                // Nullable string with no format or length check at this level.
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                ReportPropertyChanged("OutId");
                OnOutIdChanged();
            }
        }
        private global::System.String _OutId;
        partial void OnOutIdChanging(global::System.String value);
        partial void OnOutIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> IncomeOn
        {
            get
            {
                return _IncomeOn;
            }
            set
            {
                OnIncomeOnChanging(value);
                ReportPropertyChanging("IncomeOn");
                // IncomeOn and PaymentOn are separate nullable dates. No setter orders them
                // against each other or against CreatedOn.
                _IncomeOn = StructuralObject.SetValidValue(value, "IncomeOn");
                ReportPropertyChanged("IncomeOn");
                OnIncomeOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _IncomeOn;
        partial void OnIncomeOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnIncomeOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PaymentOn
        {
            get
            {
                return _PaymentOn;
            }
            set
            {
                OnPaymentOnChanging(value);
                ReportPropertyChanging("PaymentOn");
                // Null stores no payment date, which is distinct from any DateTime value.
                _PaymentOn = StructuralObject.SetValidValue(value, "PaymentOn");
                ReportPropertyChanged("PaymentOn");
                OnPaymentOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PaymentOn;
        partial void OnPaymentOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPaymentOnChanged();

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
                // Non-nullable DateTime: an instance created without the factory holds
                // DateTime.MinValue here until it is assigned.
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
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Stored as given, with no range check, so 0 or negative ids are accepted.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                // Non-nullable string: null throws ConstraintException before the field changes,
                // the same rule as for CurrencyCode.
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
                // ModifiedOn changes only when it is assigned. No setter in this class updates it
                // when another property changes, so callers keep it current themselves.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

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
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Like CreatedById, any 64-bit value is accepted.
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
                // Same non-null rule as CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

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
                // A byte, so the range is 0 to 255. The setter accepts any of these values without
                // further checks.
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
                // Nullable string, so null clears the remark.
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
        public global::System.Nullable<global::System.Byte> TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // Nullable byte: either null or 0 to 255. Null is kept as no value and is not
                // converted to 0.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _TypeId;
        partial void OnTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTypeIdChanged();
        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FinanceAmounts_FinanceAccounts", "FinanceAccount")]
        public FinanceAccount FinanceAccount
        {
            get
            {
                // Reads the parent account through the association named here. The name must match
                // the model's association exactly, or the relationship manager throws. Value is
                // null when no account is related to this amount.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts", "FinanceAccount").Value;
            }
            // Assigning an account relates this amount to it through the relationship manager.
            // Assigning null removes the relation.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts", "FinanceAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FinanceAccount> FinanceAccountReference
        {
            get
            {
                // Returns the same association as an EntityReference, which offers Load and the
                // related EntityKey without needing the account object itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts", "FinanceAccount");
            }
            set
            {
                // A null value is ignored rather than clearing the relation. A non-null reference
                // is wired in with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts", "FinanceAccount", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmountDetail")]
        public EntityCollection<FinanceAmountDetail> FinanceAmountDetails
        {
            get
            {
                // Returns the live collection of detail rows for this amount. Adding or removing
                // an item changes the relation on both ends, so that detail's FinanceAmount
                // reference follows the change.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FinanceAmountDetail>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmountDetail");
            }
            set
            {
                // A null collection is ignored. A non-null one is attached with
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FinanceAmountDetail>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmountDetail", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AccountingTime
        {
            get
            {
                return _AccountingTime;
            }
            set
            {
                OnAccountingTimeChanging(value);
                ReportPropertyChanging("AccountingTime");
                // Nullable date, stored as given and not checked against IncomeOn or PaymentOn.
                _AccountingTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountingTime");
                ReportPropertyChanged("AccountingTime");
                OnAccountingTimeChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned; the factory does not set it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _AccountingTime;
        partial void OnAccountingTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAccountingTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                OnStatusIdChanging(value);
                ReportPropertyChanging("StatusId");
                // StatusId is non-nullable but absent from CreateFinanceAmount. An amount built
                // there therefore holds 0 until a caller assigns a status.
                _StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
                OnStatusIdChanged();
            }
        }
        /// <summary>
        /// Starts at 0 for every new instance.
        /// </summary>
        private global::System.Byte _StatusId;
        partial void OnStatusIdChanging(global::System.Byte value);
        partial void OnStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // Nullable int: null is stored as no value and is not converted to 0.
                _WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnWebsiteIdChanged();
    }

    #endregion

    #endregion

}
