/*
 * Models one WithdrawCashAudit entity of the PelbeRex_DevelopeModel model as an Entity Framework
 * EntityObject keyed by AuditId, with an amount, bank account details, creator and modifier
 * stamps, and two navigation properties. The assembly attributes declare associations to Company
 * and to WithdrawCashStatu, each allowing at most one related entity per audit and many audits per
 * related entity. The navigation properties look these up through the base class
 * RelationshipManager by the same association and role strings, so the attributes and the property
 * strings must stay identical.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_Companies", "Company", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.SqlClient.Company), "WithdrawCashAudit", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.WithdrawCashAudit))]
[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.SqlClient.WithdrawCashStatu), "WithdrawCashAudit", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.WithdrawCashAudit))]

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="WithdrawCashAudit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WithdrawCashAudit : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new WithdrawCashAudit object.
        /// </summary>
        /// <param name="auditId">Initial value of the AuditId property.</param>
        /// <param name="accountNo">Initial value of the AccountNo property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="withdrawCashStatuId">Initial value of the WithdrawCashStatuId property.</param>
        public static WithdrawCashAudit CreateWithdrawCashAudit(global::System.Int64 auditId, global::System.String accountNo, global::System.Decimal amount, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid uniqueId, global::System.Int32 websiteId, global::System.Byte withdrawCashStatuId)
        {
            // Starts from default fields; the thirteen assignments below cover every non-nullable
            // member, while AccountName, AuditSerialNo, BankId, BranchName, CurrencyCode,
            // CustomerCode, Remark and SwiftCode are left null.
            WithdrawCashAudit withdrawCashAudit = new WithdrawCashAudit();
            withdrawCashAudit.AuditId = auditId;
            // AccountNo is the first non-nullable string assigned; a null here, or later for
            // CreatedByName or ModifiedByName, throws from SetValidValue, and the partly filled
            // instance is never returned.
            withdrawCashAudit.AccountNo = accountNo;
            withdrawCashAudit.Amount = amount;
            withdrawCashAudit.CreatedById = createdById;
            withdrawCashAudit.CreatedByName = createdByName;
            withdrawCashAudit.CreatedOn = createdOn;
            withdrawCashAudit.CustomerId = customerId;
            // The factory requires modifier stamps at creation, so a new audit starts with a
            // modifier as well as a creator.
            withdrawCashAudit.ModifiedById = modifiedById;
            withdrawCashAudit.ModifiedByName = modifiedByName;
            withdrawCashAudit.ModifiedOn = modifiedOn;
            // UniqueId is a second Guid identifier beside the numeric AuditId key; it is not
            // marked as a key, so its setter has no equality guard.
            withdrawCashAudit.UniqueId = uniqueId;
            withdrawCashAudit.WebsiteId = websiteId;
            withdrawCashAudit.WithdrawCashStatuId = withdrawCashStatuId;
            return withdrawCashAudit;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AuditId
        {
            get
            {
                return _AuditId;
            }
            set
            {
                // Only a real change of key is reported; an equal assignment never reaches the
                // hooks or the change tracker.
                if (_AuditId != value)
                {
                    OnAuditIdChanging(value);
                    // The Changing report comes before the write and the Changed report after it,
                    // so the base class can record the key change against the old value.
                    ReportPropertyChanging("AuditId");
                    _AuditId = StructuralObject.SetValidValue(value, "AuditId");
                    ReportPropertyChanged("AuditId");
                    OnAuditIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of the key, written only through AuditId so that each change is reported
        /// in pairs.
        /// </summary>
        private global::System.Int64 _AuditId;
        partial void OnAuditIdChanging(global::System.Int64 value);
        partial void OnAuditIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The true argument lets null through, unlike AccountNo below, which passes false.
                _AccountName = StructuralObject.SetValidValue(value, true, "AccountName");
                ReportPropertyChanged("AccountName");
                OnAccountNameChanged();
            }
        }
        private global::System.String _AccountName;
        partial void OnAccountNameChanging(global::System.String value);
        partial void OnAccountNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The false argument makes a null AccountNo throw after the Changing report but
                // before the field is written, so the old number stays.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
                OnAccountNoChanged();
            }
        }
        private global::System.String _AccountNo;
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();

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
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // The Decimal is stored unchanged; this setter applies no rounding, sign or range
                // rule, so a value such as -50.00 is stored as given.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        /// <summary>
        /// Holds the amount at the full Decimal precision it was set with; this class imposes no
        /// scale.
        /// </summary>
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditSerialNo
        {
            get
            {
                return _AuditSerialNo;
            }
            set
            {
                OnAuditSerialNoChanging(value);
                ReportPropertyChanging("AuditSerialNo");
                // Left null by the factory and accepted as null here, so an audit can exist
                // without a serial number until one is assigned.
                _AuditSerialNo = StructuralObject.SetValidValue(value, true, "AuditSerialNo");
                ReportPropertyChanged("AuditSerialNo");
                OnAuditSerialNoChanged();
            }
        }
        private global::System.String _AuditSerialNo;
        partial void OnAuditSerialNoChanging(global::System.String value);
        partial void OnAuditSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                OnBankIdChanging(value);
                ReportPropertyChanging("BankId");
                // The Nullable<Int64> overload is used, so null clears the value; 7 and null are
                // both stored as given, and HasValue tells them apart.
                _BankId = StructuralObject.SetValidValue(value, "BankId");
                ReportPropertyChanged("BankId");
                OnBankIdChanged();
            }
        }
        private Nullable<global::System.Int64> _BankId;
        partial void OnBankIdChanging(Nullable<global::System.Int64> value);
        partial void OnBankIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                OnBranchNameChanging(value);
                ReportPropertyChanging("BranchName");
                // Nullable like the other bank detail strings; no format check is made here.
                _BranchName = StructuralObject.SetValidValue(value, true, "BranchName");
                ReportPropertyChanged("BranchName");
                OnBranchNameChanged();
            }
        }
        private global::System.String _BranchName;
        partial void OnBranchNameChanging(global::System.String value);
        partial void OnBranchNameChanged();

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
                // No equality guard or write-once rule: each assignment, even of the same id, is
                // reported as a change.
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
                // The false argument makes a null creator name throw before the field changes.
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
                // CreatedOn is stored as given; this setter makes no DateTime kind or range
                // adjustment.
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
                // Nullable free text; no length or code-list check is made here, so any string is
                // stored.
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
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // Nullable text kept apart from CustomerId; nothing in this class keeps the two
                // consistent.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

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
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // Required Int64 set by the factory; unlike AuditId it carries no key flag and no
                // guard.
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
                // Set like the creator stamps, with every assignment reported even when the id is
                // unchanged.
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
                // Non-nullable like CreatedByName, so a null is rejected by SetValidValue.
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
                // Nothing here keeps ModifiedOn at or after CreatedOn; the two are set
                // independently.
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
                // Nullable free text; clearing it with null is accepted and reported.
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
        public global::System.String SwiftCode
        {
            get
            {
                return _SwiftCode;
            }
            set
            {
                OnSwiftCodeChanging(value);
                ReportPropertyChanging("SwiftCode");
                // Nullable and stored as given, with no format check in this setter.
                _SwiftCode = StructuralObject.SetValidValue(value, true, "SwiftCode");
                ReportPropertyChanged("SwiftCode");
                OnSwiftCodeChanged();
            }
        }
        private global::System.String _SwiftCode;
        partial void OnSwiftCodeChanging(global::System.String value);
        partial void OnSwiftCodeChanged();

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
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // A change is reported even when the same Guid is assigned again, and nothing in
                // this class enforces that the value is unique.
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
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is an Int32 while the other ids here are Int64 or Byte; the value is
                // stored as given.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte WithdrawCashStatuId
        {
            get
            {
                return _WithdrawCashStatuId;
            }
            set
            {
                // The hook sees the new status byte before any report, so an implementation that
                // throws keeps the old status untouched.
                OnWithdrawCashStatuIdChanging(value);
                ReportPropertyChanging("WithdrawCashStatuId");
                _WithdrawCashStatuId = StructuralObject.SetValidValue(value, "WithdrawCashStatuId");
                ReportPropertyChanged("WithdrawCashStatuId");
                OnWithdrawCashStatuIdChanged();
            }
        }
        /// <summary>
        /// Byte field, so the status id ranges from 0 to 255.
        /// </summary>
        private global::System.Byte _WithdrawCashStatuId;
        partial void OnWithdrawCashStatuIdChanging(global::System.Byte value);
        partial void OnWithdrawCashStatuIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_Companies", "Company")]
        public Company Company
        {
            // Each read looks up the EntityReference for the Company role and returns its Value,
            // the related Company or null when the reference holds none.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "Company").Value;
            }
            // Assigning Value puts this audit into the association with the given Company; null
            // removes the link, which the ZeroOrOne end of the association allows.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            // Returns the EntityReference itself, through which callers can call Load, check
            // IsLoaded or work with its EntityKey without reading the Company.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "Company");
            }
            set
            {
                // A null assignment is ignored, so the reference is never cleared through this
                // setter; a non-null one goes to InitializeRelatedReference, which lets
                // deserialization of this DataMember property restore the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "Company", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu")]
        public WithdrawCashStatu WithdrawCashStatu
        {
            // Same pattern as Company, using the FK_WithdrawCashAudits_WithdrawCashStatus
            // association and its WithdrawCashStatu role; a mistyped string shows up only when
            // this runs, not at compile time.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WithdrawCashStatu>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu").Value;
            }
            // Assigning null removes the status link, which the ZeroOrOne end allows; a non-null
            // value joins this audit to that status.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WithdrawCashStatu>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WithdrawCashStatu> WithdrawCashStatuReference
        {
            // Gives direct access to the reference so the related status can be loaded or its key
            // inspected.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WithdrawCashStatu>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu");
            }
            set
            {
                // Null is ignored here as well, so only a supplied reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WithdrawCashStatu>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_WithdrawCashStatus", "WithdrawCashStatu", value);
                }
            }
        }

        #endregion

    }
}
