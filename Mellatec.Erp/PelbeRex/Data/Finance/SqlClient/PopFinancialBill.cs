using System;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PopFinancialBill")]
    [global::System.Serializable()]
    public partial class PopFinancialBill : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PopFinancialBill object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="billStatus">Initial value of the BillStatus property.</param>
        /// <param name="billNumber">Initial value of the BillNumber property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="totalItems">Initial value of the TotalItems property.</param>
        /// <param name="totalWeight">Initial value of the TotalWeight property.</param>
        /// <param name="totalAmount">Initial value of the TotalAmount property.</param>
        /// <param name="totalServiceFee">Initial value of the TotalServiceFee property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static PopFinancialBill CreatePopFinancialBill(global::System.Guid uniqueId, global::System.Byte billStatus, global::System.String billNumber, global::System.DateTime startDate, global::System.DateTime endDate, global::System.DateTime settlementDate, global::System.Int32 totalItems, global::System.Decimal totalWeight, global::System.Decimal totalAmount, global::System.Decimal totalServiceFee, global::System.DateTime createdOn)
        {
            // Every non-nullable mapped column is a factory argument, so an object built here has
            // a value for each required column; the nullable audit fields and PaymentReference are
            // left null.
            PopFinancialBill popFinancialBill = new PopFinancialBill();
            // Assignments go through the property setters, so each one reports its change to a
            // context even before attach.
            popFinancialBill.UniqueId = uniqueId;
            popFinancialBill.BillStatus = billStatus;
            // A null billNumber is rejected when it is assigned here, because BillNumber is set
            // with null not allowed.
            popFinancialBill.BillNumber = billNumber;
            popFinancialBill.StartDate = startDate;
            // Nothing here checks that StartDate comes on or before EndDate, or where
            // SettlementDate falls; any such rule has to be enforced by the caller.
            popFinancialBill.EndDate = endDate;
            popFinancialBill.SettlementDate = settlementDate;
            // The totals are stored exactly as passed; they are not worked out from any items, so
            // they agree with the item records only if the caller keeps them in agreement.
            popFinancialBill.TotalItems = totalItems;
            popFinancialBill.TotalWeight = totalWeight;
            popFinancialBill.TotalAmount = totalAmount;
            popFinancialBill.TotalServiceFee = totalServiceFee;
            popFinancialBill.CreatedOn = createdOn;
            return popFinancialBill;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // The equality check skips notification when the same Guid is assigned again;
                // changing the key of a tracked entity is rejected by the framework.
                if (this._UniqueId != value)
                {
                    // The partial hook sees the old value in the field and the new one in the
                    // argument.
                    this.OnUniqueIdChanging(value);
                    // The change is reported before the field is written and again after it, so
                    // the tracker can keep the original value.
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                    this.OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// A default Guid is not replaced automatically, so the caller must supply a real key
        /// before saving.
        /// </summary>
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte BillStatus
        {
            get
            {
                return this._BillStatus;
            }
            set
            {
                // BillStatus is a byte, so any value from 0 to 255 is accepted; this class does
                // not restrict it to a set of statuses.
                this.OnBillStatusChanging(value);
                this.ReportPropertyChanging("BillStatus");
                this._BillStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BillStatus");
                this.ReportPropertyChanged("BillStatus");
                this.OnBillStatusChanged();
            }
        }
        private global::System.Byte _BillStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BillNumber
        {
            get
            {
                return this._BillNumber;
            }
            set
            {
                this.OnBillNumberChanging(value);
                this.ReportPropertyChanging("BillNumber");
                // The false argument makes assigning null throw, which matches IsNullable=false on
                // the mapping attribute; the two must be kept in step.
                this._BillNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BillNumber");
                this.ReportPropertyChanged("BillNumber");
                this.OnBillNumberChanged();
            }
        }
        private global::System.String _BillNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                // Nothing here relates StartDate to EndDate; an empty or reversed period is stored
                // without any error.
                this.OnStartDateChanging(value);
                this.ReportPropertyChanging("StartDate");
                this._StartDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDate");
                this.ReportPropertyChanged("StartDate");
                this.OnStartDateChanged();
            }
        }
        /// <summary>
        /// An unset DateTime keeps its default of 1 January of year 1, which may fall outside the
        /// range a SQL datetime column can hold.
        /// </summary>
        private global::System.DateTime _StartDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this.OnEndDateChanging(value);
                this.ReportPropertyChanging("EndDate");
                this._EndDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDate");
                this.ReportPropertyChanged("EndDate");
                this.OnEndDateChanged();
            }
        }
        private global::System.DateTime _EndDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return this._SettlementDate;
            }
            set
            {
                this.OnSettlementDateChanging(value);
                this.ReportPropertyChanging("SettlementDate");
                this._SettlementDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SettlementDate");
                this.ReportPropertyChanged("SettlementDate");
                this.OnSettlementDateChanged();
            }
        }
        private global::System.DateTime _SettlementDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TotalItems
        {
            get
            {
                return this._TotalItems;
            }
            set
            {
                // TotalItems may be zero or negative; the setter does not check its sign.
                this.OnTotalItemsChanging(value);
                this.ReportPropertyChanging("TotalItems");
                this._TotalItems = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalItems");
                this.ReportPropertyChanged("TotalItems");
                this.OnTotalItemsChanged();
            }
        }
        private global::System.Int32 _TotalItems;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal TotalWeight
        {
            get
            {
                return this._TotalWeight;
            }
            set
            {
                // TotalWeight, TotalAmount and TotalServiceFee are decimals, so sums of them avoid
                // the rounding error binary floating point would add.
                this.OnTotalWeightChanging(value);
                this.ReportPropertyChanging("TotalWeight");
                this._TotalWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalWeight");
                this.ReportPropertyChanged("TotalWeight");
                this.OnTotalWeightChanged();
            }
        }
        private global::System.Decimal _TotalWeight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal TotalAmount
        {
            get
            {
                return this._TotalAmount;
            }
            set
            {
                this.OnTotalAmountChanging(value);
                this.ReportPropertyChanging("TotalAmount");
                this._TotalAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalAmount");
                this.ReportPropertyChanged("TotalAmount");
                this.OnTotalAmountChanged();
            }
        }
        /// <summary>
        /// TotalAmount and TotalServiceFee are stored separately, and this class does not define
        /// how they combine; a payable figure must be worked out elsewhere.
        /// </summary>
        private global::System.Decimal _TotalAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal TotalServiceFee
        {
            get
            {
                return this._TotalServiceFee;
            }
            set
            {
                this.OnTotalServiceFeeChanging(value);
                this.ReportPropertyChanging("TotalServiceFee");
                this._TotalServiceFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalServiceFee");
                this.ReportPropertyChanged("TotalServiceFee");
                this.OnTotalServiceFeeChanged();
            }
        }
        private global::System.Decimal _TotalServiceFee;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PaymentReference
        {
            get
            {
                return this._PaymentReference;
            }
            set
            {
                this.OnPaymentReferenceChanging(value);
                this.ReportPropertyChanging("PaymentReference");
                // PaymentReference is the only text field here besides the audit names that may be
                // null, so a bill can exist before any payment is recorded.
                this._PaymentReference = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PaymentReference");
                this.ReportPropertyChanged("PaymentReference");
                this.OnPaymentReferenceChanged();
            }
        }
        private global::System.String _PaymentReference;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // CreatedOn is required and is not stamped by this class; the caller supplies the
                // time and whether it is local or UTC.
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.OnCreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                // User ids here are long, while the points entities use int for CreateBy and
                // ModifiedBy.
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.OnCreatedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The name is stored beside the id and is not derived from it, so the two agree
                // only if the caller keeps them in step.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.OnModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // A filter on one deletion code will not match rows where DeletionStateCode is
                // null unless null is handled too.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;

        #region Extensibility Method Definitions
        /// <summary>
        /// There are no comments for OnUniqueIdChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        /// <summary>
        /// There are no comments for OnUniqueIdChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnUniqueIdChanged();
        /// <summary>
        /// There are no comments for OnBillStatusChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnBillStatusChanging(global::System.Byte value);
        /// <summary>
        /// There are no comments for OnBillStatusChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnBillStatusChanged();
        /// <summary>
        /// There are no comments for OnBillNumberChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnBillNumberChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnBillNumberChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnBillNumberChanged();
        /// <summary>
        /// There are no comments for OnStartDateChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnStartDateChanging(global::System.DateTime value);
        /// <summary>
        /// There are no comments for OnStartDateChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnStartDateChanged();
        /// <summary>
        /// There are no comments for OnEndDateChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnEndDateChanging(global::System.DateTime value);
        /// <summary>
        /// There are no comments for OnEndDateChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnEndDateChanged();
        /// <summary>
        /// There are no comments for OnSettlementDateChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnSettlementDateChanging(global::System.DateTime value);
        /// <summary>
        /// There are no comments for OnSettlementDateChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnSettlementDateChanged();
        /// <summary>
        /// There are no comments for OnTotalItemsChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalItemsChanging(global::System.Int32 value);
        /// <summary>
        /// There are no comments for OnTotalItemsChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalItemsChanged();
        /// <summary>
        /// There are no comments for OnTotalWeightChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalWeightChanging(global::System.Decimal value);
        /// <summary>
        /// There are no comments for OnTotalWeightChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalWeightChanged();
        /// <summary>
        /// There are no comments for OnTotalAmountChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalAmountChanging(global::System.Decimal value);
        /// <summary>
        /// There are no comments for OnTotalAmountChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalAmountChanged();
        /// <summary>
        /// There are no comments for OnTotalServiceFeeChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalServiceFeeChanging(global::System.Decimal value);
        /// <summary>
        /// There are no comments for OnTotalServiceFeeChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnTotalServiceFeeChanged();
        /// <summary>
        /// There are no comments for OnPaymentReferenceChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnPaymentReferenceChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnPaymentReferenceChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnPaymentReferenceChanged();
        /// <summary>
        /// There are no comments for OnCreatedOnChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedOnChanging(global::System.DateTime value);
        /// <summary>
        /// There are no comments for OnCreatedOnChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedOnChanged();
        /// <summary>
        /// There are no comments for OnCreatedByIdChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedByIdChanging(Nullable<global::System.Int64> value);
        /// <summary>
        /// There are no comments for OnCreatedByIdChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedByIdChanged();
        /// <summary>
        /// There are no comments for OnCreatedByNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedByNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnCreatedByNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreatedByNameChanged();
        /// <summary>
        /// There are no comments for OnModifiedOnChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for OnModifiedOnChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedOnChanged();
        /// <summary>
        /// There are no comments for OnModifiedByIdChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
        /// <summary>
        /// There are no comments for OnModifiedByIdChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByIdChanged();
        /// <summary>
        /// There are no comments for OnModifiedByNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnModifiedByNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByNameChanged();
        /// <summary>
        /// There are no comments for OnDeletionStateCodeChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        /// <summary>
        /// There are no comments for OnDeletionStateCodeChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDeletionStateCodeChanged();
        #endregion
    }
}
