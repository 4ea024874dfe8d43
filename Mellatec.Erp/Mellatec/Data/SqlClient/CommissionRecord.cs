/*
 * Maps one CommissionRecord row of the PelbeRex_DevelopeModel entity model onto an Entity
 * Framework EntityObject whose properties report each change to the change tracker and to
 * property-change listeners. The static factory takes every property the model marks as not
 * nullable and assigns each through its setter, so a record built that way has all required
 * values. The other columns, such as the Cs and sales names, PaymentAmount and CN2THFreightAmount,
 * start null. Every setter runs the same sequence: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, partial Changed hook. Only the key setter skips work for
 * an unchanged value, and no property is computed from another.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CommissionRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CommissionRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CommissionRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="auditCsCommissionPercent">Initial value of the AuditCsCommissionPercent property.</param>
        /// <param name="auditCsId">Initial value of the AuditCsId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="customerOrderAmount">Initial value of the CustomerOrderAmount property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="purchaseCsCommissionPercent">Initial value of the PurchaseCsCommissionPercent property.</param>
        /// <param name="refundAmount">Initial value of the RefundAmount property.</param>
        /// <param name="salesCommissionPercent">Initial value of the SalesCommissionPercent property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static CommissionRecord CreateCommissionRecord(global::System.Guid uniqueId, global::System.Decimal auditCsCommissionPercent, global::System.Int64 auditCsId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.String customerName, global::System.Decimal customerOrderAmount, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Decimal purchaseCsCommissionPercent, global::System.Decimal refundAmount, global::System.Decimal salesCommissionPercent, global::System.Int32 websiteId)
        {
            // The factory writes through the public setters in alphabetical order of property. If
            // a setter throws, the half-filled instance is dropped and nothing is returned.
            CommissionRecord commissionRecord = new CommissionRecord();
            // uniqueId is the entity key (EntityKeyProperty=true), and it is the only factory
            // argument whose setter compares the old and new values before reporting.
            commissionRecord.UniqueId = uniqueId;
            commissionRecord.AuditCsCommissionPercent = auditCsCommissionPercent;
            commissionRecord.AuditCsId = auditCsId;
            commissionRecord.CreatedById = createdById;
            // CreatedByName rejects null, because its setter passes false as isNullable to
            // SetValidValue, which throws a ConstraintException. For example, a null createdByName
            // stops the factory here, after UniqueId, AuditCsCommissionPercent, AuditCsId and
            // CreatedById have already been set.
            commissionRecord.CreatedByName = createdByName;
            commissionRecord.CreatedOn = createdOn;
            commissionRecord.CustomerId = customerId;
            // customerName is likewise a required string and throws on null, after the customer id
            // has already been set.
            commissionRecord.CustomerName = customerName;
            commissionRecord.CustomerOrderAmount = customerOrderAmount;
            // deletionStateCode is a Byte here, so the caller must supply a value from 0 to 255.
            commissionRecord.DeletionStateCode = deletionStateCode;
            commissionRecord.ModifiedById = modifiedById;
            // modifiedByName is the third required string. All three null checks happen only
            // inside the setters, not before the factory starts assigning.
            commissionRecord.ModifiedByName = modifiedByName;
            commissionRecord.ModifiedOn = modifiedOn;
            // Both Cs commission percents and the sales percent are required, even though
            // PurchaseCsId and SalesId are nullable.
            commissionRecord.PurchaseCsCommissionPercent = purchaseCsCommissionPercent;
            commissionRecord.RefundAmount = refundAmount;
            commissionRecord.SalesCommissionPercent = salesCommissionPercent;
            // WebsiteId is assigned last. It is an Int32, while the factory's other ids are Int64.
            commissionRecord.WebsiteId = websiteId;
            return commissionRecord;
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
            // Like every getter here, this returns the field without touching the tracker.
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only the key setter compares before reporting, so assigning the same key does
                // nothing. A different key on an entity the context tracks as unchanged or
                // modified is refused by Entity Framework when the change is reported.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // SetValidValue for a Guid takes no isNullable flag, because a Guid cannot be
                    // null.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Direct writes to this field skip both reports, so the tracker never sees them.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These void partial methods without access modifiers compile to nothing when the class
        /// declares no body for them. A declared body runs before the report, or after it for the
        /// Changed hook.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AuditCsCommissionPercent
        {
            get
            {
                return _AuditCsCommissionPercent;
            }
            set
            {
                // The percent is stored exactly as passed, and the setter checks no range, so 150
                // or -5 is accepted. Whether callers write five percent as 5 or 0.05 is not fixed
                // here, and no commission amount is derived from it in this class.
                OnAuditCsCommissionPercentChanging(value);
                ReportPropertyChanging("AuditCsCommissionPercent");
                _AuditCsCommissionPercent = StructuralObject.SetValidValue(value, "AuditCsCommissionPercent");
                ReportPropertyChanged("AuditCsCommissionPercent");
                // OnAuditCsCommissionPercentChanged runs last, after ReportPropertyChanged, so a
                // hook body there sees the stored value.
                OnAuditCsCommissionPercentChanged();
            }
        }
        private global::System.Decimal _AuditCsCommissionPercent;
        partial void OnAuditCsCommissionPercentChanging(global::System.Decimal value);
        partial void OnAuditCsCommissionPercentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AuditCsId
        {
            get
            {
                return _AuditCsId;
            }
            set
            {
                // AuditCsId is required but AuditCsName is nullable, so a record can hold an id
                // with no name. Nothing here keeps the two in step.
                OnAuditCsIdChanging(value);
                ReportPropertyChanging("AuditCsId");
                _AuditCsId = StructuralObject.SetValidValue(value, "AuditCsId");
                ReportPropertyChanged("AuditCsId");
                OnAuditCsIdChanged();
            }
        }
        private global::System.Int64 _AuditCsId;
        partial void OnAuditCsIdChanging(global::System.Int64 value);
        partial void OnAuditCsIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditCsName
        {
            get
            {
                return _AuditCsName;
            }
            set
            {
                OnAuditCsNameChanging(value);
                ReportPropertyChanging("AuditCsName");
                // Because isNullable is true, AuditCsName may be null even when AuditCsId is set.
                _AuditCsName = StructuralObject.SetValidValue(value, true, "AuditCsName");
                ReportPropertyChanged("AuditCsName");
                OnAuditCsNameChanged();
            }
        }
        private global::System.String _AuditCsName;
        partial void OnAuditCsNameChanging(global::System.String value);
        partial void OnAuditCsNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                OnCN2THFreightAmountChanging(value);
                ReportPropertyChanging("CN2THFreightAmount");
                // This is a nullable decimal, so null and 0 are distinct values. C# lifted
                // addition makes 100m + CN2THFreightAmount null whenever CN2THFreightAmount is
                // null, so code summing this column must handle null first.
                _CN2THFreightAmount = StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                ReportPropertyChanged("CN2THFreightAmount");
                OnCN2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _CN2THFreightAmount;
        partial void OnCN2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCN2THFreightAmountChanged();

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
                // CreatedById and ModifiedById are both required Int64 values set independently,
                // and neither setter reads the other.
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
                // Passing false makes SetValidValue throw a ConstraintException on null.
                // ReportPropertyChanging has already run at that point, but the field keeps its
                // old value and the Changed report and hook are not reached.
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
                // CreatedOn and ModifiedOn are both required DateTime values, and no setter
                // compares them, so a ModifiedOn earlier than CreatedOn is accepted without error.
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
                // CustomerId is a required Int64, and zero is accepted, since the setter has no
                // range check.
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
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // CustomerName passes false to SetValidValue, so null throws a ConstraintException
                // and the field keeps its old value.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CustomerOrderAmount
        {
            get
            {
                return _CustomerOrderAmount;
            }
            set
            {
                OnCustomerOrderAmountChanging(value);
                ReportPropertyChanging("CustomerOrderAmount");
                // CustomerOrderAmount is required, but nothing here compares it with RefundAmount
                // or PaymentAmount. A refund of 150 against an order of 100 is stored as given.
                _CustomerOrderAmount = StructuralObject.SetValidValue(value, "CustomerOrderAmount");
                ReportPropertyChanged("CustomerOrderAmount");
                OnCustomerOrderAmountChanged();
            }
        }
        private global::System.Decimal _CustomerOrderAmount;
        partial void OnCustomerOrderAmountChanging(global::System.Decimal value);
        partial void OnCustomerOrderAmountChanged();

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
                OnCustomerOrderNoChanging(value);
                ReportPropertyChanging("CustomerOrderNo");
                // The order number is optional text and is not tied to CustomerOrderAmount by any
                // check.
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
                OnCustomerOrderNoChanged();
            }
        }
        private global::System.String _CustomerOrderNo;
        partial void OnCustomerOrderNoChanging(global::System.String value);
        partial void OnCustomerOrderNoChanged();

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
                // DeletionStateCode is a required Byte here, whereas CollectBox holds it as
                // Nullable<Byte>. Values outside 0 to 255 cannot reach this setter without an
                // explicit cast, and an unchecked cast of 256 wraps to 0.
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
                // ModifiedById is required like CreatedById, and nothing here updates it
                // automatically when another property changes.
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
                // ModifiedByName is the third string that passes false, so it too rejects null.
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
                // ModifiedOn is stored as passed. No setter in the class stamps it, so keeping it
                // current falls to the caller.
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
        public Nullable<global::System.Decimal> PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                OnPaymentAmountChanging(value);
                ReportPropertyChanging("PaymentAmount");
                // PaymentAmount is nullable while RefundAmount is required, so a record can carry
                // a refund figure with no payment recorded. Null here is not the same value as 0.
                _PaymentAmount = StructuralObject.SetValidValue(value, "PaymentAmount");
                ReportPropertyChanged("PaymentAmount");
                OnPaymentAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PaymentAmount;
        partial void OnPaymentAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPaymentAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PurchaseCsCommissionPercent
        {
            get
            {
                return _PurchaseCsCommissionPercent;
            }
            set
            {
                OnPurchaseCsCommissionPercentChanging(value);
                ReportPropertyChanging("PurchaseCsCommissionPercent");
                // The purchase percent is required even though PurchaseCsId is nullable, so a
                // record without a purchase id still carries a percent value.
                _PurchaseCsCommissionPercent = StructuralObject.SetValidValue(value, "PurchaseCsCommissionPercent");
                ReportPropertyChanged("PurchaseCsCommissionPercent");
                OnPurchaseCsCommissionPercentChanged();
            }
        }
        private global::System.Decimal _PurchaseCsCommissionPercent;
        partial void OnPurchaseCsCommissionPercentChanging(global::System.Decimal value);
        partial void OnPurchaseCsCommissionPercentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PurchaseCsId
        {
            get
            {
                return _PurchaseCsId;
            }
            set
            {
                OnPurchaseCsIdChanging(value);
                ReportPropertyChanging("PurchaseCsId");
                // PurchaseCsId is a nullable Int64. Null and non-null values are both stored
                // without any link to PurchaseCsName.
                _PurchaseCsId = StructuralObject.SetValidValue(value, "PurchaseCsId");
                ReportPropertyChanged("PurchaseCsId");
                OnPurchaseCsIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PurchaseCsId;
        partial void OnPurchaseCsIdChanging(Nullable<global::System.Int64> value);
        partial void OnPurchaseCsIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseCsName
        {
            get
            {
                return _PurchaseCsName;
            }
            set
            {
                OnPurchaseCsNameChanging(value);
                ReportPropertyChanging("PurchaseCsName");
                // Because isNullable is true, a null PurchaseCsName is accepted whatever
                // PurchaseCsId holds.
                _PurchaseCsName = StructuralObject.SetValidValue(value, true, "PurchaseCsName");
                ReportPropertyChanged("PurchaseCsName");
                OnPurchaseCsNameChanged();
            }
        }
        private global::System.String _PurchaseCsName;
        partial void OnPurchaseCsNameChanging(global::System.String value);
        partial void OnPurchaseCsNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecordSerialNo
        {
            get
            {
                return _RecordSerialNo;
            }
            set
            {
                OnRecordSerialNoChanging(value);
                ReportPropertyChanging("RecordSerialNo");
                // RecordSerialNo is optional, and the setter enforces no uniqueness or format
                // rule.
                _RecordSerialNo = StructuralObject.SetValidValue(value, true, "RecordSerialNo");
                ReportPropertyChanged("RecordSerialNo");
                OnRecordSerialNoChanged();
            }
        }
        private global::System.String _RecordSerialNo;
        partial void OnRecordSerialNoChanging(global::System.String value);
        partial void OnRecordSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RefundAmount
        {
            get
            {
                return _RefundAmount;
            }
            set
            {
                OnRefundAmountChanging(value);
                ReportPropertyChanging("RefundAmount");
                // RefundAmount is required by the factory, so every record built there has some
                // refund value, possibly 0. The setter checks neither sign nor size.
                _RefundAmount = StructuralObject.SetValidValue(value, "RefundAmount");
                ReportPropertyChanged("RefundAmount");
                OnRefundAmountChanged();
            }
        }
        private global::System.Decimal _RefundAmount;
        partial void OnRefundAmountChanging(global::System.Decimal value);
        partial void OnRefundAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SalesCommissionPercent
        {
            get
            {
                return _SalesCommissionPercent;
            }
            set
            {
                OnSalesCommissionPercentChanging(value);
                ReportPropertyChanging("SalesCommissionPercent");
                // Like the two Cs percents, SalesCommissionPercent is a required decimal stored as
                // given. All three percents may therefore sum to more than 100 without error here.
                _SalesCommissionPercent = StructuralObject.SetValidValue(value, "SalesCommissionPercent");
                ReportPropertyChanged("SalesCommissionPercent");
                OnSalesCommissionPercentChanged();
            }
        }
        private global::System.Decimal _SalesCommissionPercent;
        partial void OnSalesCommissionPercentChanging(global::System.Decimal value);
        partial void OnSalesCommissionPercentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SalesId
        {
            get
            {
                return _SalesId;
            }
            set
            {
                OnSalesIdChanging(value);
                ReportPropertyChanging("SalesId");
                // SalesId is an Int32, unlike the Int64 Cs and customer ids, so assigning a long
                // needs an explicit cast. An unchecked cast of 3,000,000,000 wraps to
                // -1,294,967,296 instead of failing.
                _SalesId = StructuralObject.SetValidValue(value, "SalesId");
                ReportPropertyChanged("SalesId");
                OnSalesIdChanged();
            }
        }
        private Nullable<global::System.Int32> _SalesId;
        partial void OnSalesIdChanging(Nullable<global::System.Int32> value);
        partial void OnSalesIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SalesName
        {
            get
            {
                return _SalesName;
            }
            set
            {
                OnSalesNameChanging(value);
                ReportPropertyChanging("SalesName");
                // SalesName accepts null, independent of SalesId.
                _SalesName = StructuralObject.SetValidValue(value, true, "SalesName");
                ReportPropertyChanged("SalesName");
                OnSalesNameChanged();
            }
        }
        private global::System.String _SalesName;
        partial void OnSalesNameChanging(global::System.String value);
        partial void OnSalesNameChanged();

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
                // The setter stores any Int32, including 0 or negatives, without checking it
                // against any other data.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
