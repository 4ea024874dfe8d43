/*
 * Maps one BalanceItemDetail row onto an Entity Framework change-tracked object with a Guid key,
 * UniqueId. The row carries links by id (BalanceId, BalanceItemId, FeeId, FeeItem), amounts
 * (Credit and Debit), a currency code, a DeletionStateCode, creation and modification stamps, and
 * an optional OperationTime. Every setter follows one order: the OnXChanging hook sees the
 * incoming value, ReportPropertyChanging tells the tracker, StructuralObject.SetValidValue stores
 * the value, then ReportPropertyChanged and OnXChanged run. CreateBalanceItemDetail requires all
 * ten non-nullable columns; the six nullable ones are left null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceItemDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceItemDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceItemDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="balanceId">Initial value of the BalanceId property.</param>
        /// <param name="balanceItemId">Initial value of the BalanceItemId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static BalanceItemDetail CreateBalanceItemDetail(global::System.Guid uniqueId, global::System.Int64 balanceId, global::System.Guid balanceItemId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // All ten assignments go through setters, so the hooks and property events fire ten
            // times during construction. Passing a null createdByName or modifiedByName makes the
            // matching setter throw before the object is returned.
            BalanceItemDetail balanceItemDetail = new BalanceItemDetail();
            balanceItemDetail.UniqueId = uniqueId;
            balanceItemDetail.BalanceId = balanceId;
            balanceItemDetail.BalanceItemId = balanceItemId;
            balanceItemDetail.CreatedById = createdById;
            balanceItemDetail.CreatedByName = createdByName;
            balanceItemDetail.CreatedOn = createdOn;
            balanceItemDetail.DeletionStateCode = deletionStateCode;
            balanceItemDetail.ModifiedById = modifiedById;
            balanceItemDetail.ModifiedByName = modifiedByName;
            balanceItemDetail.ModifiedOn = modifiedOn;
            return balanceItemDetail;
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
                // UniqueId is the only guarded property: writing the Guid it already holds raises
                // nothing. Every other property in this class notifies on every write, even when
                // the value is unchanged.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // A key change reported here is rejected by Entity Framework when the entity
                    // is attached and not in the added state, so UniqueId can only be changed
                    // before the object is tracked as existing.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The language removes calls to any partial hook that has no body, so each
        /// OnXChanging/OnXChanged pair in this class costs nothing until some part of the partial
        /// class implements it.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BalanceId
        {
            get
            {
                return _BalanceId;
            }
            set
            {
                // BalanceId is an Int64 and SetValidValue returns it unchanged. Writing 100 over
                // 100 still runs both hooks and both tracker reports.
                OnBalanceIdChanging(value);
                ReportPropertyChanging("BalanceId");
                _BalanceId = StructuralObject.SetValidValue(value, "BalanceId");
                ReportPropertyChanged("BalanceId");
                OnBalanceIdChanged();
            }
        }
        private global::System.Int64 _BalanceId;
        partial void OnBalanceIdChanging(global::System.Int64 value);
        partial void OnBalanceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BalanceItemId
        {
            get
            {
                return _BalanceItemId;
            }
            set
            {
                // BalanceItemId is a non-nullable Guid, so unlike FeeId it can never be null.
                OnBalanceItemIdChanging(value);
                ReportPropertyChanging("BalanceItemId");
                _BalanceItemId = StructuralObject.SetValidValue(value, "BalanceItemId");
                ReportPropertyChanged("BalanceItemId");
                OnBalanceItemIdChanged();
            }
        }
        private global::System.Guid _BalanceItemId;
        partial void OnBalanceItemIdChanging(global::System.Guid value);
        partial void OnBalanceItemIdChanged();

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
                // CreatedById is a plain Int64, and no range check happens here.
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
                // The false argument makes CreatedByName non-nullable. SetValidValue raises
                // ConstraintException for null, and this happens after ReportPropertyChanging has
                // already run but before the field changes, so _CreatedByName keeps its old value.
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
                // CreatedOn is a non-nullable DateTime and is stored as given; nothing here
                // converts its Kind or compares it with ModifiedOn.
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
        public Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                // Credit is nullable, so null and 0 are different stored states, and the code
                // never turns one into the other.
                OnCreditChanging(value);
                ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
                OnCreditChanged();
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        partial void OnCreditChanging(Nullable<global::System.Decimal> value);
        partial void OnCreditChanged();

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
                // The true argument allows null, so CurrencyCode may be absent. Any other string
                // is stored unchanged, with no length or format check.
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
        public Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                OnDebitChanging(value);
                ReportPropertyChanging("Debit");
                // Debit mirrors Credit: a nullable Decimal stored without range or scale checks.
                // Nothing in this class requires that only one of the two be set.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
                OnDebitChanged();
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        partial void OnDebitChanging(Nullable<global::System.Decimal> value);
        partial void OnDebitChanged();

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
                // DeletionStateCode is a required Byte (0 to 255) that the factory always sets,
                // and it is stored without any check of which values are allowed.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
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
                // FeeId accepts null or any Guid. The nullable overload of SetValidValue returns
                // the value as is.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                OnFeeItemChanging(value);
                ReportPropertyChanging("FeeItem");
                // FeeItem is a nullable Byte, so it holds either null or a value from 0 to 255.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
                OnFeeItemChanged();
            }
        }
        private Nullable<global::System.Byte> _FeeItem;
        partial void OnFeeItemChanging(Nullable<global::System.Byte> value);
        partial void OnFeeItemChanged();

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
                // ModifiedById is an unguarded Int64 like CreatedById; nothing here ties it to
                // CreatedById.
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
                // ModifiedByName is non-nullable like CreatedByName: a null raises
                // ConstraintException after the tracker has been told a change is coming, leaving
                // _ModifiedByName as it was.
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
                // ModifiedOn is never refreshed automatically when other properties change; it
                // holds whatever value was last assigned.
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
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // OperationTime is the only optional timestamp. It starts null because the factory
                // does not take it, and it stays null until assigned.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        #endregion

    }
}
