/*
 * Maps one detail line of a finance amount onto an Entity Framework EntityObject, tracked and
 * serialized alongside its parent. CreateFinanceAmountDetail fills the eleven non-nullable values
 * through the property setters. Each setter raises the Changing hook and change report, validates
 * and stores the value, then reports completion and raises the Changed hook; the DetailId key
 * setter skips all of this for an unchanged value. The FinanceAmount navigation property is this
 * row's end of the association whose other end is FinanceAmount.FinanceAmountDetails, so relating
 * one side updates the other through the relationship manager.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System;
using System.Data.Entity.Core.Objects.DataClasses;
namespace Mellatec.Data.SqlClient
{
    #region Entities

    #region FinanceAmountDetail
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceAmountDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceAmountDetail : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new FinanceAmountDetail object.
        /// </summary>
        /// <param name="detailId">Initial value of the DetailId property.</param>
        /// <param name="amountId">Initial value of the AmountId property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        /// <param name="feeTypeId">Initial value of the FeeTypeId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static FinanceAmountDetail CreateFinanceAmountDetail(global::System.Guid detailId, global::System.Guid amountId, global::System.Byte feeItem, global::System.Byte feeTypeId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // Routes every argument through its setter, so validation and hooks run as they would
            // for any later edit. Credit, Debit, CurrencyCode, FeeId, OutId and Remark stay null,
            // and the FinanceAmount navigation starts empty. The detail is returned detached, and
            // a caller adds it to a context or to a FinanceAmount's collection.
            FinanceAmountDetail financeAmountDetail = new FinanceAmountDetail();
            // _DetailId starts as Guid.Empty. Passing Guid.Empty matches it, so the key setter
            // skips every notification; any other Guid is stored through the full sequence.
            financeAmountDetail.DetailId = detailId;
            // Copies the parent id as a plain scalar. This does not assign the FinanceAmount
            // navigation property.
            financeAmountDetail.AmountId = amountId;
            // FeeItem and FeeTypeId are non-nullable bytes, so the caller must supply a value from
            // 0 to 255 for each.
            financeAmountDetail.FeeItem = feeItem;
            financeAmountDetail.FeeTypeId = feeTypeId;
            financeAmountDetail.CreatedOn = createdOn;
            financeAmountDetail.CreatedById = createdById;
            // A null createdByName throws ConstraintException, and the factory fails with the
            // later arguments never assigned. A null modifiedByName fails the same way.
            financeAmountDetail.CreatedByName = createdByName;
            financeAmountDetail.ModifiedOn = modifiedOn;
            financeAmountDetail.ModifiedById = modifiedById;
            financeAmountDetail.ModifiedByName = modifiedByName;
            financeAmountDetail.DeletionStateCode = deletionStateCode;
            return financeAmountDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DetailId
        {
            get
            {
                return _DetailId;
            }
            set
            {
                // Only the key setter compares first. Entity Framework rejects a key change on an
                // entity it tracks as unchanged or modified, so skipping same-value writes keeps
                // them off that path.
                if (_DetailId != value)
                {
                    OnDetailIdChanging(value);
                    // The Changing report must come before the field write so the tracker can
                    // capture the original value. The Changed report follows once the new value is
                    // stored.
                    ReportPropertyChanging("DetailId");
                    _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                    ReportPropertyChanged("DetailId");
                    OnDetailIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key, written only through the setter above.
        /// </summary>
        private global::System.Guid _DetailId;
        /// <summary>
        /// Partial hooks: another part of this partial class may implement them to see the incoming
        /// value or react after storage. With no implementation, the calls do nothing. Each
        /// property below has the same pair.
        /// </summary>
        partial void OnDetailIdChanging(global::System.Guid value);
        partial void OnDetailIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AmountId
        {
            get
            {
                return _AmountId;
            }
            set
            {
                // No equality check on this non-key setter, so reassigning the same id still
                // raises both reports and both hooks.
                OnAmountIdChanging(value);
                ReportPropertyChanging("AmountId");
                _AmountId = StructuralObject.SetValidValue(value, "AmountId");
                ReportPropertyChanged("AmountId");
                OnAmountIdChanged();
            }
        }
        private global::System.Guid _AmountId;
        partial void OnAmountIdChanging(global::System.Guid value);
        partial void OnAmountIdChanged();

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
                // Credit and Debit are independent nullable decimals. Nothing here checks them
                // against each other or against the parent amount's own Credit and Debit.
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
                // The true argument makes CurrencyCode nullable here, unlike
                // FinanceAmount.CurrencyCode, so a detail can hold null. No setter copies the
                // parent's currency into it.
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
        public Nullable<global::System.Guid> FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                OnFeeIdChanging(value);
                ReportPropertyChanging("FeeId");
                // Nullable Guid: null is stored as no fee id and is distinct from Guid.Empty.
                _FeeId = StructuralObject.SetValidValue(value, "FeeId");
                ReportPropertyChanged("FeeId");
                OnFeeIdChanged();
            }
        }
        private Nullable<global::System.Guid> _FeeId;
        partial void OnFeeIdChanging(Nullable<global::System.Guid> value);
        partial void OnFeeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                OnFeeItemChanging(value);
                ReportPropertyChanging("FeeItem");
                // Non-nullable byte: any value from 0 to 255 is stored without further checks.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
                OnFeeItemChanged();
            }
        }
        private global::System.Byte _FeeItem;
        partial void OnFeeItemChanging(global::System.Byte value);
        partial void OnFeeItemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeTypeId
        {
            get
            {
                return _FeeTypeId;
            }
            set
            {
                OnFeeTypeIdChanging(value);
                ReportPropertyChanging("FeeTypeId");
                // Same range and rule as FeeItem. The two bytes are not checked against each
                // other.
                _FeeTypeId = StructuralObject.SetValidValue(value, "FeeTypeId");
                ReportPropertyChanged("FeeTypeId");
                OnFeeTypeIdChanged();
            }
        }
        private global::System.Byte _FeeTypeId;
        partial void OnFeeTypeIdChanging(global::System.Byte value);
        partial void OnFeeTypeIdChanged();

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
                // Non-nullable DateTime: an instance built without the factory holds
                // DateTime.MinValue until it is assigned.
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
                // Any 64-bit value is accepted, including 0 or negatives.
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
                // Non-nullable string: null throws ConstraintException after the Changing report
                // but before the field write, so the old value remains.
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
                // ModifiedOn is never refreshed by the other setters, so the caller updates it
                // when editing the row.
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
                // Stored as given, with no range check.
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
                // Byte range 0 to 255, accepted without further checks.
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
                // Nullable string: null is stored as is.
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                ReportPropertyChanged("OutId");
                OnOutIdChanged();
            }
        }
        private global::System.String _OutId;
        partial void OnOutIdChanging(global::System.String value);
        partial void OnOutIdChanged();
        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmount")]
        public FinanceAmount FinanceAmount
        {
            get
            {
                // Reads the parent amount through the association named here. The name must match
                // the model exactly, or the relationship manager throws. Value is null when no
                // amount is related to this detail.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmount").Value;
            }
            // Assigning an amount relates this detail to it, which also places the detail in that
            // amount's FinanceAmountDetails collection. Assigning null removes the relation from
            // both ends.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FinanceAmount> FinanceAmountReference
        {
            get
            {
                // Returns the same association as an EntityReference, which gives access to Load
                // and the parent's EntityKey without needing the amount object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmount");
            }
            set
            {
                // A null value is ignored rather than clearing the relation. A non-null reference
                // is wired in with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmountDetails_FinanceAmounts", "FinanceAmount", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The true argument accepts null, so a detail can carry no remark.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned; the factory does not set it.
        /// </summary>
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    }

    #endregion

    #endregion

}
