/*
 * Defines an Entity Framework EntityObject mapped to the IncomePayApplyDetail entity type in the
 * PelbeRex_Finance model, whose property setters feed EF change tracking. The static factory
 * builds a detached instance by assigning each required value through the public setters, so
 * construction takes the same validation and notification path as later edits. Each setter calls
 * ReportPropertyChanging, stores the value via StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged. Only the DtailId key setter compares the old and new value first; every
 * other setter reports a change on each assignment.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// IsReference = true makes the DataContractSerializer keep object identity, so an instance
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "PelbeRex_Finance", Name = "IncomePayApplyDetail")]
    public class IncomePayApplyDetail: EntityObject
    {
        /// <summary>
        /// Sets all sixteen non-nullable properties in one call. A null applyMasterNo,
        /// currencyCode, createdByName or modifiedByName throws from the matching setter, so no
        /// half-filled instance is returned.
        /// </summary>
        public static IncomePayApplyDetail CreateIncomePayApplyDetail(long dtailId, string applyMasterNo, byte transferType, decimal amount, string currencyCode, decimal rate, global::System.DateTime incomePayOn, global::System.Guid balanceAccountId, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId)
        {
            IncomePayApplyDetail incomePayApplyDetail = new IncomePayApplyDetail();
            // A new instance already holds 0 in _DtailId, so for dtailId = 0 the key setter's
            // equality guard skips notification, while dtailId = 42 goes through the full
            // changing/changed sequence.
            incomePayApplyDetail.DtailId = dtailId;
            incomePayApplyDetail.ApplyMasterNo = applyMasterNo;
            incomePayApplyDetail.TransferType = transferType;
            incomePayApplyDetail.Amount = amount;
            incomePayApplyDetail.CurrencyCode = currencyCode;
            incomePayApplyDetail.Rate = rate;
            incomePayApplyDetail.IncomePayOn = incomePayOn;
            incomePayApplyDetail.BalanceAccountId = balanceAccountId;
            incomePayApplyDetail.CreatedById = createdById;
            incomePayApplyDetail.CreatedByName = createdByName;
            incomePayApplyDetail.CreatedOn = createdOn;
            incomePayApplyDetail.ModifiedById = modifiedById;
            incomePayApplyDetail.ModifiedByName = modifiedByName;
            incomePayApplyDetail.ModifiedOn = modifiedOn;
            incomePayApplyDetail.DeletionStateCode = deletionStateCode;
            incomePayApplyDetail.UniqueId = uniqueId;
            return incomePayApplyDetail;
        }

        /// <summary>
        /// The only property flagged EntityKeyProperty, so DtailId, not UniqueId, is the identity
        /// EF uses for this entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public long DtailId
        {
            get
            {
                return _DtailId;
            }
            set
            {
                // Assigning the key its current value does nothing, so re-setting an unchanged key
                // never reaches the change tracker.
                if (_DtailId != value)
                {
                    // The changing call must come before the field is overwritten, because the
                    // tracker reads the original value at that point; the changed call afterwards
                    // records the new one.
                    ReportPropertyChanging("DtailId");
                    _DtailId = StructuralObject.SetValidValue(value, "DtailId");
                    ReportPropertyChanged("DtailId");
                }
            }
        }
        private long _DtailId;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string ApplyMasterNo
        {
            get
            {
                return _ApplyMasterNo;
            }
            // This setter has no equality check, so assigning the same string again still raises
            // both notifications.
            set
            {
                ReportPropertyChanging("ApplyMasterNo");
                // The false argument declares the property non-nullable; SetValidValue throws a
                // ConstraintException on null, and the old value stays in place.
                _ApplyMasterNo = StructuralObject.SetValidValue(value, false, "ApplyMasterNo");
                ReportPropertyChanged("ApplyMasterNo");
            }
        }
        private string _ApplyMasterNo;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte TransferType
        {
            get
            {
                return _TransferType;
            }
            set
            {
                // The byte type limits TransferType to 0 through 255; the setter applies no
                // further range check.
                ReportPropertyChanging("TransferType");
                _TransferType = StructuralObject.SetValidValue(value, "TransferType");
                ReportPropertyChanged("TransferType");
            }
        }
        private byte _TransferType;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                // The decimal is stored as given, with no rounding, scale or sign check, so a
                // value like -12.345 is accepted unchanged.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }
        private decimal _Amount;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                // Only null is rejected here; the setter checks neither the length nor the format
                // of the code.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private string _CurrencyCode;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                ReportPropertyChanging("Rate");
                // Rate is stored on its own and is never combined with Amount inside this class.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
            }
        }
        private decimal _Rate;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime IncomePayOn
        {
            get
            {
                return _IncomePayOn;
            }
            set
            {
                ReportPropertyChanging("IncomePayOn");
                // The DateTime is kept as passed, including its Kind; the setter applies no
                // time-zone conversion.
                _IncomePayOn = StructuralObject.SetValidValue(value, "IncomePayOn");
                ReportPropertyChanged("IncomePayOn");
            }
        }
        private global::System.DateTime _IncomePayOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Guid BalanceAccountId
        {
            get
            {
                return _BalanceAccountId;
            }
            set
            {
                ReportPropertyChanging("BalanceAccountId");
                // The Guid is stored as passed; the setter checks nothing about which account it
                // names.
                _BalanceAccountId = StructuralObject.SetValidValue(value, "BalanceAccountId");
                ReportPropertyChanged("BalanceAccountId");
            }
        }
        private global::System.Guid _BalanceAccountId;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // The audit fields are plain settable values; nothing in this class fills them in,
                // so the caller must supply creator and modifier data.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // Same non-nullable string rule as ApplyMasterNo: null throws, while an empty
                // string is accepted.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is not protected against change; any assignment after creation is
                // tracked like any other edit.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // ModifiedById is not updated when other properties change; the caller has to set
                // it along with them.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Null is rejected the same way as for CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not stamped automatically when another setter runs; it changes
                // only when assigned.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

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
                ReportPropertyChanging("DeletionStateCode");
                // Stored as a byte code like TransferType; the setter does not check which codes
                // are allowed.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;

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
                ReportPropertyChanging("UniqueId");
                // Although UniqueId is a Guid, it is not part of the entity key, so changing it is
                // tracked as an ordinary property edit.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    }
}
