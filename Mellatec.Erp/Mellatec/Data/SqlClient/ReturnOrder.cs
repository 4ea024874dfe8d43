/*
 * Defines the ReturnOrder entity that an Entity Framework ObjectContext tracks. Its scalar
 * properties mirror the columns of a return, and its navigation properties reach related rows
 * through the RelationshipManager that EntityObject supplies. Callers build a new order with
 * CreateReturnOrder, which pushes sixteen required values through the public setters. Every scalar
 * setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, and only the key
 * setter skips the work when the value is unchanged. Each reference association has a Value
 * property and an EntityReference wrapper, and each collection association has an EntityCollection
 * that the relationship manager owns.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Entity mapped to the ReturnOrder type of the PelbeRex_DevelopeModel conceptual model. The
    /// attribute names must match the model, because the ObjectContext resolves mappings through
    /// them. IsReference=true makes the data contract serializer keep object identity. Without it,
    /// the back references between this order and its related entities would loop forever during
    /// serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReturnOrder : EntityObject
    {
        /// <summary>
        /// Factory that fills every property the model marks as non-nullable, so a new instance can
        /// be saved without a constraint failure. Nullable columns and relationships are left at
        /// their defaults for the caller to set. A null returnOrderNo, createdByName or
        /// modifiedByName throws here, because those setters reject null.
        /// </summary>
        public static ReturnOrder CreateReturnOrder(long returnOrderId, string returnOrderNo, byte returnOrderStatuId, byte returnOrderTypeId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte returnOrderAuditId, byte deletionStateCode, global::System.Guid uniqueId, int websiteId, int warehouseId, long shopId)
        {
            // Each assignment goes through the public setter rather than the field. This way a
            // detached instance still records the values through the change reporting calls.
            ReturnOrder returnOrder = new ReturnOrder();
            // Whether the key setter reports anything depends on the value passed. A fresh
            // instance already holds 0, so a returnOrderId of 0 matches and the setter does
            // nothing. A returnOrderId of 42 goes through both reports and is stored.
            returnOrder.ReturnOrderId = returnOrderId;
            // A null returnOrderNo throws here, after the key has already been written. The
            // half-filled instance is then lost, because the method never reaches its return.
            returnOrder.ReturnOrderNo = returnOrderNo;
            // The status, type and audit codes arrive as bytes, so each is limited to 0 through
            // 255. The factory does not check that a matching row exists in any related table.
            returnOrder.ReturnOrderStatuId = returnOrderStatuId;
            returnOrder.ReturnOrderTypeId = returnOrderTypeId;
            // createdOn and modifiedOn are stored exactly as passed. The factory neither reads the
            // clock nor compares the two, so a modifiedOn earlier than createdOn goes through
            // unchanged.
            returnOrder.CreatedOn = createdOn;
            returnOrder.CreatedById = createdById;
            // Only null is refused for the two user names, because the false flag in their setters
            // tests for null alone. An empty string is accepted.
            returnOrder.CreatedByName = createdByName;
            returnOrder.ModifiedOn = modifiedOn;
            returnOrder.ModifiedById = modifiedById;
            returnOrder.ModifiedByName = modifiedByName;
            returnOrder.ReturnOrderAuditId = returnOrderAuditId;
            // Here deletionStateCode is a plain byte, while ReturnCustomerFinancialStatu declares
            // its DeletionStateCode as a nullable byte, so the two entities do not use one type
            // for this column.
            returnOrder.DeletionStateCode = deletionStateCode;
            // The Guid comes from the caller; the factory creates none of its own. Two orders
            // built with the same uniqueId therefore store the same value, and nothing here
            // enforces that it is unique.
            returnOrder.UniqueId = uniqueId;
            // The three scope ids set last fill only scalar columns. The factory leaves the
            // FrontWebsite, Warehouse and Shop navigation properties unset, so they read null on
            // the new instance.
            returnOrder.WebsiteId = websiteId;
            returnOrder.WarehouseId = warehouseId;
            returnOrder.ShopId = shopId;
            // The returned instance is attached to no ObjectContext. It reaches the database only
            // after a caller adds it to a context and saves.
            return returnOrder;
        }
        /// <summary>
        /// Backing field for the entity key. The model marks it as the key property, so it
        /// identifies the row for the ObjectContext.
        /// </summary>
        private long _ReturnOrderId;
        /// <summary>
        /// This is the only property in the class whose attribute sets EntityKeyProperty=true, so
        /// ReturnOrderId alone forms the entity key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ReturnOrderId
        {
            get
            {
                return this._ReturnOrderId;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the same value to a
                // tracked entity then stays a no-op instead of being reported as a change to the
                // key. The change tracker does not allow a change to the key of an entity it
                // already tracks.
                if (this._ReturnOrderId != value)
                {
                    // ReportPropertyChanging must run before the field is written, and
                    // ReportPropertyChanged after. The tracker snapshots the original value
                    // between the two calls, so swapping them would lose the original value used
                    // for the update.
                    this.ReportPropertyChanging("ReturnOrderId");
                    // SetValidValue on a non-nullable value type only passes the value through. It
                    // is kept so every setter follows the same reporting pattern.
                    this._ReturnOrderId = StructuralObject.SetValidValue(value, "ReturnOrderId");
                    // The changed report comes last, so anything reacting to it that reads the
                    // getter already sees the new key.
                    this.ReportPropertyChanged("ReturnOrderId");
                }
            }
        }
        /// <summary>
        /// A new instance holds null here. The setter refuses null, so only an order that was built
        /// without the factory, and never had ReturnOrderNo assigned, can still hold null.
        /// </summary>
        private string _ReturnOrderNo;
        /// <summary>
        /// ReturnOrderNo is one of only three strings the model marks as non-nullable; the other
        /// two are CreatedByName and ModifiedByName. Every other string property in this class
        /// accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ReturnOrderNo
        {
            get
            {
                return this._ReturnOrderNo;
            }
            // Unlike the key, non-key setters report a change even when the value is unchanged.
            // Writing the same value again therefore still marks the property as modified.
            set
            {
                // The changing report runs before SetValidValue. When the value is null, the
                // changing notification has already gone out when the exception ends the setter,
                // and the matching changed report never follows.
                this.ReportPropertyChanging("ReturnOrderNo");
                // The false argument makes null invalid. Assigning null throws a constraint error
                // before the field changes, so the order number can never be stored as null
                // through this setter.
                this._ReturnOrderNo = StructuralObject.SetValidValue(value, false, "ReturnOrderNo");
                this.ReportPropertyChanged("ReturnOrderNo");
            }
        }
        /// <summary>
        /// Nullable scalar foreign key column; null means no courier company is set. It sits
        /// alongside the Company navigation property further down.
        /// </summary>
        private Nullable<long> _ReturnExpressCompanyId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReturnExpressCompanyId
        {
            get
            {
                return this._ReturnExpressCompanyId;
            }
            set
            {
                // Assigning null clears the stored company id. This setter does not touch the
                // Company navigation property.
                this.ReportPropertyChanging("ReturnExpressCompanyId");
                // Value types use the SetValidValue overload without a nullability flag, because
                // the Nullable<long> type itself already says whether null is allowed.
                this._ReturnExpressCompanyId = StructuralObject.SetValidValue(value, "ReturnExpressCompanyId");
                this.ReportPropertyChanged("ReturnExpressCompanyId");
            }
        }
        private string _ReturnExpressNo;
        /// <summary>
        /// The tracking number is free text kept apart from ExpressOrderId, and nothing in this
        /// class checks that one corresponds to the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReturnExpressNo
        {
            get
            {
                return this._ReturnExpressNo;
            }
            set
            {
                this.ReportPropertyChanging("ReturnExpressNo");
                // The true argument allows null, matching IsNullable=true on the attribute. The
                // flag and the attribute must agree, or the model and the object will disagree on
                // whether null is legal.
                this._ReturnExpressNo = StructuralObject.SetValidValue(value, true, "ReturnExpressNo");
                this.ReportPropertyChanged("ReturnExpressNo");
            }
        }
        /// <summary>
        /// The receiver name, district, city, address and mobile are all nullable, so an order can
        /// be saved with none of them filled.
        /// </summary>
        private string _ReceiverName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReceiverName
        {
            get
            {
                return this._ReceiverName;
            }
            set
            {
                this.ReportPropertyChanging("ReceiverName");
                // Null is stored as null and an empty string as an empty string. SetValidValue
                // returns the string without trimming or converting it.
                this._ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                this.ReportPropertyChanged("ReceiverName");
            }
        }
        /// <summary>
        /// Nullable identifier stored as a long. It sits beside the District navigation property;
        /// the two are separate members of this class.
        /// </summary>
        private Nullable<long> _ReceiverDistrict;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReceiverDistrict
        {
            get
            {
                return this._ReceiverDistrict;
            }
            set
            {
                // This scalar and the District navigation property are written by separate
                // setters, and the class never copies a value from one to the other.
                this.ReportPropertyChanging("ReceiverDistrict");
                this._ReceiverDistrict = StructuralObject.SetValidValue(value, "ReceiverDistrict");
                this.ReportPropertyChanged("ReceiverDistrict");
            }
        }
        private Nullable<long> _ReceiverCityId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReceiverCityId
        {
            get
            {
                return this._ReceiverCityId;
            }
            set
            {
                // Writing this id does not load or attach a City entity, and assigning the City
                // property does not write this field. The two can therefore hold unrelated values
                // until a caller sets both.
                this.ReportPropertyChanging("ReceiverCityId");
                this._ReceiverCityId = StructuralObject.SetValidValue(value, "ReceiverCityId");
                this.ReportPropertyChanged("ReceiverCityId");
            }
        }
        private string _ReceiverAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReceiverAddress
        {
            get
            {
                return this._ReceiverAddress;
            }
            set
            {
                // The address is kept as a single string. District and city are held in their own
                // id properties and are not parsed out of this text.
                this.ReportPropertyChanging("ReceiverAddress");
                this._ReceiverAddress = StructuralObject.SetValidValue(value, true, "ReceiverAddress");
                this.ReportPropertyChanged("ReceiverAddress");
            }
        }
        private string _ReceiverMobile;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReceiverMobile
        {
            get
            {
                return this._ReceiverMobile;
            }
            set
            {
                // The mobile number is stored as free text with no format check, so any string,
                // including one with spaces or letters, is kept exactly as given.
                this.ReportPropertyChanging("ReceiverMobile");
                this._ReceiverMobile = StructuralObject.SetValidValue(value, true, "ReceiverMobile");
                this.ReportPropertyChanged("ReceiverMobile");
            }
        }
        /// <summary>
        /// Nullable byte code. Null means no pay mode has been recorded for the return freight.
        /// </summary>
        private Nullable<byte> _ReturnFreightPayModeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> ReturnFreightPayModeId
        {
            get
            {
                return this._ReturnFreightPayModeId;
            }
            set
            {
                // This setter accepts null or any byte from 0 to 255 and leaves the
                // ReturnFreightPayMode reference as it is.
                this.ReportPropertyChanging("ReturnFreightPayModeId");
                this._ReturnFreightPayModeId = StructuralObject.SetValidValue(value, "ReturnFreightPayModeId");
                this.ReportPropertyChanged("ReturnFreightPayModeId");
            }
        }
        /// <summary>
        /// Nullable decimal amount. Null is distinct from zero: null means no amount was recorded,
        /// while 0 is a recorded zero amount.
        /// </summary>
        private Nullable<decimal> _FreightAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FreightAmount
        {
            get
            {
                return this._FreightAmount;
            }
            set
            {
                this.ReportPropertyChanging("FreightAmount");
                // The amount is stored as passed, with no rounding to a currency scale and no sign
                // check in this class. A value such as -5.00 is therefore accepted.
                this._FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                this.ReportPropertyChanged("FreightAmount");
            }
        }
        /// <summary>
        /// Non-nullable byte, so the value range is 0 to 255. The default of 0 is stored if the
        /// caller never sets it outside the factory.
        /// </summary>
        private byte _ReturnOrderStatuId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ReturnOrderStatuId
        {
            get
            {
                return this._ReturnOrderStatuId;
            }
            set
            {
                this.ReportPropertyChanging("ReturnOrderStatuId");
                // Any byte replaces the current status without a transition check, so moving from
                // one code to any other, including back to an earlier one, is allowed by this
                // setter.
                this._ReturnOrderStatuId = StructuralObject.SetValidValue(value, "ReturnOrderStatuId");
                this.ReportPropertyChanged("ReturnOrderStatuId");
            }
        }
        /// <summary>
        /// Financial status codes are nullable, unlike ReturnOrderStatuId. A return can exist
        /// before any financial status is assigned.
        /// </summary>
        private Nullable<byte> _ReturnFinancialStatuId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> ReturnFinancialStatuId
        {
            get
            {
                return this._ReturnFinancialStatuId;
            }
            set
            {
                // This nullable code can be set back to null at any time, and nothing here ties
                // its value to ReturnOrderStatuId.
                this.ReportPropertyChanging("ReturnFinancialStatuId");
                this._ReturnFinancialStatuId = StructuralObject.SetValidValue(value, "ReturnFinancialStatuId");
                this.ReportPropertyChanged("ReturnFinancialStatuId");
            }
        }
        private Nullable<byte> _ReturnCustomerFinancialStatuId;
        /// <summary>
        /// Its nullable byte type matches the byte ID key of ReturnCustomerFinancialStatu. That
        /// entity is reached through the ReturnCustomerFinancialStatu navigation property, and its
        /// ReturnOrders collection names the same association from the other side.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> ReturnCustomerFinancialStatuId
        {
            get
            {
                return this._ReturnCustomerFinancialStatuId;
            }
            set
            {
                this.ReportPropertyChanging("ReturnCustomerFinancialStatuId");
                this._ReturnCustomerFinancialStatuId = StructuralObject.SetValidValue(value, "ReturnCustomerFinancialStatuId");
                this.ReportPropertyChanged("ReturnCustomerFinancialStatuId");
            }
        }
        /// <summary>
        /// Holds 0 on a new instance until the factory or a caller assigns a type. Like the status,
        /// it cannot be null.
        /// </summary>
        private byte _ReturnOrderTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ReturnOrderTypeId
        {
            get
            {
                return this._ReturnOrderTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ReturnOrderTypeId");
                this._ReturnOrderTypeId = StructuralObject.SetValidValue(value, "ReturnOrderTypeId");
                this.ReportPropertyChanged("ReturnOrderTypeId");
            }
        }
        private Nullable<long> _ExpressOrderId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExpressOrderId
        {
            get
            {
                return this._ExpressOrderId;
            }
            set
            {
                // This optional id is written alone. The ExpressOrder navigation property and its
                // ExpressOrderReference are left as they are.
                this.ReportPropertyChanging("ExpressOrderId");
                this._ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                this.ReportPropertyChanged("ExpressOrderId");
            }
        }
        /// <summary>
        /// Non-nullable DateTime. If it is never assigned, it holds DateTime.MinValue, which some
        /// database date types cannot store.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // The DateTime is stored with whatever Kind it carries, because no conversion
                // between local and universal time happens here.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private long _CreatedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                // CreatedById and CreatedByName are written by separate setters, so nothing checks
                // that the name belongs to the id.
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private string _CreatedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // Creator name is required: the false flag rejects null, just as for
                // ReturnOrderNo.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.DateTime _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                // No other setter updates ModifiedOn when a property changes, so editing the order
                // leaves this timestamp where it was unless the caller sets it too.
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private long _ModifiedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // Like ModifiedOn, this id changes only when assigned directly; the rest of the
                // class never refreshes it on edit.
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private string _ModifiedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // Modifier name is required and rejects null in the same way, so every
                // modification must carry a name.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// Non-nullable byte audit code, set by the factory. The related audit timestamp, name and
        /// id below are all nullable and can stay empty until an audit happens.
        /// </summary>
        private byte _ReturnOrderAuditId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ReturnOrderAuditId
        {
            get
            {
                return this._ReturnOrderAuditId;
            }
            set
            {
                // Changing the audit code leaves AduitedOn, AduitedByName and AduitedById
                // untouched, so keeping the four consistent is up to the caller.
                this.ReportPropertyChanging("ReturnOrderAuditId");
                this._ReturnOrderAuditId = StructuralObject.SetValidValue(value, "ReturnOrderAuditId");
                this.ReportPropertyChanged("ReturnOrderAuditId");
            }
        }
        private Nullable<global::System.DateTime> _AduitedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AduitedOn
        {
            get
            {
                return this._AduitedOn;
            }
            set
            {
                // Null means no audit time is recorded. Setting a time does not also fill the
                // auditor's id or name.
                this.ReportPropertyChanging("AduitedOn");
                this._AduitedOn = StructuralObject.SetValidValue(value, "AduitedOn");
                this.ReportPropertyChanged("AduitedOn");
            }
        }
        private string _AduitedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AduitedByName
        {
            get
            {
                return this._AduitedByName;
            }
            set
            {
                this.ReportPropertyChanging("AduitedByName");
                this._AduitedByName = StructuralObject.SetValidValue(value, true, "AduitedByName");
                this.ReportPropertyChanged("AduitedByName");
            }
        }
        private Nullable<long> _AduitedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AduitedById
        {
            get
            {
                return this._AduitedById;
            }
            set
            {
                // Unlike the required CreatedById and ModifiedById, this id allows null, so an
                // order can carry an audit code with no auditor id.
                this.ReportPropertyChanging("AduitedById");
                this._AduitedById = StructuralObject.SetValidValue(value, "AduitedById");
                this.ReportPropertyChanged("AduitedById");
            }
        }
        /// <summary>
        /// Non-nullable byte deletion state. The factory requires it, so every new order starts
        /// with an explicit value.
        /// </summary>
        private byte _DeletionStateCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                // The setter only writes the code. It does not remove the row or detach the
                // entity, so the code that reads the value decides what each value means.
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Non-nullable Guid, separate from the long key. If it is never assigned, it holds
        /// Guid.Empty.
        /// </summary>
        private global::System.Guid _UniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // UniqueId is not the key, so on a tracked order it can be reassigned and is
                // reported as modified. A change to ReturnOrderId would be rejected.
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<long> _RefundAccountId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> RefundAccountId
        {
            get
            {
                return this._RefundAccountId;
            }
            set
            {
                // This id and the MallPayAccount navigation property each have their own setter.
                // Setting one does not set the other.
                this.ReportPropertyChanging("RefundAccountId");
                this._RefundAccountId = StructuralObject.SetValidValue(value, "RefundAccountId");
                this.ReportPropertyChanged("RefundAccountId");
            }
        }
        private Nullable<global::System.DateTime> _RefundArrivedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RefundArrivedOn
        {
            get
            {
                return this._RefundArrivedOn;
            }
            set
            {
                // Setting the arrival date does not set ActualArrivedAmount, so a date can be
                // recorded without an amount and an amount without a date.
                this.ReportPropertyChanging("RefundArrivedOn");
                this._RefundArrivedOn = StructuralObject.SetValidValue(value, "RefundArrivedOn");
                this.ReportPropertyChanged("RefundArrivedOn");
            }
        }
        /// <summary>
        /// Refund amounts are nullable decimals and are stored independently. This class performs
        /// no arithmetic or consistency check between NegotiatedAmount, ShouldRefundAmount and
        /// ActualArrivedAmount.
        /// </summary>
        private Nullable<decimal> _NegotiatedAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NegotiatedAmount
        {
            get
            {
                return this._NegotiatedAmount;
            }
            set
            {
                this.ReportPropertyChanging("NegotiatedAmount");
                this._NegotiatedAmount = StructuralObject.SetValidValue(value, "NegotiatedAmount");
                this.ReportPropertyChanged("NegotiatedAmount");
            }
        }
        private Nullable<decimal> _ShouldRefundAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ShouldRefundAmount
        {
            get
            {
                return this._ShouldRefundAmount;
            }
            set
            {
                this.ReportPropertyChanging("ShouldRefundAmount");
                this._ShouldRefundAmount = StructuralObject.SetValidValue(value, "ShouldRefundAmount");
                this.ReportPropertyChanged("ShouldRefundAmount");
            }
        }
        /// <summary>
        /// WebsiteId and WarehouseId are int, while ShopId and other ids are long. Values passed in
        /// must fit the declared type of each column.
        /// </summary>
        private int _WebsiteId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get
            {
                return this._WebsiteId;
            }
            set
            {
                // WebsiteId cannot be null, so 0 is stored when no site is given. The FrontWebsite
                // reference is assigned separately.
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
            }
        }
        private string _CustomerCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return this._CustomerCode;
            }
            set
            {
                // The customer code is optional free text, and this class performs no format or
                // length check on it.
                this.ReportPropertyChanging("CustomerCode");
                this._CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }
        private int _WarehouseId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WarehouseId
        {
            get
            {
                return this._WarehouseId;
            }
            set
            {
                // This setter changes only the scalar; a Warehouse entity already linked through
                // the Warehouse property stays linked.
                this.ReportPropertyChanging("WarehouseId");
                this._WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                this.ReportPropertyChanged("WarehouseId");
            }
        }
        private string _CustomerOrderNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerOrderNo
        {
            get
            {
                return this._CustomerOrderNo;
            }
            set
            {
                // The customer's own order number is optional text with no link to any entity in
                // this class.
                this.ReportPropertyChanging("CustomerOrderNo");
                this._CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                this.ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private Nullable<long> _PurchaseOrderId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> PurchaseOrderId
        {
            get
            {
                return this._PurchaseOrderId;
            }
            set
            {
                // PurchaseOrderId and PurchaseOrderNo are stored separately, and neither is filled
                // from the PurchaseOrder navigation property.
                this.ReportPropertyChanging("PurchaseOrderId");
                this._PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                this.ReportPropertyChanged("PurchaseOrderId");
            }
        }
        private string _PurchaseOrderNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PurchaseOrderNo
        {
            get
            {
                return this._PurchaseOrderNo;
            }
            set
            {
                this.ReportPropertyChanging("PurchaseOrderNo");
                this._PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                this.ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        private long _ShopId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ShopId
        {
            get
            {
                return this._ShopId;
            }
            set
            {
                // ShopId is required. Changing it here does not re-point the Shop reference, which
                // has its own setter.
                this.ReportPropertyChanging("ShopId");
                this._ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private string _ShopName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShopName
        {
            get
            {
                return this._ShopName;
            }
            set
            {
                // ShopName is optional text beside the required ShopId, and this class does not
                // fill it from the Shop entity.
                this.ReportPropertyChanging("ShopName");
                this._ShopName = StructuralObject.SetValidValue(value, true, "ShopName");
                this.ReportPropertyChanged("ShopName");
            }
        }
        private Nullable<decimal> _ActualArrivedAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ActualArrivedAmount
        {
            get
            {
                return this._ActualArrivedAmount;
            }
            set
            {
                // The actual arrived amount is independent of RefundArrivedOn and of the other two
                // refund amounts. For example, 80.00 can be stored against a ShouldRefundAmount of
                // 100.00 without any error.
                this.ReportPropertyChanging("ActualArrivedAmount");
                this._ActualArrivedAmount = StructuralObject.SetValidValue(value, "ActualArrivedAmount");
                this.ReportPropertyChanged("ActualArrivedAmount");
            }
        }
        private string _Remark;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                // The remark is free text, and null is allowed.
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// The Changed* trio is nullable and separate from the required Modified* trio. Both sets
        /// can be filled independently.
        /// </summary>
        private Nullable<long> _ChangedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ChangedById
        {
            get
            {
                return this._ChangedById;
            }
            set
            {
                // Setting ChangedById leaves ModifiedById as it is, so the Changed and Modified
                // values can name different users.
                this.ReportPropertyChanging("ChangedById");
                this._ChangedById = StructuralObject.SetValidValue(value, "ChangedById");
                this.ReportPropertyChanged("ChangedById");
            }
        }
        private string _ChangedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ChangedByName
        {
            get
            {
                return this._ChangedByName;
            }
            set
            {
                this.ReportPropertyChanging("ChangedByName");
                this._ChangedByName = StructuralObject.SetValidValue(value, true, "ChangedByName");
                this.ReportPropertyChanged("ChangedByName");
            }
        }
        private Nullable<global::System.DateTime> _ChangedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChangedOn
        {
            get
            {
                return this._ChangedOn;
            }
            set
            {
                // ChangedOn is independent of the required ModifiedOn. It can stay null while
                // ModifiedOn holds a value.
                this.ReportPropertyChanging("ChangedOn");
                this._ChangedOn = StructuralObject.SetValidValue(value, "ChangedOn");
                this.ReportPropertyChanged("ChangedOn");
            }
        }
        /// <summary>
        /// Collection navigation properties are excluded from XML and SOAP serialization, which
        /// cannot handle the cyclic graph. They remain data members for the reference-preserving
        /// data contract serializer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ReturnOrders", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                // The collection comes from the RelationshipManager, which creates it on first
                // access. The getter therefore never returns null, even on a detached entity.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ExpressFreightRecord");
            }
            set
            {
                // Null is ignored so a deserializer assigning null cannot clear the relationship.
                // A non-null collection is handed to InitializeRelatedCollection, which the Entity
                // Framework accepts only while it can still take over that collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ExpressFreightRecord", value);
                }
            }
        }

        /// <summary>
        /// Refund audit records belonging to this order, exposed through the
        /// FK_RefundAduit_ReturnOrders association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_ReturnOrders", "RefundAduit")]
        public EntityCollection<RefundAduit> RefundAduits
        {
            get
            {
                // The first argument joins the model namespace and the association name from the
                // attribute with a dot. The second, RefundAduit, is the role name of the far end.
                // Adding an item to the returned collection links that item to this order through
                // the association.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "RefundAduit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_ReturnOrders", "RefundAduit", value);
                }
            }
        }

        /// <summary>
        /// The getter returns the Value of the related reference. It is null when the city is not
        /// loaded or not set; reading it does not query the database.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Cities", "City")]
        public City City
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "City").Value;
            }
            // Setting Value changes the relationship through the RelationshipManager. Assigning
            // null removes the link to the city.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "City").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference wrapper is hidden from designers by Browsable(false). It exposes
        /// Load and IsLoaded for explicit loading of the related city.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> CityReference
        {
            get
            {
                // City and CityReference both read this same EntityReference. After
                // CityReference.Load() has run, the City getter returns the loaded entity.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "City");
            }
            set
            {
                // Null is skipped, as in the collection setters. Otherwise the reference is
                // initialized from the deserialized wrapper, and the Entity Framework refuses this
                // once the reference is already in use by a tracked entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnOrders_Cities", "City", value);
                }
            }
        }

        /// <summary>
        /// Link to the courier company through FK_ReturnOrders_Companies. It sits beside the
        /// ReturnExpressCompanyId scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Companies", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "Company").Value;
            }
            // Assigning a Company links the entity through the relationship manager.
            // ReturnExpressCompanyId is a separate property, and this setter does not write it.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "Company").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // The association name FK_ReturnOrders_Companies and the role Company appear in
                // four accessors, the getter and setter of Company and of CompanyReference. All
                // four must stay identical, or one accessor resolves a different relationship.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "Company", value);
                }
            }
        }

        /// <summary>
        /// Link to the district through FK_ReturnOrders_Districts, alongside the ReceiverDistrict
        /// scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Districts", "District")]
        public District District
        {
            get
            {
                // Returns the district linked in memory or null. The ReceiverDistrict scalar is
                // not consulted.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnOrders_Districts", "District").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnOrders_Districts", "District").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> DistrictReference
        {
            get
            {
                // The wrapper's Load fetches the linked district from the database explicitly, and
                // IsLoaded reports whether that has happened.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnOrders_Districts", "District");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnOrders_Districts", "District", value);
                }
            }
        }

        /// <summary>
        /// Navigation and reference members below follow the same pattern. Value reads and writes
        /// the link, while the *Reference wrapper supports loading and ignores null assignment.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnCustomerFinancialStatus", "ReturnCustomerFinancialStatu")]
        public ReturnCustomerFinancialStatu ReturnCustomerFinancialStatu
        {
            // This is the single-entity end of the association whose collection end is
            // ReturnCustomerFinancialStatu.ReturnOrders. Both ends pass the same association and
            // role names to the relationship manager, which relates them as two views of one link.
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnCustomerFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnCustomerFinancialStatus", "ReturnCustomerFinancialStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnCustomerFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnCustomerFinancialStatus", "ReturnCustomerFinancialStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnCustomerFinancialStatu> ReturnCustomerFinancialStatuReference
        {
            get
            {
                // ReturnCustomerFinancialStatuId is a separate scalar. Loading or assigning
                // through this wrapper does not write that property.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnCustomerFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnCustomerFinancialStatus", "ReturnCustomerFinancialStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnCustomerFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnCustomerFinancialStatus", "ReturnCustomerFinancialStatu", value);
                }
            }
        }

        /// <summary>
        /// The financial status pair follows the same Value-and-wrapper pattern under the
        /// association FK_ReturnOrders_ReturnFinancialStatus and the role ReturnFinancialStatu.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnFinancialStatus", "ReturnFinancialStatu")]
        public ReturnFinancialStatu ReturnFinancialStatu
        {
            get
            {
                // Returns null when no financial status is linked or loaded, even if
                // ReturnFinancialStatuId holds a code.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnFinancialStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnFinancialStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnFinancialStatu> ReturnFinancialStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnFinancialStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnFinancialStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnFinancialStatu", value);
                }
            }
        }

        /// <summary>
        /// The freight pay mode pair uses the association FK_ReturnOrders_ReturnFreightPayMode. Its
        /// role and type names match, so both string arguments read ReturnFreightPayMode.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnFreightPayMode", "ReturnFreightPayMode")]
        public ReturnFreightPayMode ReturnFreightPayMode
        {
            get
            {
                // A linked pay mode and the ReturnFreightPayModeId code are read from different
                // places. This getter reads only the relationship.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnFreightPayMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnFreightPayMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnFreightPayMode> ReturnFreightPayModeReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnFreightPayMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnFreightPayMode", value);
                }
            }
        }

        /// <summary>
        /// The audit status pair uses FK_ReturnOrders_ReturnOrderAuditStatus with the role
        /// ReturnOrderAuditStatu, which sits beside the required ReturnOrderAuditId scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnOrderAuditStatus", "ReturnOrderAuditStatu")]
        public ReturnOrderAuditStatu ReturnOrderAuditStatu
        {
            get
            {
                // Reading this property does not load the audit status. It returns what the
                // relationship already holds, which can be null even though ReturnOrderAuditId
                // always holds a byte.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderAuditStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderAuditStatus", "ReturnOrderAuditStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderAuditStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderAuditStatus", "ReturnOrderAuditStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnOrderAuditStatu> ReturnOrderAuditStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderAuditStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderAuditStatus", "ReturnOrderAuditStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnOrderAuditStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderAuditStatus", "ReturnOrderAuditStatu", value);
                }
            }
        }

        /// <summary>
        /// Link to the status entity through FK_ReturnOrders_ReturnOrderStatus. ReturnOrderStatuId
        /// is a separate scalar member of this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnOrderStatus", "ReturnOrderStatu")]
        public ReturnOrderStatu ReturnOrderStatu
        {
            // A new order from the factory has ReturnOrderStatuId set but this property still
            // null, because the factory never assigns the navigation property.
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrderStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrderStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnOrderStatu> ReturnOrderStatuReference
        {
            get
            {
                // Load on this wrapper is the explicit way to fill ReturnOrderStatu for an order
                // queried without its status.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrderStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnOrderStatu>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrderStatu", value);
                }
            }
        }

        /// <summary>
        /// The order type pair uses FK_ReturnOrders_ReturnOrderTypes with the role ReturnOrderType,
        /// next to the required ReturnOrderTypeId scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnOrderTypes", "ReturnOrderType")]
        public ReturnOrderType ReturnOrderType
        {
            get
            {
                // An EntityReference holds at most one entity, so this getter yields a single type
                // or null.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderType>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderTypes", "ReturnOrderType").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderType>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderTypes", "ReturnOrderType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnOrderType> ReturnOrderTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ReturnOrderType>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderTypes", "ReturnOrderType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ReturnOrderType>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderTypes", "ReturnOrderType", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                // Shop stays null on a freshly created order, since the factory sets only ShopId.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "Shop").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "Shop").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                // The wrapper exposes Load and IsLoaded for the shop. Assigning null to
                // ShopReference changes nothing, while assigning null to Shop clears the link.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "Shop");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "Shop", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // Assigning a warehouse replaces any previous one, because the reference holds a
                // single entity. Null removes the link, and WarehouseId keeps its value either
                // way.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "Warehouse").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "Warehouse");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ReturnOrders_Warehouses", "Warehouse", value);
                }
            }
        }

        /// <summary>
        /// Website link through FK_ReturnOrders_FrontWebsites. The scalar WebsiteId is declared as
        /// int.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // Returns the linked website or null. WebsiteId is not read, so the two can
                // disagree until both are set.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "FrontWebsite").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                // The association FK_ReturnOrders_FrontWebsites and the role FrontWebsite must
                // match the strings in the FrontWebsite property exactly, or the two accessors
                // address different relationships.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "FrontWebsite");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "FrontWebsite", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ExpressOrders", "ExpressOrder")]
        public ExpressOrder ExpressOrder
        {
            get
            {
                // The express order link is optional on the scalar side as well, since
                // ExpressOrderId is nullable. Null here and null there both mean no express order.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ExpressOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ExpressOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressOrder> ExpressOrderReference
        {
            get
            {
                // Load on this wrapper fetches the express order from the database explicitly;
                // until then, the getter above may return null.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ExpressOrder", value);
                }
            }
        }

        /// <summary>
        /// Pay account link through FK_ReturnOrders_MallPayAccounts, alongside the RefundAccountId
        /// scalar.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_MallPayAccounts", "MallPayAccount")]
        public MallPayAccount MallPayAccount
        {
            get
            {
                // Returns the linked pay account or null. RefundAccountId is a separate scalar and
                // is not read here.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "MallPayAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "MallPayAccount").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MallPayAccount> MallPayAccountReference
        {
            get
            {
                // A non-null wrapper handed to this setter becomes the reference for the pay
                // account association. Null is ignored, so the current wrapper stays in place.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "MallPayAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MallPayAccount>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "MallPayAccount", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_PurchaseOrders", "PurchaseOrder")]
        public PurchaseOrder PurchaseOrder
        {
            get
            {
                // The purchase order link is independent of the PurchaseOrderId and
                // PurchaseOrderNo scalars, and this setter writes neither of them.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "PurchaseOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "PurchaseOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseOrder> PurchaseOrderReference
        {
            get
            {
                // This is the last reference pair. Like the others, its getter never returns null,
                // while the PurchaseOrder getter returns null when nothing is linked.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_PurchaseOrders", "PurchaseOrder", value);
                }
            }
        }

        /// <summary>
        /// Line items of the return order, exposed through FK_ReturnOrderItems_ReturnOrders. Like
        /// the other collections, the getter is created on demand and never null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_ReturnOrders", "ReturnOrderItem")]
        public EntityCollection<ReturnOrderItem> ReturnOrderItems
        {
            get
            {
                // Load on the returned collection fetches the line items from the database
                // explicitly, and IsLoaded tells whether that has already happened.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrderItem");
            }
            set
            {
                // A null collection from a deserializer is skipped, so the line items already
                // attached stay in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrderItem", value);
                }
            }
        }
    }
}
