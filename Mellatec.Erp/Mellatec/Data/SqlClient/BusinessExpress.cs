/*
 * Models one record keyed by a Guid ExpressId, with customer, creator and modifier ids and names,
 * several byte-sized ids, payment data, a three-line receive address, warehouse ids, amounts and
 * weight. The factory takes every non-nullable column plus ModifiedByName, nineteen values in all,
 * so a new object meets the mapping before insert. Optional text, amounts, dates and warehouse ids
 * stay null. Each setter calls the partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the partial Changed hook, in that order. Only ExpressId checks for an
 * unchanged value first.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BusinessExpress")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BusinessExpress : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BusinessExpress object.
        /// </summary>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="cancelReasonId">Initial value of the CancelReasonId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="expressModeId">Initial value of the ExpressModeId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="expressSourceId">Initial value of the ExpressSourceId property.</param>
        /// <param name="expressStatuId">Initial value of the ExpressStatuId property.</param>
        /// <param name="expressTranTypeId">Initial value of the ExpressTranTypeId property.</param>
        /// <param name="expressTypeId">Initial value of the ExpressTypeId property.</param>
        /// <param name="isNeedSettment">Initial value of the IsNeedSettment property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="payTypeId">Initial value of the PayTypeId property.</param>
        /// <param name="sourceId">Initial value of the SourceId property.</param>
        public static BusinessExpress CreateBusinessExpress(global::System.Guid expressId, global::System.Byte cancelReasonId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.String customerName, global::System.Byte expressModeId, global::System.String expressNo, global::System.Int32 expressSourceId, global::System.Byte expressStatuId, global::System.Byte expressTranTypeId, global::System.Byte expressTypeId, global::System.Boolean isNeedSettment, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 payTypeId, global::System.Byte sourceId)
        {
            // The object starts with every field at its type default. Each argument is then
            // assigned through its setter, so hooks and change reports run once per property in
            // the order listed.
            BusinessExpress businessExpress = new BusinessExpress();
            // The key is set first, so any hook implementation for the later properties already
            // sees the final ExpressId.
            businessExpress.ExpressId = expressId;
            businessExpress.CancelReasonId = cancelReasonId;
            businessExpress.CreatedById = createdById;
            // CreatedByName, CustomerName and ExpressNo are non-nullable strings, so null for any
            // of them makes SetValidValue throw a ConstraintException. The factory then returns
            // nothing, and the partly filled object, which already has its key, CancelReasonId and
            // CreatedById, is discarded.
            businessExpress.CreatedByName = createdByName;
            // The factory does not read the clock, so the caller sets both CreatedOn and
            // ModifiedOn. For example, passing the same instant for both makes a new record look
            // unmodified since creation.
            businessExpress.CreatedOn = createdOn;
            businessExpress.CustomerId = customerId;
            businessExpress.CustomerName = customerName;
            businessExpress.ExpressModeId = expressModeId;
            businessExpress.ExpressNo = expressNo;
            businessExpress.ExpressSourceId = expressSourceId;
            businessExpress.ExpressStatuId = expressStatuId;
            businessExpress.ExpressTranTypeId = expressTranTypeId;
            businessExpress.ExpressTypeId = expressTypeId;
            // IsNeedSettment is a required Boolean, so false is a real stored value here, not an
            // absent one.
            businessExpress.IsNeedSettment = isNeedSettment;
            businessExpress.ModifiedById = modifiedById;
            // ModifiedByName is mapped as nullable, so unlike CreatedByName a null argument here
            // is accepted and stored without error.
            businessExpress.ModifiedByName = modifiedByName;
            businessExpress.ModifiedOn = modifiedOn;
            businessExpress.PayTypeId = payTypeId;
            // Optional columns are not parameters, so CouponNo, FreightAmount, GoodAmount, PayOn,
            // the receive address fields, the warehouse ids and Weight are all null on the
            // returned object.
            businessExpress.SourceId = sourceId;
            return businessExpress;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                // Only the key setter compares before notifying. Reassigning the same Guid leaves
                // the entity and its tracked state untouched.
                if (_ExpressId != value)
                {
                    // The Changing hook sees the proposed Guid while _ExpressId still holds the
                    // old one. An implementation can compare the two or throw to refuse the change
                    // before Entity Framework hears of it.
                    OnExpressIdChanging(value);
                    // For an attached entity not in the Added state, Entity Framework refuses the
                    // key change at this report, before the field is touched. A new, unsaved
                    // object can still take a different key.
                    ReportPropertyChanging("ExpressId");
                    _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                    ReportPropertyChanged("ExpressId");
                    OnExpressIdChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field, written only inside the guard of the ExpressId setter.
        /// </summary>
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CancelReasonId
        {
            get
            {
                return _CancelReasonId;
            }
            set
            {
                // CancelReasonId is a required byte, so a record always carries some value from 0
                // to 255. Unlike the key, writing the same byte again still reports a change and
                // can mark the property modified.
                OnCancelReasonIdChanging(value);
                ReportPropertyChanging("CancelReasonId");
                _CancelReasonId = StructuralObject.SetValidValue(value, "CancelReasonId");
                ReportPropertyChanged("CancelReasonId");
                OnCancelReasonIdChanged();
            }
        }
        private global::System.Byte _CancelReasonId;
        partial void OnCancelReasonIdChanging(global::System.Byte value);
        partial void OnCancelReasonIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CouponNo
        {
            get
            {
                return _CouponNo;
            }
            set
            {
                OnCouponNoChanging(value);
                ReportPropertyChanging("CouponNo");
                // CouponNo may be null. It is not a factory parameter, so new records start
                // without one until a caller assigns it.
                _CouponNo = StructuralObject.SetValidValue(value, true, "CouponNo");
                ReportPropertyChanged("CouponNo");
                OnCouponNoChanged();
            }
        }
        private global::System.String _CouponNo;
        partial void OnCouponNoChanging(global::System.String value);
        partial void OnCouponNoChanged();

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
                // CreatedById is an Int64 with no range or sign check in this setter. Any long
                // value is accepted and reported, and nothing ties it to CreatedByName.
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
                // The false flag makes SetValidValue throw a ConstraintException on null.
                // OnCreatedByNameChanging and ReportPropertyChanging have already run by then, but
                // _CreatedByName keeps its previous value and the code below is skipped.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                // Reached only when SetValidValue succeeded, so this hook never sees a rejected
                // null and always observes a non-null CreatedByName.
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
                // CreatedOn is non-nullable, so an object that was never assigned reads DateTime's
                // default rather than null. This setter does not compare it with ModifiedOn or
                // with the clock.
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
                // CurrencyCode is optional here. This setter enforces no list of allowed codes and
                // no length, and nothing ties it to the amounts below.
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
                // CustomerId is a required Int64. Nothing in this class keeps CustomerId and
                // CustomerName consistent, so changing one leaves the other as it was.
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
                // Same non-null rule as CreatedByName: assigning null throws and keeps the
                // previous CustomerName, after the Changing hook and report have already run.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerRemark
        {
            get
            {
                return _CustomerRemark;
            }
            set
            {
                OnCustomerRemarkChanging(value);
                ReportPropertyChanging("CustomerRemark");
                // CustomerRemark and Remark are independent nullable strings, so setting one never
                // affects the other and either may be null.
                _CustomerRemark = StructuralObject.SetValidValue(value, true, "CustomerRemark");
                ReportPropertyChanged("CustomerRemark");
                OnCustomerRemarkChanged();
            }
        }
        private global::System.String _CustomerRemark;
        partial void OnCustomerRemarkChanging(global::System.String value);
        partial void OnCustomerRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressModeId
        {
            get
            {
                return _ExpressModeId;
            }
            set
            {
                OnExpressModeIdChanging(value);
                ReportPropertyChanging("ExpressModeId");
                // ExpressModeId, ExpressStatuId, ExpressTranTypeId, ExpressTypeId, CancelReasonId
                // and SourceId are all bytes, so each can hold only 0 to 255. A value such as 300
                // cannot be passed without a cast, which would wrap or fail in the caller.
                _ExpressModeId = StructuralObject.SetValidValue(value, "ExpressModeId");
                ReportPropertyChanged("ExpressModeId");
                OnExpressModeIdChanged();
            }
        }
        private global::System.Byte _ExpressModeId;
        partial void OnExpressModeIdChanging(global::System.Byte value);
        partial void OnExpressModeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // ExpressNo is required text. Unlike OrderNo it cannot be null, so every record
                // that passes this setter carries some ExpressNo.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExpressSourceId
        {
            get
            {
                return _ExpressSourceId;
            }
            set
            {
                OnExpressSourceIdChanging(value);
                ReportPropertyChanging("ExpressSourceId");
                // ExpressSourceId is an Int32, wider than the byte-typed SourceId further down.
                // They are separate columns, and nothing here links their values.
                _ExpressSourceId = StructuralObject.SetValidValue(value, "ExpressSourceId");
                ReportPropertyChanged("ExpressSourceId");
                OnExpressSourceIdChanged();
            }
        }
        private global::System.Int32 _ExpressSourceId;
        partial void OnExpressSourceIdChanging(global::System.Int32 value);
        partial void OnExpressSourceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressStatuId
        {
            get
            {
                return _ExpressStatuId;
            }
            set
            {
                OnExpressStatuIdChanging(value);
                ReportPropertyChanging("ExpressStatuId");
                // Each assignment is reported even when the byte is unchanged. Writing the current
                // ExpressStatuId again can therefore still mark the property modified and send it
                // in an update.
                _ExpressStatuId = StructuralObject.SetValidValue(value, "ExpressStatuId");
                ReportPropertyChanged("ExpressStatuId");
                OnExpressStatuIdChanged();
            }
        }
        private global::System.Byte _ExpressStatuId;
        partial void OnExpressStatuIdChanging(global::System.Byte value);
        partial void OnExpressStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressTranTypeId
        {
            get
            {
                return _ExpressTranTypeId;
            }
            set
            {
                OnExpressTranTypeIdChanging(value);
                ReportPropertyChanging("ExpressTranTypeId");
                // Like the other byte ids, ExpressTranTypeId is stored as given. No lookup or
                // range check beyond the byte type happens here.
                _ExpressTranTypeId = StructuralObject.SetValidValue(value, "ExpressTranTypeId");
                ReportPropertyChanged("ExpressTranTypeId");
                OnExpressTranTypeIdChanged();
            }
        }
        private global::System.Byte _ExpressTranTypeId;
        partial void OnExpressTranTypeIdChanging(global::System.Byte value);
        partial void OnExpressTranTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressTypeId
        {
            get
            {
                return _ExpressTypeId;
            }
            set
            {
                OnExpressTypeIdChanging(value);
                ReportPropertyChanging("ExpressTypeId");
                // ExpressTypeId is independent of ExpressTranTypeId and ExpressModeId. Each setter
                // reports only its own property, so changing all three raises three separate
                // change pairs.
                _ExpressTypeId = StructuralObject.SetValidValue(value, "ExpressTypeId");
                ReportPropertyChanged("ExpressTypeId");
                OnExpressTypeIdChanged();
            }
        }
        private global::System.Byte _ExpressTypeId;
        partial void OnExpressTypeIdChanging(global::System.Byte value);
        partial void OnExpressTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FreightAmount
        {
            get
            {
                return _FreightAmount;
            }
            set
            {
                OnFreightAmountChanging(value);
                ReportPropertyChanging("FreightAmount");
                // FreightAmount and GoodAmount are nullable decimals with no relation enforced
                // between them. For example, FreightAmount 12.5 with GoodAmount null is stored as
                // is.
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                ReportPropertyChanged("FreightAmount");
                OnFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _FreightAmount;
        partial void OnFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> GoodAmount
        {
            get
            {
                return _GoodAmount;
            }
            set
            {
                OnGoodAmountChanging(value);
                ReportPropertyChanging("GoodAmount");
                // A null GoodAmount is distinct from 0m. Lifted arithmetic such as GoodAmount +
                // FreightAmount yields null if either is null, so totals must handle that case.
                _GoodAmount = StructuralObject.SetValidValue(value, "GoodAmount");
                ReportPropertyChanged("GoodAmount");
                OnGoodAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _GoodAmount;
        partial void OnGoodAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnGoodAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedSettment
        {
            get
            {
                return _IsNeedSettment;
            }
            set
            {
                OnIsNeedSettmentChanging(value);
                ReportPropertyChanging("IsNeedSettment");
                // A non-nullable Boolean always reads true or false, and an object never assigned
                // reads false.
                _IsNeedSettment = StructuralObject.SetValidValue(value, "IsNeedSettment");
                ReportPropertyChanged("IsNeedSettment");
                OnIsNeedSettmentChanged();
            }
        }
        private global::System.Boolean _IsNeedSettment;
        partial void OnIsNeedSettmentChanging(global::System.Boolean value);
        partial void OnIsNeedSettmentChanged();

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
                // ModifiedById changes only when assigned. No other setter here updates it, so
                // editing CustomerName, for example, leaves ModifiedById as it was.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // ModifiedByName allows null even though the factory takes it as an argument. A
                // null passed there is stored without error, unlike CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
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
                // ModifiedOn is never refreshed by the other setters, so it holds whatever time
                // the caller last wrote, however many other properties have changed since.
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
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // OrderNo is optional text, so a record can exist with no OrderNo. Only ExpressNo
                // is required among the number fields.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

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
                // PayByName and PayOn are both nullable and set independently. Nothing here
                // requires PayOn when PayByName is present, or the reverse.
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
                // PayOn holds null until assigned, unlike CreatedOn, which always has a DateTime.
                // A null PayOn is stored and reported like any other value.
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
        public global::System.Int32 PayTypeId
        {
            get
            {
                return _PayTypeId;
            }
            set
            {
                OnPayTypeIdChanging(value);
                ReportPropertyChanging("PayTypeId");
                // PayTypeId is a required Int32, so it always has a value, even while PayOn and
                // PayByName are still null.
                _PayTypeId = StructuralObject.SetValidValue(value, "PayTypeId");
                ReportPropertyChanged("PayTypeId");
                OnPayTypeIdChanged();
            }
        }
        private global::System.Int32 _PayTypeId;
        partial void OnPayTypeIdChanging(global::System.Int32 value);
        partial void OnPayTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveAddress
        {
            get
            {
                return _ReceiveAddress;
            }
            set
            {
                OnReceiveAddressChanging(value);
                ReportPropertyChanging("ReceiveAddress");
                // ReceiveAddress, ReceiveAddress2 and ReceiveAddress3 are three separate nullable
                // strings. Each is set and reported on its own, so updating all three raises three
                // change pairs.
                _ReceiveAddress = StructuralObject.SetValidValue(value, true, "ReceiveAddress");
                ReportPropertyChanged("ReceiveAddress");
                OnReceiveAddressChanged();
            }
        }
        private global::System.String _ReceiveAddress;
        partial void OnReceiveAddressChanging(global::System.String value);
        partial void OnReceiveAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveAddress2
        {
            get
            {
                return _ReceiveAddress2;
            }
            set
            {
                OnReceiveAddress2Changing(value);
                ReportPropertyChanging("ReceiveAddress2");
                // ReceiveAddress2 can be filled while ReceiveAddress is null. The setters impose
                // no order among the three lines.
                _ReceiveAddress2 = StructuralObject.SetValidValue(value, true, "ReceiveAddress2");
                ReportPropertyChanged("ReceiveAddress2");
                OnReceiveAddress2Changed();
            }
        }
        private global::System.String _ReceiveAddress2;
        partial void OnReceiveAddress2Changing(global::System.String value);
        partial void OnReceiveAddress2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveAddress3
        {
            get
            {
                return _ReceiveAddress3;
            }
            set
            {
                OnReceiveAddress3Changing(value);
                ReportPropertyChanging("ReceiveAddress3");
                _ReceiveAddress3 = StructuralObject.SetValidValue(value, true, "ReceiveAddress3");
                ReportPropertyChanged("ReceiveAddress3");
                OnReceiveAddress3Changed();
            }
        }
        private global::System.String _ReceiveAddress3;
        partial void OnReceiveAddress3Changing(global::System.String value);
        partial void OnReceiveAddress3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveCityName
        {
            get
            {
                return _ReceiveCityName;
            }
            set
            {
                OnReceiveCityNameChanging(value);
                ReportPropertyChanging("ReceiveCityName");
                // City, district, state or province name and country code are independent nullable
                // strings, with no cross-check between them in this class.
                _ReceiveCityName = StructuralObject.SetValidValue(value, true, "ReceiveCityName");
                ReportPropertyChanged("ReceiveCityName");
                OnReceiveCityNameChanged();
            }
        }
        private global::System.String _ReceiveCityName;
        partial void OnReceiveCityNameChanging(global::System.String value);
        partial void OnReceiveCityNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveCountryCode
        {
            get
            {
                return _ReceiveCountryCode;
            }
            set
            {
                OnReceiveCountryCodeChanging(value);
                ReportPropertyChanging("ReceiveCountryCode");
                // ReceiveCountryCode is stored as given. This setter checks no format or length,
                // only that null is permitted.
                _ReceiveCountryCode = StructuralObject.SetValidValue(value, true, "ReceiveCountryCode");
                ReportPropertyChanged("ReceiveCountryCode");
                OnReceiveCountryCodeChanged();
            }
        }
        private global::System.String _ReceiveCountryCode;
        partial void OnReceiveCountryCodeChanging(global::System.String value);
        partial void OnReceiveCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveDistrictName
        {
            get
            {
                return _ReceiveDistrictName;
            }
            set
            {
                OnReceiveDistrictNameChanging(value);
                ReportPropertyChanging("ReceiveDistrictName");
                _ReceiveDistrictName = StructuralObject.SetValidValue(value, true, "ReceiveDistrictName");
                ReportPropertyChanged("ReceiveDistrictName");
                OnReceiveDistrictNameChanged();
            }
        }
        private global::System.String _ReceiveDistrictName;
        partial void OnReceiveDistrictNameChanging(global::System.String value);
        partial void OnReceiveDistrictNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveStateOrProvinceName
        {
            get
            {
                return _ReceiveStateOrProvinceName;
            }
            set
            {
                OnReceiveStateOrProvinceNameChanging(value);
                ReportPropertyChanging("ReceiveStateOrProvinceName");
                _ReceiveStateOrProvinceName = StructuralObject.SetValidValue(value, true, "ReceiveStateOrProvinceName");
                ReportPropertyChanged("ReceiveStateOrProvinceName");
                OnReceiveStateOrProvinceNameChanged();
            }
        }
        private global::System.String _ReceiveStateOrProvinceName;
        partial void OnReceiveStateOrProvinceNameChanging(global::System.String value);
        partial void OnReceiveStateOrProvinceNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiveTel
        {
            get
            {
                return _ReceiveTel;
            }
            set
            {
                OnReceiveTelChanging(value);
                ReportPropertyChanging("ReceiveTel");
                // ReceiveTel may be null and is kept as text, so its format is not checked here.
                _ReceiveTel = StructuralObject.SetValidValue(value, true, "ReceiveTel");
                ReportPropertyChanged("ReceiveTel");
                OnReceiveTelChanged();
            }
        }
        private global::System.String _ReceiveTel;
        partial void OnReceiveTelChanging(global::System.String value);
        partial void OnReceiveTelChanged();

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
                // Remark accepts null through the true flag and is reported on every write, even
                // when the text is unchanged.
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
        public global::System.Byte SourceId
        {
            get
            {
                return _SourceId;
            }
            set
            {
                OnSourceIdChanging(value);
                ReportPropertyChanging("SourceId");
                // SourceId is a required byte, separate from the Int32 ExpressSourceId. A value
                // above 255 cannot be stored here.
                _SourceId = StructuralObject.SetValidValue(value, "SourceId");
                ReportPropertyChanged("SourceId");
                OnSourceIdChanged();
            }
        }
        private global::System.Byte _SourceId;
        partial void OnSourceIdChanging(global::System.Byte value);
        partial void OnSourceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SynNotifiedOn
        {
            get
            {
                return _SynNotifiedOn;
            }
            set
            {
                OnSynNotifiedOnChanging(value);
                ReportPropertyChanging("SynNotifiedOn");
                // SynNotifiedOn is nullable and changes only when assigned. No setter in this
                // class stamps it, so it stays null on new records.
                _SynNotifiedOn = StructuralObject.SetValidValue(value, "SynNotifiedOn");
                ReportPropertyChanged("SynNotifiedOn");
                OnSynNotifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SynNotifiedOn;
        partial void OnSynNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSynNotifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId and WarehouseId are independent nullable Int32 values. Nothing
                // here forbids them from being equal or requires either one.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VerificationCode
        {
            get
            {
                return _VerificationCode;
            }
            set
            {
                OnVerificationCodeChanging(value);
                ReportPropertyChanging("VerificationCode");
                // VerificationCode is plain nullable text stored as given. This class checks
                // nothing about it beyond allowing null.
                _VerificationCode = StructuralObject.SetValidValue(value, true, "VerificationCode");
                ReportPropertyChanged("VerificationCode");
                OnVerificationCodeChanged();
            }
        }
        private global::System.String _VerificationCode;
        partial void OnVerificationCodeChanging(global::System.String value);
        partial void OnVerificationCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // A null WarehouseId is distinct from any warehouse number. For example,
                // WarehouseId null with TargetWarehouseId 3 is a valid combination here.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // Weight is a nullable decimal. This setter applies no unit or range rule, so
                // negative values and zero are accepted as well.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        #endregion

    }
}
