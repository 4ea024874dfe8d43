/*
 * Maps one refund audit row to an Entity Framework ObjectContext entity, so that queries
 * materialize instances of it and changes to it are tracked for saving. Each scalar property keeps
 * its value in a private field. Its setter validates the value through
 * StructuralObject.SetValidValue, and it brackets the write with ReportPropertyChanging and
 * ReportPropertyChanged, which is how the change tracker learns the original and new values.
 * CreateRefundAduit builds a new instance with every non-nullable property filled, always through
 * those same setters. Each related entity is reached through a pair of properties that go to the
 * RelationshipManager by association and role name: one exposes the related object, the other its
 * EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// DataContract with IsReference=true makes DataContractSerializer write each instance once and
    /// refer back to it by id, so a graph where a related entity points back to this one serializes
    /// without endless recursion. The EdmEntityType namespace and name must match the conceptual
    /// model's entity type, because the framework pairs this class with its mapping by those two
    /// strings.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RefundAduit")]
    public class RefundAduit : EntityObject
    {
        /// <summary>
        /// Assigns the sixteen properties that carry IsNullable=false and leaves every nullable one
        /// at null. Each assignment runs the property's setter. A null refundSerialNo,
        /// customerCode, customerName, createdByName or modifiedByName therefore throws
        /// ConstraintException before anything is returned. The result is not attached to any
        /// context and must be added to one before it can be saved. An instance made with the
        /// parameterless constructor keeps field defaults instead, such as null strings and zero
        /// ids, until each is set.
        /// </summary>
        public static RefundAduit CreateRefundAduit(long refundId, string refundSerialNo, int warehouseId, int websiteId, long customerId, string customerCode, string customerName, byte refundIncomeStatuId, byte refundPaymentStatuId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, global::System.Guid uniqueId)
        {
            RefundAduit refundAduit = new RefundAduit();
            // RefundId goes through its equality guard against the field default of 0, so a
            // refundId of 0 raises no change notification, while 42 reports Changing and Changed
            // once.
            refundAduit.RefundId = refundId;
            refundAduit.RefundSerialNo = refundSerialNo;
            refundAduit.WarehouseId = warehouseId;
            refundAduit.WebsiteId = websiteId;
            refundAduit.CustomerId = customerId;
            refundAduit.CustomerCode = customerCode;
            refundAduit.CustomerName = customerName;
            // Both status ids are bytes, so callers holding wider status codes must narrow them to
            // the range 0 to 255 before the call.
            refundAduit.RefundIncomeStatuId = refundIncomeStatuId;
            refundAduit.RefundPaymentStatuId = refundPaymentStatuId;
            refundAduit.CreatedOn = createdOn;
            refundAduit.CreatedById = createdById;
            refundAduit.CreatedByName = createdByName;
            refundAduit.ModifiedOn = modifiedOn;
            refundAduit.ModifiedById = modifiedById;
            refundAduit.ModifiedByName = modifiedByName;
            // The factory doesn't generate the Guid; whatever the caller passes is stored as
            // given.
            refundAduit.UniqueId = uniqueId;
            return refundAduit;
        }

        /// <summary>
        /// EntityKeyProperty marks this as the identity the context tracks the entity by, so one
        /// context can't hold two RefundAduit instances with the same RefundId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long RefundId
        {
            get
            {
                // Getters here return the backing field directly; they neither load nor validate
                // anything.
                return _RefundId;
            }
            set
            {
                // This is the only scalar setter that skips the tracking calls when the value is
                // unchanged. Assigning 42 over 42 never reaches the change tracker. A different
                // value goes through ReportPropertyChanging, where the framework refuses a key
                // change on an entity it already tracks in the Unchanged or Modified state.
                if (_RefundId != value)
                {
                    // ReportPropertyChanging must run before the field is written so the tracker
                    // can capture the original value; the framework expects it and
                    // ReportPropertyChanged as a matched pair around the write.
                    ReportPropertyChanging("RefundId");
                    // For value types such as long, SetValidValue returns the value as given; only
                    // the string overloads elsewhere enforce nullability.
                    _RefundId = StructuralObject.SetValidValue(value, "RefundId");
                    // Called after the write so the tracker and any PropertyChanged listeners
                    // observe the new value.
                    ReportPropertyChanged("RefundId");
                }
            }
        }

        /// <summary>
        /// Only the setter above writes this field, so every key change passes the equality guard
        /// and the tracking calls.
        /// </summary>
        private long _RefundId;
        #region Primitive Properties

        /// <summary>
        /// Nullable in the model, so the setter accepts null as a valid stored state. The
        /// ReturnOrder navigation at the end of the class is read through the RelationshipManager,
        /// not from this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> ReturnOrderId
        {
            get
            {
                return _ReturnOrderId;
            }
            set
            {
                // This setter, like every scalar setter here except RefundId's, reports a change
                // even when the new value equals the old one. Assigning the same value again still
                // marks the property modified for the next save.
                ReportPropertyChanging("ReturnOrderId");
                _ReturnOrderId = StructuralObject.SetValidValue(value, "ReturnOrderId");
                ReportPropertyChanged("ReturnOrderId");
            }
        }
        private Nullable<long> _ReturnOrderId;

        /// <summary>
        /// Held as a nullable Guid, while the other id properties here are integers; the setter
        /// stores null or any Guid unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> PayOutBillId
        {
            get
            {
                return _PayOutBillId;
            }
            set
            {
                ReportPropertyChanging("PayOutBillId");
                _PayOutBillId = StructuralObject.SetValidValue(value, "PayOutBillId");
                ReportPropertyChanged("PayOutBillId");
            }
        }
        private Nullable<global::System.Guid> _PayOutBillId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> RefundAccountId
        {
            get
            {
                return _RefundAccountId;
            }
            set
            {
                ReportPropertyChanging("RefundAccountId");
                _RefundAccountId = StructuralObject.SetValidValue(value, "RefundAccountId");
                ReportPropertyChanged("RefundAccountId");
            }
        }
        private Nullable<long> _RefundAccountId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string RefundSerialNo
        {
            get
            {
                return _RefundSerialNo;
            }
            set
            {
                ReportPropertyChanging("RefundSerialNo");
                // The false argument makes SetValidValue throw ConstraintException for null.
                // Because the throw happens before the assignment, a rejected null leaves the
                // previous serial number in the field.
                _RefundSerialNo = StructuralObject.SetValidValue(value, false, "RefundSerialNo");
                ReportPropertyChanged("RefundSerialNo");
            }
        }
        private string _RefundSerialNo;

        /// <summary>
        /// A required int with no range check in the setter; the Warehouse navigation is a separate
        /// relationship read that this setter doesn't touch.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private int _WarehouseId;

        /// <summary>
        /// Nothing in this setter updates the FrontWebsite reference kept under the
        /// FK_RefundAduit_FrontWebsites association, so the id and the navigation are changed
        /// independently by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
            }
        }
        private int _WebsiteId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
            }
        }
        private long _CustomerId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // CustomerCode and CustomerName follow the same non-null rule as RefundSerialNo,
                // and both are required arguments of CreateRefundAduit.
                _CustomerCode = StructuralObject.SetValidValue(value, false, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                ReportPropertyChanging("CustomerName");
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
            }
        }
        private string _CustomerName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                // The true argument lets null through, matching IsNullable=true on the attribute.
                // When editing, keep this flag equal to the attribute's IsNullable so the setter
                // and the model accept the same values.
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private string _CustomerOrderNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderNo");
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        private string _PurchaseOrderNo;

        /// <summary>
        /// Decimal amounts stay null until set. Code that adds them must handle null explicitly,
        /// because lifted arithmetic with a null operand yields null: 10m plus a null ShouldIncome
        /// is null, not 10m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ShouldIncome
        {
            get
            {
                return _ShouldIncome;
            }
            set
            {
                ReportPropertyChanging("ShouldIncome");
                _ShouldIncome = StructuralObject.SetValidValue(value, "ShouldIncome");
                ReportPropertyChanged("ShouldIncome");
            }
        }
        private Nullable<decimal> _ShouldIncome;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ActualIncome
        {
            get
            {
                return _ActualIncome;
            }
            set
            {
                ReportPropertyChanging("ActualIncome");
                _ActualIncome = StructuralObject.SetValidValue(value, "ActualIncome");
                ReportPropertyChanged("ActualIncome");
            }
        }
        private Nullable<decimal> _ActualIncome;

        /// <summary>
        /// The DateTime is stored with whatever Kind it arrives with; nothing here converts it to
        /// or from UTC.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> RefundArrivedOn
        {
            get
            {
                return _RefundArrivedOn;
            }
            set
            {
                ReportPropertyChanging("RefundArrivedOn");
                _RefundArrivedOn = StructuralObject.SetValidValue(value, "RefundArrivedOn");
                ReportPropertyChanged("RefundArrivedOn");
            }
        }
        private Nullable<global::System.DateTime> _RefundArrivedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IncomeCurrencyCode
        {
            get
            {
                return _IncomeCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("IncomeCurrencyCode");
                // A free-form string with no length or format check in this setter.
                _IncomeCurrencyCode = StructuralObject.SetValidValue(value, true, "IncomeCurrencyCode");
                ReportPropertyChanged("IncomeCurrencyCode");
            }
        }
        private string _IncomeCurrencyCode;

        /// <summary>
        /// The audit time, auditor id and auditor name are three independent nullable properties.
        /// Setting one leaves the others as they were, so recording an income audit means assigning
        /// each.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> IncomeAuditOn
        {
            get
            {
                return _IncomeAuditOn;
            }
            set
            {
                ReportPropertyChanging("IncomeAuditOn");
                _IncomeAuditOn = StructuralObject.SetValidValue(value, "IncomeAuditOn");
                ReportPropertyChanged("IncomeAuditOn");
            }
        }
        private Nullable<global::System.DateTime> _IncomeAuditOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> IncomeAuditById
        {
            get
            {
                return _IncomeAuditById;
            }
            set
            {
                ReportPropertyChanging("IncomeAuditById");
                _IncomeAuditById = StructuralObject.SetValidValue(value, "IncomeAuditById");
                ReportPropertyChanged("IncomeAuditById");
            }
        }
        private Nullable<long> _IncomeAuditById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IncomeAuditByName
        {
            get
            {
                return _IncomeAuditByName;
            }
            set
            {
                ReportPropertyChanging("IncomeAuditByName");
                _IncomeAuditByName = StructuralObject.SetValidValue(value, true, "IncomeAuditByName");
                ReportPropertyChanged("IncomeAuditByName");
            }
        }
        private string _IncomeAuditByName;

        /// <summary>
        /// A required byte; an instance from the parameterless constructor holds 0 here until it is
        /// assigned. The RefundIncomeStatu navigation is a separate member, and this setter doesn't
        /// write it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte RefundIncomeStatuId
        {
            get
            {
                return _RefundIncomeStatuId;
            }
            set
            {
                ReportPropertyChanging("RefundIncomeStatuId");
                _RefundIncomeStatuId = StructuralObject.SetValidValue(value, "RefundIncomeStatuId");
                ReportPropertyChanged("RefundIncomeStatuId");
            }
        }
        private byte _RefundIncomeStatuId;

        /// <summary>
        /// The payment properties from here to RefundPaymentStatuId mirror the income ones above
        /// with the same types and nullability, except that there is no counterpart of
        /// RefundArrivedOn.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ShouldPayment
        {
            get
            {
                return _ShouldPayment;
            }
            set
            {
                ReportPropertyChanging("ShouldPayment");
                _ShouldPayment = StructuralObject.SetValidValue(value, "ShouldPayment");
                ReportPropertyChanged("ShouldPayment");
            }
        }
        private Nullable<decimal> _ShouldPayment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ActualPayment
        {
            get
            {
                return _ActualPayment;
            }
            set
            {
                ReportPropertyChanging("ActualPayment");
                _ActualPayment = StructuralObject.SetValidValue(value, "ActualPayment");
                ReportPropertyChanged("ActualPayment");
            }
        }
        private Nullable<decimal> _ActualPayment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PaymentCurrencyCode
        {
            get
            {
                return _PaymentCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("PaymentCurrencyCode");
                // Nullable, and not checked against IncomeCurrencyCode; the two currency codes may
                // differ or be null independently.
                _PaymentCurrencyCode = StructuralObject.SetValidValue(value, true, "PaymentCurrencyCode");
                ReportPropertyChanged("PaymentCurrencyCode");
            }
        }
        private string _PaymentCurrencyCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> PaymentAuditOn
        {
            get
            {
                return _PaymentAuditOn;
            }
            set
            {
                ReportPropertyChanging("PaymentAuditOn");
                _PaymentAuditOn = StructuralObject.SetValidValue(value, "PaymentAuditOn");
                ReportPropertyChanged("PaymentAuditOn");
            }
        }
        private Nullable<global::System.DateTime> _PaymentAuditOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> PaymentAuditById
        {
            get
            {
                return _PaymentAuditById;
            }
            set
            {
                ReportPropertyChanging("PaymentAuditById");
                _PaymentAuditById = StructuralObject.SetValidValue(value, "PaymentAuditById");
                ReportPropertyChanged("PaymentAuditById");
            }
        }
        private Nullable<long> _PaymentAuditById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PaymentAuditByName
        {
            get
            {
                return _PaymentAuditByName;
            }
            set
            {
                ReportPropertyChanging("PaymentAuditByName");
                _PaymentAuditByName = StructuralObject.SetValidValue(value, true, "PaymentAuditByName");
                ReportPropertyChanged("PaymentAuditByName");
            }
        }
        private string _PaymentAuditByName;

        /// <summary>
        /// Required like RefundIncomeStatuId, and both are parameters of CreateRefundAduit, so
        /// every instance built there has both status bytes set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte RefundPaymentStatuId
        {
            get
            {
                return _RefundPaymentStatuId;
            }
            set
            {
                ReportPropertyChanging("RefundPaymentStatuId");
                _RefundPaymentStatuId = StructuralObject.SetValidValue(value, "RefundPaymentStatuId");
                ReportPropertyChanged("RefundPaymentStatuId");
            }
        }
        private byte _RefundPaymentStatuId;

        /// <summary>
        /// Freight is held in three groups, CN2CN, Transnational and Abroad. Each group has an
        /// Actual amount, a second amount and one currency code property. All nine are nullable,
        /// and nothing in this class computes one from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ActualCN2CNFreightAmount
        {
            get
            {
                return _ActualCN2CNFreightAmount;
            }
            set
            {
                ReportPropertyChanging("ActualCN2CNFreightAmount");
                _ActualCN2CNFreightAmount = StructuralObject.SetValidValue(value, "ActualCN2CNFreightAmount");
                ReportPropertyChanged("ActualCN2CNFreightAmount");
            }
        }
        private Nullable<decimal> _ActualCN2CNFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CN2CNFreightAmount
        {
            get
            {
                return _CN2CNFreightAmount;
            }
            set
            {
                ReportPropertyChanging("CN2CNFreightAmount");
                _CN2CNFreightAmount = StructuralObject.SetValidValue(value, "CN2CNFreightAmount");
                ReportPropertyChanged("CN2CNFreightAmount");
            }
        }
        private Nullable<decimal> _CN2CNFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CN2CNFreightCurrencyCode
        {
            get
            {
                return _CN2CNFreightCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CN2CNFreightCurrencyCode");
                // One currency code covers both CN2CN amounts; setting it changes neither amount.
                _CN2CNFreightCurrencyCode = StructuralObject.SetValidValue(value, true, "CN2CNFreightCurrencyCode");
                ReportPropertyChanged("CN2CNFreightCurrencyCode");
            }
        }
        private string _CN2CNFreightCurrencyCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ActualTransnationalFreightAmount
        {
            get
            {
                return _ActualTransnationalFreightAmount;
            }
            set
            {
                ReportPropertyChanging("ActualTransnationalFreightAmount");
                _ActualTransnationalFreightAmount = StructuralObject.SetValidValue(value, "ActualTransnationalFreightAmount");
                ReportPropertyChanged("ActualTransnationalFreightAmount");
            }
        }
        private Nullable<decimal> _ActualTransnationalFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TransnationalFreightAmount
        {
            get
            {
                return _TransnationalFreightAmount;
            }
            set
            {
                ReportPropertyChanging("TransnationalFreightAmount");
                _TransnationalFreightAmount = StructuralObject.SetValidValue(value, "TransnationalFreightAmount");
                ReportPropertyChanged("TransnationalFreightAmount");
            }
        }
        private Nullable<decimal> _TransnationalFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TransnationalFreightCurrencyCode
        {
            get
            {
                return _TransnationalFreightCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("TransnationalFreightCurrencyCode");
                // The Transnational group follows the same shape as the CN2CN group: two nullable
                // amounts and this one nullable code.
                _TransnationalFreightCurrencyCode = StructuralObject.SetValidValue(value, true, "TransnationalFreightCurrencyCode");
                ReportPropertyChanged("TransnationalFreightCurrencyCode");
            }
        }
        private string _TransnationalFreightCurrencyCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ActualAbroadFreightAmount
        {
            get
            {
                return _ActualAbroadFreightAmount;
            }
            set
            {
                ReportPropertyChanging("ActualAbroadFreightAmount");
                _ActualAbroadFreightAmount = StructuralObject.SetValidValue(value, "ActualAbroadFreightAmount");
                ReportPropertyChanged("ActualAbroadFreightAmount");
            }
        }
        private Nullable<decimal> _ActualAbroadFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> AbroadFreightAmount
        {
            get
            {
                return _AbroadFreightAmount;
            }
            set
            {
                ReportPropertyChanging("AbroadFreightAmount");
                _AbroadFreightAmount = StructuralObject.SetValidValue(value, "AbroadFreightAmount");
                ReportPropertyChanged("AbroadFreightAmount");
            }
        }
        private Nullable<decimal> _AbroadFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AbroadFreightCurrencyCode
        {
            get
            {
                return _AbroadFreightCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("AbroadFreightCurrencyCode");
                // The last of the three freight groups; its amounts, like the others, are stored
                // without any sign or range check.
                _AbroadFreightCurrencyCode = StructuralObject.SetValidValue(value, true, "AbroadFreightCurrencyCode");
                ReportPropertyChanged("AbroadFreightCurrencyCode");
            }
        }
        private string _AbroadFreightCurrencyCode;

        /// <summary>
        /// Three states: true, false and null. IsCreatedByCustomer == true treats null like false,
        /// but IsCreatedByCustomer != false counts null as true, because a lifted comparison of
        /// null with false is not equal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsCreatedByCustomer
        {
            get
            {
                return _IsCreatedByCustomer;
            }
            set
            {
                ReportPropertyChanging("IsCreatedByCustomer");
                _IsCreatedByCustomer = StructuralObject.SetValidValue(value, "IsCreatedByCustomer");
                ReportPropertyChanged("IsCreatedByCustomer");
            }
        }
        private Nullable<bool> _IsCreatedByCustomer;

        /// <summary>
        /// A fourth freight amount with its own currency code property, outside the three groups
        /// above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> SellerCN2CNFreightAmount
        {
            get
            {
                return _SellerCN2CNFreightAmount;
            }
            set
            {
                ReportPropertyChanging("SellerCN2CNFreightAmount");
                _SellerCN2CNFreightAmount = StructuralObject.SetValidValue(value, "SellerCN2CNFreightAmount");
                ReportPropertyChanged("SellerCN2CNFreightAmount");
            }
        }
        private Nullable<decimal> _SellerCN2CNFreightAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SellerCN2CNFreightCurrencyCode
        {
            get
            {
                return _SellerCN2CNFreightCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("SellerCN2CNFreightCurrencyCode");
                _SellerCN2CNFreightCurrencyCode = StructuralObject.SetValidValue(value, true, "SellerCN2CNFreightCurrencyCode");
                ReportPropertyChanged("SellerCN2CNFreightCurrencyCode");
            }
        }
        private string _SellerCN2CNFreightCurrencyCode;

        /// <summary>
        /// Required audit stamps; the factory takes all six Created and Modified values. Nothing
        /// here updates ModifiedOn, ModifiedById or ModifiedByName when other properties change, so
        /// callers assign them themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Like the other required strings, a null name throws ConstraintException and
                // leaves the stored name unchanged.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IncomeRemark
        {
            get
            {
                return _IncomeRemark;
            }
            set
            {
                ReportPropertyChanging("IncomeRemark");
                // The income, payment and general remarks are three separate nullable strings with
                // no length check in their setters.
                _IncomeRemark = StructuralObject.SetValidValue(value, true, "IncomeRemark");
                ReportPropertyChanged("IncomeRemark");
            }
        }
        private string _IncomeRemark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PaymentRemark
        {
            get
            {
                return _PaymentRemark;
            }
            set
            {
                ReportPropertyChanging("PaymentRemark");
                _PaymentRemark = StructuralObject.SetValidValue(value, true, "PaymentRemark");
                ReportPropertyChanged("PaymentRemark");
            }
        }
        private string _PaymentRemark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;

        /// <summary>
        /// Required, but not part of the entity key. The context identifies the entity by RefundId
        /// alone, so this class doesn't stop two instances from carrying the same UniqueId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// Stored as its own value; this class doesn't derive it from the income, payment or
        /// freight amounts, so it changes only when assigned directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ShouldTotalAmount
        {
            get
            {
                return _ShouldTotalAmount;
            }
            set
            {
                ReportPropertyChanging("ShouldTotalAmount");
                _ShouldTotalAmount = StructuralObject.SetValidValue(value, "ShouldTotalAmount");
                ReportPropertyChanged("ShouldTotalAmount");
            }
        }
        private Nullable<decimal> _ShouldTotalAmount;

        /// <summary>
        /// The last scalar property; like the other amounts it is nullable and stored without a
        /// range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PurchaseServiceFees
        {
            get
            {
                return _PurchaseServiceFees;
            }
            set
            {
                ReportPropertyChanging("PurchaseServiceFees");
                _PurchaseServiceFees = StructuralObject.SetValidValue(value, "PurchaseServiceFees");
                ReportPropertyChanged("PurchaseServiceFees");
            }
        }
        private Nullable<decimal> _PurchaseServiceFees;

        #endregion


        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore leave the related object out of XML and SOAP output. DataMember
        /// keeps it in DataContract output, where IsReference on the class handles back-references.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // Value is null when the related entity hasn't been loaded into the context and
                // lazy loading doesn't fetch it. The association and role names must match the
                // model exactly, and a mismatch only fails at runtime when this line runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "FrontWebsite").Value;
            }
            // Assigning an object links it through the relationship, and the context sees the link
            // change; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself. Callers can use it to call Load explicitly or to
        /// read the related EntityKey without loading the object. Browsable(false) hides it from
        /// designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "FrontWebsite");
            }
            set
            {
                // A null assignment is silently ignored, so this property can't be cleared. A
                // non-null reference, such as one produced by deserialization, is handed to
                // InitializeRelatedReference to become this entity's reference for the
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "FrontWebsite", value);
                }
            }
        }

        /// <summary>
        /// Same pair of members as FrontWebsite, over FK_RefundAduit_MallPayAccounts; the
        /// RefundAccountId scalar is neither read nor written by these accessors.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_MallPayAccounts", "MallPayAccount")]
        public MallPayAccount MallPayAccount
        {
            get
            {
                // Every read goes back to the RelationshipManager by name; nothing is cached on
                // this instance, so the result always reflects the relationship's current state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "MallPayAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "MallPayAccount").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MallPayAccount> MallPayAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "MallPayAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "MallPayAccount", value);
                }
            }
        }

        /// <summary>
        /// The related status object and the RefundIncomeStatuId byte are separate members in this
        /// class; setting one here doesn't write the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_RefundIncomeStatus", "RefundIncomeStatu")]
        public RefundIncomeStatu RefundIncomeStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundIncomeStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundIncomeStatus", "RefundIncomeStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundIncomeStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundIncomeStatus", "RefundIncomeStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RefundIncomeStatu> RefundIncomeStatuReference
        {
            get
            {
                // Returns the same EntityReference on each call, so state kept on it, such as
                // whether it has been loaded, is visible to later callers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundIncomeStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundIncomeStatus", "RefundIncomeStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RefundIncomeStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundIncomeStatus", "RefundIncomeStatu", value);
                }
            }
        }

        /// <summary>
        /// Navigation over FK_RefundAduit_RefundPaymentStatus, read and written exactly like
        /// RefundIncomeStatu but with its own association and role name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_RefundPaymentStatus", "RefundPaymentStatu")]
        public RefundPaymentStatu RefundPaymentStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPaymentStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPaymentStatus", "RefundPaymentStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPaymentStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPaymentStatus", "RefundPaymentStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RefundPaymentStatu> RefundPaymentStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPaymentStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPaymentStatus", "RefundPaymentStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RefundPaymentStatu>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPaymentStatus", "RefundPaymentStatu", value);
                }
            }
        }

        /// <summary>
        /// Navigation over FK_RefundAduit_RefundPayOutBills; the PayOutBillId Guid above is set
        /// independently by its own setter.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_RefundPayOutBills", "RefundPayOutBill")]
        public RefundPayOutBill RefundPayOutBill
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundPayOutBill").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundPayOutBill").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RefundPayOutBill> RefundPayOutBillReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundPayOutBill");
            }
            set
            {
                // As with the other Reference setters, null is ignored and only a non-null
                // reference is passed on to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundPayOutBill", value);
                }
            }
        }

        /// <summary>
        /// Navigation over FK_RefundAduit_ReturnOrders. ReturnOrderId may be null, and this Value
        /// may be null too when no related order is loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_ReturnOrders", "ReturnOrder")]
        public ReturnOrder ReturnOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "ReturnOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "ReturnOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnOrder> ReturnOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "ReturnOrder", value);
                }
            }
        }

        /// <summary>
        /// The last navigation, over FK_RefundAduit_Warehouses; like the other six, it is kept out
        /// of XML and SOAP output but included in DataContract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "Warehouse").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "Warehouse");
            }
            set
            {
                // Null is ignored here as well, so the only way to drop the warehouse link through
                // this class is to assign null to Warehouse itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_RefundAduit_Warehouses", "Warehouse", value);
                }
            }
        }

        #endregion

    }
}
