/*
 * Maps one coupon record of the PelbeRex_DevelopeModel conceptual model onto an Entity Framework
 * EntityObject that an ObjectContext can track and that DataContract serialization can carry. A
 * static factory fills every non-nullable scalar through the public setters. Each scalar setter
 * follows the same order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The private
 * backing fields are the only state the accessors share. The four navigation properties keep no
 * field and read or write related entities through the RelationshipManager under fixed
 * relationship and role names.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Coupon")]
    public partial class Coupon : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Coupon object.
        /// </summary>
        /// <param name="couponId">Initial value of the CouponId property.</param>
        /// <param name="serialNumber">Initial value of the SerialNumber property.</param>
        /// <param name="securityCode">Initial value of the SecurityCode property.</param>
        /// <param name="discountAmount">Initial value of the DiscountAmount property.</param>
        /// <param name="discountCurrencyCode">Initial value of the DiscountCurrencyCode property.</param>
        /// <param name="frontWebsiteId">Initial value of the FrontWebsiteId property.</param>
        /// <param name="couponTypesId">Initial value of the CouponTypesId property.</param>
        /// <param name="couponStatusId">Initial value of the CouponStatusId property.</param>
        /// <param name="effeectiveDate">Initial value of the EffeectiveDate property.</param>
        /// <param name="expiredOn">Initial value of the ExpiredOn property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Coupon CreateCoupon(global::System.Int64 couponId, global::System.String serialNumber, global::System.String securityCode, global::System.Decimal discountAmount, global::System.String discountCurrencyCode, global::System.Int32 frontWebsiteId, global::System.Byte couponTypesId, global::System.Byte couponStatusId, global::System.DateTime effeectiveDate, global::System.DateTime expiredOn, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.Int64 sortOrder, global::System.Guid uniqueId)
        {
            // Builds the entity detached from any context, so the setters below only validate and
            // run the partial hooks, and no state entry records these writes as modifications.
            // Nullable members such as SalesId, UsedOn, OrderNo and OrderAmount are not touched
            // here and stay null.
            Coupon coupon = new Coupon();
            // Every assignment goes through a public setter rather than a backing field.
            // CouponId's setter skips equal values. With couponId 0 the fresh field already holds
            // 0, so neither OnCouponIdChanging nor OnCouponIdChanged runs. With couponId 7 both
            // hooks run.
            coupon.CouponId = couponId;
            // SerialNumber, SecurityCode, DiscountCurrencyCode and CreatedByName use the string
            // overload of SetValidValue with nullability false. Passing null for any of them
            // throws a ConstraintException from that setter, the method never returns, and the
            // partly filled object is discarded.
            coupon.SerialNumber = serialNumber;
            coupon.SecurityCode = securityCode;
            coupon.DiscountAmount = discountAmount;
            coupon.DiscountCurrencyCode = discountCurrencyCode;
            coupon.FrontWebsiteId = frontWebsiteId;
            coupon.CouponTypesId = couponTypesId;
            coupon.CouponStatusId = couponStatusId;
            // The property name EffeectiveDate also appears as a literal in ReportPropertyChanging
            // and matches the model member through the scalar attribute. Renaming it in one place
            // only would break that match.
            coupon.EffeectiveDate = effeectiveDate;
            coupon.ExpiredOn = expiredOn;
            coupon.CreatedOn = createdOn;
            coupon.CreatedById = createdById;
            coupon.CreatedByName = createdByName;
            coupon.DeletionStateCode = deletionStateCode;
            coupon.SortOrder = sortOrder;
            coupon.UniqueId = uniqueId;
            // The returned object is unattached. It joins change tracking only once it is added to
            // or attached to an ObjectContext.
            return coupon;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CouponId
        {
            // Reads come straight from the backing field and make no tracking call.
            get
            {
                return _CouponId;
            }
            // CouponId is the only member marked EntityKeyProperty=true. On an attached entity,
            // the change tracker rejects an attempt to change a key value.
            set
            {
                // This equality guard turns writing the current key back into a no-op, with no
                // key-change error and no hooks fired. No other scalar setter in this class has
                // such a guard.
                if (_CouponId != value)
                {
                    // The Changing hook runs before tracking is notified and before the field
                    // changes. An implementation therefore sees the old value in _CouponId and the
                    // proposed value as its argument, and it can throw to veto the change.
                    OnCouponIdChanging(value);
                    // ReportPropertyChanging has to come before the assignment so an attached
                    // entity's state entry can keep the original value. The string must equal the
                    // property name exactly.
                    ReportPropertyChanging("CouponId");
                    // For a non-nullable long there is nothing to reject, so SetValidValue returns
                    // the value it is given.
                    _CouponId = StructuralObject.SetValidValue(value, "CouponId");
                    // After the field changes, ReportPropertyChanged marks the member modified on
                    // an attached entity and raises PropertyChanged for data binding.
                    ReportPropertyChanged("CouponId");
                    // The Changed hook runs last, after both notifications, so it observes the
                    // committed value.
                    OnCouponIdChanged();
                }
            }
        }
        /// <summary>
        /// The key's backing field reads 0 on a coupon created with new until a setter or
        /// materialization writes it.
        /// </summary>
        private global::System.Int64 _CouponId;
        /// <summary>
        /// The hook is declared without a body. If no other part of this partial class implements
        /// it, the call in the setter is removed along with its argument, so it costs nothing.
        /// </summary>
        partial void OnCouponIdChanging(global::System.Int64 value);
        partial void OnCouponIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SerialNumber
        {
            get
            {
                // Returns the stored string without any copy or trimming.
                return _SerialNumber;
            }
            // Without an equality guard, writing the same serial number again still reports a
            // change and still runs both hooks.
            set
            {
                OnSerialNumberChanging(value);
                ReportPropertyChanging("SerialNumber");
                // The false flag makes SetValidValue reject null with a ConstraintException. That
                // happens after ReportPropertyChanging has already been raised, so a Changing
                // listener can see a change that never lands. An empty string is accepted, because
                // only null is checked.
                _SerialNumber = StructuralObject.SetValidValue(value, false, "SerialNumber");
                ReportPropertyChanged("SerialNumber");
                OnSerialNumberChanged();
            }
        }
        /// <summary>
        /// Holds null on a coupon created with new until assigned, even though the setter forbids
        /// null. CreateCoupon is what guarantees a value at creation.
        /// </summary>
        private global::System.String _SerialNumber;
        partial void OnSerialNumberChanging(global::System.String value);
        partial void OnSerialNumberChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SecurityCode
        {
            get
            {
                return _SecurityCode;
            }
            set
            {
                // The hook receives the incoming security code before any null check. An
                // implementation can inspect or reject it first.
                OnSecurityCodeChanging(value);
                ReportPropertyChanging("SecurityCode");
                // Like SerialNumber, null throws here but an empty string or any length passes. No
                // format or length rule is applied in this class.
                _SecurityCode = StructuralObject.SetValidValue(value, false, "SecurityCode");
                ReportPropertyChanged("SecurityCode");
                OnSecurityCodeChanged();
            }
        }
        /// <summary>
        /// Non-null only after a setter runs; starts as null on a new object.
        /// </summary>
        private global::System.String _SecurityCode;
        partial void OnSecurityCodeChanging(global::System.String value);
        partial void OnSecurityCodeChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                // No equality check, so assigning the same amount on a tracked coupon still marks
                // the property modified.
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // A decimal needs no null check, and the setter has no range rule. A zero or
                // negative amount is stored as given unless an OnDiscountAmountChanging
                // implementation throws.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a coupon created with new.
        /// </summary>
        private global::System.Decimal _DiscountAmount;
        partial void OnDiscountAmountChanging(global::System.Decimal value);
        partial void OnDiscountAmountChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DiscountCurrencyCode
        {
            get
            {
                return _DiscountCurrencyCode;
            }
            set
            {
                // The currency code string goes to the Changing hook exactly as passed, in any
                // case and any length.
                OnDiscountCurrencyCodeChanging(value);
                ReportPropertyChanging("DiscountCurrencyCode");
                // The false flag rejects null with a ConstraintException. An empty code is still
                // accepted, since only null is checked.
                _DiscountCurrencyCode = StructuralObject.SetValidValue(value, false, "DiscountCurrencyCode");
                ReportPropertyChanged("DiscountCurrencyCode");
                OnDiscountCurrencyCodeChanged();
            }
        }
        private global::System.String _DiscountCurrencyCode;
        partial void OnDiscountCurrencyCodeChanging(global::System.String value);
        partial void OnDiscountCurrencyCodeChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                // The hook sees the new website id before change tracking is told about it.
                OnFrontWebsiteIdChanging(value);
                ReportPropertyChanging("FrontWebsiteId");
                // This setter writes only the scalar. It never touches the FrontWebsite navigation
                // property below, which goes through the RelationshipManager instead.
                _FrontWebsiteId = StructuralObject.SetValidValue(value, "FrontWebsiteId");
                ReportPropertyChanged("FrontWebsiteId");
                OnFrontWebsiteIdChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a new object until assigned.
        /// </summary>
        private global::System.Int32 _FrontWebsiteId;
        partial void OnFrontWebsiteIdChanging(global::System.Int32 value);
        partial void OnFrontWebsiteIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CouponTypesId
        {
            get
            {
                return _CouponTypesId;
            }
            set
            {
                // The property is a byte, so values run from 0 to 255. A caller converting a wider
                // integer with an unchecked cast wraps around: 256 becomes 0 and 300 becomes 44.
                OnCouponTypesIdChanging(value);
                ReportPropertyChanging("CouponTypesId");
                // A byte has no invalid value to reject, so SetValidValue just returns it.
                _CouponTypesId = StructuralObject.SetValidValue(value, "CouponTypesId");
                ReportPropertyChanged("CouponTypesId");
                OnCouponTypesIdChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a coupon created with new.
        /// </summary>
        private global::System.Byte _CouponTypesId;
        partial void OnCouponTypesIdChanging(global::System.Byte value);
        partial void OnCouponTypesIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CouponStatusId
        {
            get
            {
                return _CouponStatusId;
            }
            set
            {
                // Same byte range, 0 to 255, as CouponTypesId. The hook is the only place a
                // narrower set of allowed values could be enforced.
                OnCouponStatusIdChanging(value);
                ReportPropertyChanging("CouponStatusId");
                // Writes only the scalar. The CouponStatu navigation property is read and written
                // through its own relationship calls and is not updated here.
                _CouponStatusId = StructuralObject.SetValidValue(value, "CouponStatusId");
                ReportPropertyChanged("CouponStatusId");
                OnCouponStatusIdChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a new object.
        /// </summary>
        private global::System.Byte _CouponStatusId;
        partial void OnCouponStatusIdChanging(global::System.Byte value);
        partial void OnCouponStatusIdChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // SalesId is Nullable<int>, so the hook can receive null, and clearing the value
                // is a normal case.
                OnSalesIdChanging(value);
                ReportPropertyChanging("SalesId");
                // The nullable overload passes null through, which agrees with IsNullable=true on
                // the attribute.
                _SalesId = StructuralObject.SetValidValue(value, "SalesId");
                ReportPropertyChanged("SalesId");
                OnSalesIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned; CreateCoupon never sets it.
        /// </summary>
        private Nullable<global::System.Int32> _SalesId;
        partial void OnSalesIdChanging(Nullable<global::System.Int32> value);
        partial void OnSalesIdChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // The hook may receive null here, unlike the SerialNumber hooks.
                OnSalesNameChanging(value);
                ReportPropertyChanging("SalesName");
                // The true flag tells SetValidValue that null is allowed. With SerialNumber, the
                // false flag turns null into an exception instead.
                _SalesName = StructuralObject.SetValidValue(value, true, "SalesName");
                ReportPropertyChanged("SalesName");
                OnSalesNameChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon and after CreateCoupon.
        /// </summary>
        private global::System.String _SalesName;
        partial void OnSalesNameChanging(global::System.String value);
        partial void OnSalesNameChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GiveOutById
        {
            get
            {
                return _GiveOutById;
            }
            set
            {
                // The nullable id reaches the hook unchanged, null included.
                OnGiveOutByIdChanging(value);
                ReportPropertyChanging("GiveOutById");
                // Passes any int or null through; no lookup checks that the id exists.
                _GiveOutById = StructuralObject.SetValidValue(value, "GiveOutById");
                ReportPropertyChanged("GiveOutById");
                OnGiveOutByIdChanged();
            }
        }
        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        private Nullable<global::System.Int32> _GiveOutById;
        partial void OnGiveOutByIdChanging(Nullable<global::System.Int32> value);
        partial void OnGiveOutByIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GiveOutByName
        {
            get
            {
                return _GiveOutByName;
            }
            set
            {
                // The hook can see null as a legitimate new value.
                OnGiveOutByNameChanging(value);
                ReportPropertyChanging("GiveOutByName");
                // The true flag permits null; empty strings pass as well.
                _GiveOutByName = StructuralObject.SetValidValue(value, true, "GiveOutByName");
                ReportPropertyChanged("GiveOutByName");
                OnGiveOutByNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _GiveOutByName;
        partial void OnGiveOutByNameChanging(global::System.String value);
        partial void OnGiveOutByNameChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GiveOutOn
        {
            get
            {
                return _GiveOutOn;
            }
            set
            {
                // A nullable DateTime, so the hook sees either a timestamp or null.
                OnGiveOutOnChanging(value);
                ReportPropertyChanging("GiveOutOn");
                // No kind conversion or range check is done; the DateTime is stored with whatever
                // Kind it carries.
                _GiveOutOn = StructuralObject.SetValidValue(value, "GiveOutOn");
                ReportPropertyChanged("GiveOutOn");
                OnGiveOutOnChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon.
        /// </summary>
        private Nullable<global::System.DateTime> _GiveOutOn;
        partial void OnGiveOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnGiveOutOnChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EffeectiveDate
        {
            get
            {
                return _EffeectiveDate;
            }
            set
            {
                // Setting the date still raises the Changing hook and tracking calls even when the
                // value is unchanged.
                OnEffeectiveDateChanging(value);
                ReportPropertyChanging("EffeectiveDate");
                // A non-nullable DateTime. No ordering against ExpiredOn is checked, so an
                // EffeectiveDate later than ExpiredOn is accepted by both setters.
                _EffeectiveDate = StructuralObject.SetValidValue(value, "EffeectiveDate");
                ReportPropertyChanged("EffeectiveDate");
                OnEffeectiveDateChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue on a coupon created with new until it is assigned.
        /// </summary>
        private global::System.DateTime _EffeectiveDate;
        partial void OnEffeectiveDateChanging(global::System.DateTime value);
        partial void OnEffeectiveDateChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpiredOn
        {
            get
            {
                return _ExpiredOn;
            }
            set
            {
                // The hook is the only point in this class where a rule linking ExpiredOn to
                // EffeectiveDate could run before the write.
                OnExpiredOnChanging(value);
                ReportPropertyChanging("ExpiredOn");
                // The value is passed through as given, with no comparison to the current time.
                _ExpiredOn = StructuralObject.SetValidValue(value, "ExpiredOn");
                ReportPropertyChanged("ExpiredOn");
                OnExpiredOnChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned, which CreateCoupon always does.
        /// </summary>
        private global::System.DateTime _ExpiredOn;
        partial void OnExpiredOnChanging(global::System.DateTime value);
        partial void OnExpiredOnChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UsedOn
        {
            get
            {
                return _UsedOn;
            }
            set
            {
                // A nullable timestamp, so clearing it back to null is allowed and goes through
                // the same hooks.
                OnUsedOnChanging(value);
                ReportPropertyChanging("UsedOn");
                // Setting UsedOn does not update UsedByCustomerId or any other used-by member;
                // each must be assigned on its own.
                _UsedOn = StructuralObject.SetValidValue(value, "UsedOn");
                ReportPropertyChanged("UsedOn");
                OnUsedOnChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _UsedOn;
        partial void OnUsedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnUsedOnChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MinRankId
        {
            get
            {
                return _MinRankId;
            }
            set
            {
                // Accepts null or any int. No check ties it to MaxRankId, so MinRankId 5 with
                // MaxRankId 2 is accepted by both setters.
                OnMinRankIdChanging(value);
                ReportPropertyChanging("MinRankId");
                // The nullable overload passes the value, null included, straight through.
                _MinRankId = StructuralObject.SetValidValue(value, "MinRankId");
                ReportPropertyChanged("MinRankId");
                OnMinRankIdChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon.
        /// </summary>
        private Nullable<global::System.Int32> _MinRankId;
        partial void OnMinRankIdChanging(Nullable<global::System.Int32> value);
        partial void OnMinRankIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxRankId
        {
            get
            {
                return _MaxRankId;
            }
            set
            {
                // Validated only by the optional Changing hook; nothing here compares it with
                // MinRankId.
                OnMaxRankIdChanging(value);
                ReportPropertyChanging("MaxRankId");
                // Passes null or any int through unchanged.
                _MaxRankId = StructuralObject.SetValidValue(value, "MaxRankId");
                ReportPropertyChanged("MaxRankId");
                OnMaxRankIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int32> _MaxRankId;
        partial void OnMaxRankIdChanging(Nullable<global::System.Int32> value);
        partial void OnMaxRankIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> OwnerCustomerId
        {
            get
            {
                return _OwnerCustomerId;
            }
            set
            {
                // A nullable long. The hook sees null when ownership is cleared.
                OnOwnerCustomerIdChanging(value);
                ReportPropertyChanging("OwnerCustomerId");
                // Only the scalar changes. The Customer navigation property is not touched by this
                // setter.
                _OwnerCustomerId = StructuralObject.SetValidValue(value, "OwnerCustomerId");
                ReportPropertyChanged("OwnerCustomerId");
                OnOwnerCustomerIdChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon; CreateCoupon leaves it so.
        /// </summary>
        private Nullable<global::System.Int64> _OwnerCustomerId;
        partial void OnOwnerCustomerIdChanging(Nullable<global::System.Int64> value);
        partial void OnOwnerCustomerIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> UsedByCustomerId
        {
            get
            {
                return _UsedByCustomerId;
            }
            set
            {
                // Each assignment runs both hooks, even if the id is unchanged.
                OnUsedByCustomerIdChanging(value);
                ReportPropertyChanging("UsedByCustomerId");
                // Null or any long passes through; no existence check is made.
                _UsedByCustomerId = StructuralObject.SetValidValue(value, "UsedByCustomerId");
                ReportPropertyChanged("UsedByCustomerId");
                OnUsedByCustomerIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int64> _UsedByCustomerId;
        partial void OnUsedByCustomerIdChanging(Nullable<global::System.Int64> value);
        partial void OnUsedByCustomerIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UsedByCustomerCode
        {
            get
            {
                return _UsedByCustomerCode;
            }
            set
            {
                // The hook may receive null, since the column is nullable.
                OnUsedByCustomerCodeChanging(value);
                ReportPropertyChanging("UsedByCustomerCode");
                // The true flag lets null through; no format or length rule applies.
                _UsedByCustomerCode = StructuralObject.SetValidValue(value, true, "UsedByCustomerCode");
                ReportPropertyChanged("UsedByCustomerCode");
                OnUsedByCustomerCodeChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UsedByCustomerCode;
        partial void OnUsedByCustomerCodeChanging(global::System.String value);
        partial void OnUsedByCustomerCodeChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> UsedByLoginAccountId
        {
            get
            {
                return _UsedByLoginAccountId;
            }
            set
            {
                // A nullable long that reaches the hook unchanged.
                OnUsedByLoginAccountIdChanging(value);
                ReportPropertyChanging("UsedByLoginAccountId");
                // Stored as given, with null allowed.
                _UsedByLoginAccountId = StructuralObject.SetValidValue(value, "UsedByLoginAccountId");
                ReportPropertyChanged("UsedByLoginAccountId");
                OnUsedByLoginAccountIdChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon.
        /// </summary>
        private Nullable<global::System.Int64> _UsedByLoginAccountId;
        partial void OnUsedByLoginAccountIdChanging(Nullable<global::System.Int64> value);
        partial void OnUsedByLoginAccountIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UsedByLoginAccountName
        {
            get
            {
                return _UsedByLoginAccountName;
            }
            set
            {
                // The hook may receive null.
                OnUsedByLoginAccountNameChanging(value);
                ReportPropertyChanging("UsedByLoginAccountName");
                // The true flag accepts null, unlike CreatedByName's setter, where false makes
                // null throw.
                _UsedByLoginAccountName = StructuralObject.SetValidValue(value, true, "UsedByLoginAccountName");
                ReportPropertyChanged("UsedByLoginAccountName");
                OnUsedByLoginAccountNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _UsedByLoginAccountName;
        partial void OnUsedByLoginAccountNameChanging(global::System.String value);
        partial void OnUsedByLoginAccountNameChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // No equality guard, so writing the same order number still notifies tracking.
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // Nullable string: null and empty both pass, and no format is checked.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // The creation timestamp is writable like any other member, so a later write
                // replaces it and marks it modified on a tracked coupon.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Non-nullable DateTime, passed through with no range check.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until CreateCoupon or another caller sets it.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // A non-nullable long with no null case; 0 is a legal value.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Returned unchanged by SetValidValue.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a new object.
        /// </summary>
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // The hook sees the new name before the null check in the next step.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false flag makes null throw a ConstraintException, so CreateCoupon fails
                // when createdByName is null.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Null only on a coupon built with new and not yet assigned.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                // Nothing in this class stamps the modified fields automatically; they change only
                // when a caller assigns them.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // A nullable DateTime, with null passed through.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                // Nullable long; the hook may see null.
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Any long or null is stored as given.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // The hook may receive null.
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The true flag accepts null for this nullable column.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // Assigning a code only changes this byte. It does not call DeleteObject or
                // otherwise remove the entity from a context.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // A byte, so values run from 0 to 255 and nothing is rejected.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a new coupon.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                // No equality guard: writing the same order value still reports a change.
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // A long passes through with no range check; negative values are accepted.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();

        #endregion
    
        #region Primitive Properties
    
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
                // The setter neither generates nor checks a Guid; the value always comes from the
                // caller, as CreateCoupon's uniqueId parameter shows.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // A Guid is a non-nullable value type, so SetValidValue returns it unchanged.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Keeps whatever Guid was last assigned; nothing here checks that it is unique.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CouponConsumeRangeId
        {
            get
            {
                return _CouponConsumeRangeId;
            }
            set
            {
                // A nullable byte: null or 0 to 255 reaches the hook.
                OnCouponConsumeRangeIdChanging(value);
                ReportPropertyChanging("CouponConsumeRangeId");
                // Null passes through because the overload is for a nullable type.
                _CouponConsumeRangeId = StructuralObject.SetValidValue(value, "CouponConsumeRangeId");
                ReportPropertyChanged("CouponConsumeRangeId");
                OnCouponConsumeRangeIdChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<global::System.Byte> _CouponConsumeRangeId;
        partial void OnCouponConsumeRangeIdChanging(Nullable<global::System.Byte> value);
        partial void OnCouponConsumeRangeIdChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrderAmount
        {
            get
            {
                return _OrderAmount;
            }
            set
            {
                // A nullable decimal, where null and 0 are different states the hook can tell
                // apart.
                OnOrderAmountChanging(value);
                ReportPropertyChanging("OrderAmount");
                // No range check; null, zero and negative amounts are stored as given.
                _OrderAmount = StructuralObject.SetValidValue(value, "OrderAmount");
                ReportPropertyChanged("OrderAmount");
                OnOrderAmountChanged();
            }
        }
        /// <summary>
        /// Null on a new coupon.
        /// </summary>
        private Nullable<global::System.Decimal> _OrderAmount;
        partial void OnOrderAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnOrderAmountChanged();

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                // The hook can receive null, because the column is nullable.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true flag allows null; any length or content passes.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_CouponStatus", "CouponStatu")]
        public CouponStatu CouponStatu
        {
            // Each read looks up the EntityReference for FK_Coupons_CouponStatus, role
            // CouponStatu, and returns its Value, which is null while the reference holds no
            // entity. XmlIgnore and SoapIgnore leave this out of XML and SOAP output. DataMember
            // keeps it in DataContract output, where IsReference=true lets cycles back to this
            // coupon serialize as references.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponStatu>("PelbeRex_DevelopeModel.FK_Coupons_CouponStatus", "CouponStatu").Value;
            }
            // Setting Value re-points the relationship in the RelationshipManager, and null
            // removes the current related status. The CouponStatusId scalar above is not assigned
            // by this code.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponStatu>("PelbeRex_DevelopeModel.FK_Coupons_CouponStatus", "CouponStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CouponStatu> CouponStatuReference
        {
            // Returns the reference object itself, through which callers can reach members such as
            // Load, IsLoaded and EntityKey. Browsable(false) hides it from designer property
            // grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponStatu>("PelbeRex_DevelopeModel.FK_Coupons_CouponStatus", "CouponStatu");
            }
            // Null is ignored, so this setter can never clear the relationship. A non-null
            // reference is handed to InitializeRelatedReference, and DataMember lets a
            // DataContract deserializer supply it here.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CouponStatu>("PelbeRex_DevelopeModel.FK_Coupons_CouponStatus", "CouponStatu", value);
                }
            }
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_CouponTypes", "CouponType")]
        public CouponType CouponType
        {
            // Reads the Value of the FK_Coupons_CouponTypes reference, role CouponType, looked up
            // again on every access. It returns null when that reference holds no entity.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponType>("PelbeRex_DevelopeModel.FK_Coupons_CouponTypes", "CouponType").Value;
            }
            // Assigning a CouponType, or null, changes only the relationship. CouponTypesId is not
            // written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponType>("PelbeRex_DevelopeModel.FK_Coupons_CouponTypes", "CouponType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CouponType> CouponTypeReference
        {
            // Exposes the EntityReference for FK_Coupons_CouponTypes so callers can load it or
            // inspect its key.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CouponType>("PelbeRex_DevelopeModel.FK_Coupons_CouponTypes", "CouponType");
            }
            // Only non-null values are acted on. They initialize the relationship through
            // InitializeRelatedReference.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CouponType>("PelbeRex_DevelopeModel.FK_Coupons_CouponTypes", "CouponType", value);
                }
            }
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_Customers", "Customer")]
        public Customer Customer
        {
            // Returns the Value of the FK_Coupons_Customers reference, role Customer, or null when
            // it holds no entity. The same serialization attributes apply as for CouponStatu.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Customer").Value;
            }
            // Setting Value changes which Customer this coupon is related to. None of the customer
            // id scalars above are assigned here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Customer> CustomerReference
        {
            // Gives access to the Customer EntityReference itself, hidden from designers by
            // Browsable(false).
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Customer");
            }
            // A null value is ignored. A non-null reference initializes the Customer relationship
            // through the RelationshipManager.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Customer", value);
                }
            }
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            // Reads the FrontWebsite through the FK_Coupons_FrontWebsites reference, role
            // FrontWebsite, on each access. It returns null when none is held.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "FrontWebsite").Value;
            }
            // Re-points the relationship to the given website, or clears it with null.
            // FrontWebsiteId is left as it was by this code.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FrontWebsite> FrontWebsiteReference
        {
            // Returns the FrontWebsite EntityReference so callers can load it or read its key.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "FrontWebsite");
            }
            // Like the other reference setters, it skips null and initializes the relationship
            // only for a non-null value.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "FrontWebsite", value);
                }
            }
        }

        #endregion
    
    }
}
