/*
 * Represents one coupon template row as a change-tracked Entity Framework object. Each column
 * value sits in a private field and is exposed through a public property. Each setter brackets the
 * write with ReportPropertyChanging and ReportPropertyChanged, so an attached context records both
 * the original and the current value. The static factory fills the columns that have no null
 * state, and every other property is set afterwards through its own setter. Id is the entity key
 * and is the only setter that skips an unchanged value; the rest report a change on every
 * assignment. Beyond the null check on CouponsName, no setter checks a range or compares one
 * property with another.
 */
using System.Data.Entity.Core.Objects.DataClasses;

namespace Mellatec.Data.Marketing.SqlClient
{
    #region 实体

    /// <summary>
    /// 没有有关此类型的documentation availble。
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponTemplates")]
    public partial class MarketingCouponTemplates : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing fields hold the raw values; every public setter routes through
        /// ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged so the
        /// tracking layer sees each write. Assigning a field directly bypasses change tracking and
        /// the change will not be saved.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Defaults to 0 on an instance made with new instead of the factory. Nothing here links it
        /// to ShopType, which is a separate nullable string, so either can be set without the
        /// other.
        /// </summary>
        private long _ShopId;
        /// <summary>
        /// CouponsOwnerShip and CouponsTypeId are bytes holding 0 to 255. Code that assigns an int
        /// must cast, and an unchecked cast wraps around, so 300 is stored as 44 with no error.
        /// </summary>
        private byte _CouponsOwnerShip;
        private byte _CouponsTypeId;
        /// <summary>
        /// Starts null even though CouponsName is mapped non-nullable. Only the setter refuses
        /// null, so an instance built with new and never assigned still returns null from the
        /// getter.
        /// </summary>
        private string _CouponsName;
        /// <summary>
        /// Optional code string that stays null until a caller assigns it. No code here generates
        /// it or checks that it is unique.
        /// </summary>
        private string _CouponsCode;
        /// <summary>
        /// The collection window, the effective date and the expiry are each nullable on their own.
        /// None of the setters compares them, so an end time earlier than its start is stored as
        /// given.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _CollectionPeriodStartTime;
        private global::System.Nullable<global::System.DateTime> _CollectionPeriodendTime;
        /// <summary>
        /// Null is a distinct state from 0. A lifted comparison such as CollectionState == 0 is
        /// false when the field is null.
        /// </summary>
        private global::System.Nullable<int> _CollectionState;
        private global::System.Nullable<global::System.DateTime> _EffeectiveDate;
        private global::System.Nullable<global::System.DateTime> _ExpiredOn;
        /// <summary>
        /// Nullable count kept apart from the date fields. Nothing in this class derives ExpiredOn
        /// from it or the reverse.
        /// </summary>
        private global::System.Nullable<int> _UseCouponsDay;
        /// <summary>
        /// RewardType and DiscountType are plain ints, so any value a caller passes, including a
        /// negative one, is stored.
        /// </summary>
        private int _RewardType;
        private int _DiscountType;
        /// <summary>
        /// Non-nullable amount that defaults to 0m. MaxDiscountAmount beside it is nullable, so a
        /// missing cap (null) and a zero cap (0m) are two different stored states.
        /// </summary>
        private decimal _DiscountAmount;
        private global::System.Nullable<decimal> _MaxDiscountAmount;
        /// <summary>
        /// Defaults to 0m until the factory or the setter assigns it. It is not compared with
        /// DiscountAmount anywhere here.
        /// </summary>
        private decimal _MinOrderAmount;
        /// <summary>
        /// CouponsNum is a non-nullable int while CollectionNum is int?. A lifted comparison yields
        /// false whenever CollectionNum is null: with CouponsNum 10, both null &lt; 10 and null
        /// &gt;= 10 are false.
        /// </summary>
        private int _CouponsNum;
        /// <summary>
        /// Nullable decimal. Null stays distinct from 0m, and lifted arithmetic with a null operand
        /// returns null.
        /// </summary>
        private global::System.Nullable<decimal> _BudgetSettings;
        private global::System.Nullable<int> _CollectionNum;
        private global::System.Nullable<global::System.Decimal> _UsedNum;
        private int _CouponsShowSet;
        /// <summary>
        /// Defaults to false until the factory or the setter assigns it.
        /// </summary>
        private bool _Superimposed;
        /// <summary>
        /// Nullable byte: either null or a value from 0 to 255, with no further restriction.
        /// </summary>
        private global::System.Nullable<byte> _DesignatedUser;
        /// <summary>
        /// PreferentialProducts, PreferentialShops and TypeSelection are nullable ints stored
        /// exactly as assigned. No relation between them is checked.
        /// </summary>
        private global::System.Nullable<int> _PreferentialProducts;
        private global::System.Nullable<int> _PreferentialShops;
        private global::System.Nullable<int> _TypeSelection;
        /// <summary>
        /// The creator and last-modifier ids are nullable longs. None of the setters here fills
        /// them, so they stay null until a caller assigns them.
        /// </summary>
        private global::System.Nullable<long> _CreatorUserId;
        private global::System.DateTime _CreationTime;
        private global::System.Nullable<long> _LastModifierUserId;
        /// <summary>
        /// No other setter updates this field. Assigning ShopId, for example, leaves
        /// LastModificationTime as it was.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        private string _ShopType;
        /// <summary>
        /// Null until assigned, and like the other nullable ints it is stored as given.
        /// </summary>
        private global::System.Nullable<int> _Delor;
        /// <summary>
        /// Non-nullable int supplied by the factory. It is 0 on an instance built with new.
        /// </summary>
        private int _MaxOrderNumber;
    
        /// <summary>
        /// 创建新的 MarketingCouponTemplates 对象。
        /// </summary>
        /// <param name="id">Id 的初始值。</param>
        /// <param name="shopId">ShopId 的初始值。</param>
        /// <param name="couponsOwnerShip">CouponsOwnerShip 的初始值。</param>
        /// <param name="couponsTypeId">CouponsTypeId 的初始值。</param>
        /// <param name="couponsName">CouponsName 的初始值。</param>
        /// <param name="rewardType">RewardType 的初始值。</param>
        /// <param name="discountType">DiscountType 的初始值。</param>
        /// <param name="discountAmount">DiscountAmount 的初始值。</param>
        /// <param name="minOrderAmount">MinOrderAmount 的初始值。</param>
        /// <param name="couponsNum">CouponsNum 的初始值。</param>
        /// <param name="couponsShowSet">CouponsShowSet 的初始值。</param>
        /// <param name="superimposed">Superimposed 的初始值。</param>
        /// <param name="creationTime">CreationTime 的初始值。</param>
        /// <param name="maxOrderNumber">MaxOrderNumber 的初始值。</param>
        public static MarketingCouponTemplates CreateMarketingCouponTemplates(global::System.Guid id, long shopId, byte couponsOwnerShip, byte couponsTypeId, string couponsName, int rewardType, int discountType, decimal discountAmount, decimal minOrderAmount, int couponsNum, int couponsShowSet, bool superimposed, global::System.DateTime creationTime, int maxOrderNumber)
        {
            // Only the properties mapped as non-nullable are parameters here; all other nullable
            // properties start as null and CouponsCode and ShopType as null strings. CouponsName
            // is the one reference-type argument that must not be null, because its setter rejects
            // null.
            return new MarketingCouponTemplates
            {
                Id = id,
                ShopId = shopId,
                CouponsOwnerShip = couponsOwnerShip,
                CouponsTypeId = couponsTypeId,
                CouponsName = couponsName,
                RewardType = rewardType,
                DiscountType = discountType,
                DiscountAmount = discountAmount,
                MinOrderAmount = minOrderAmount,
                CouponsNum = couponsNum,
                CouponsShowSet = couponsShowSet,
                Superimposed = superimposed,
                CreationTime = creationTime,
                MaxOrderNumber = maxOrderNumber
            };
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            // Id is the entity key, so the tracking layer identifies this object by it once the
            // entity is attached.
            get
            {
                // Returns Guid.Empty on a fresh instance until the factory or the setter assigns a
                // key.
                return _Id;
            }
            set
            {
                // The equality guard means assigning the current key again raises no change
                // events, so reassigning an unchanged key is harmless. A different key on an
                // attached entity is refused by the tracking layer when ReportPropertyChanging
                // runs, before the field is touched.
                if (_Id != value)
                {
                    // Changing must be reported before the field is written so the tracker can
                    // record the original value; reversing the order would make the original and
                    // current values look identical.
                    ReportPropertyChanging("Id");
                    // SetValidValue returns the Guid as given. Guid.Empty is not refused here, so
                    // an empty key can be assigned.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // Raised only after the field holds the new key, so PropertyChanged handlers
                    // that read Id see the new value.
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                // Unlike Id, this setter has no equality check, so writing the same value still
                // raises both change events and can mark the property modified.
                ReportPropertyChanging("ShopId");
                // With no guard, assigning ShopId = 5 when it already holds 5 still calls both
                // report methods. The value check in Id is the only one in this class.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte CouponsOwnerShip
        {
            get
            {
                return _CouponsOwnerShip;
            }
            set
            {
                // Both report calls and SetValidValue name the property by the literal string
                // "CouponsOwnerShip". Renaming the property without changing these strings leaves
                // the reports naming a member that no longer exists.
                ReportPropertyChanging("CouponsOwnerShip");
                // A byte needs no conversion, so the value is stored exactly as passed.
                _CouponsOwnerShip = StructuralObject.SetValidValue(value, "CouponsOwnerShip");
                ReportPropertyChanged("CouponsOwnerShip");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte CouponsTypeId
        {
            get
            {
                return _CouponsTypeId;
            }
            set
            {
                ReportPropertyChanging("CouponsTypeId");
                // Follows the same pattern as CouponsOwnerShip and is limited to 0 to 255 by its
                // type alone.
                _CouponsTypeId = StructuralObject.SetValidValue(value, "CouponsTypeId");
                ReportPropertyChanged("CouponsTypeId");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponsName
        {
            get
            {
                return _CouponsName;
            }
            set
            {
                // This report runs before the null check inside SetValidValue. Assigning null
                // therefore raises the changing report and then throws, and _CouponsName keeps its
                // old value.
                ReportPropertyChanging("CouponsName");
                // The false argument makes SetValidValue throw on null, enforcing the
                // IsNullable=false mapping; an empty string still passes.
                _CouponsName = StructuralObject.SetValidValue(value, false, "CouponsName");
                // Reached only when the value was not null, because a null value has already
                // thrown on the line above.
                ReportPropertyChanged("CouponsName");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponsCode
        {
            get
            {
                // Null and the empty string are both possible stored values and are kept distinct.
                return _CouponsCode;
            }
            set
            {
                // No length or format check is made, so any string or null is stored.
                ReportPropertyChanging("CouponsCode");
                // The true argument allows null, matching IsNullable=true on this string column.
                _CouponsCode = StructuralObject.SetValidValue(value, true, "CouponsCode");
                ReportPropertyChanged("CouponsCode");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CollectionPeriodStartTime
        {
            get
            {
                // Callers must check HasValue, or use GetValueOrDefault, before reading the date.
                // Calling .Value on a null date throws InvalidOperationException.
                return _CollectionPeriodStartTime;
            }
            set
            {
                ReportPropertyChanging("CollectionPeriodStartTime");
                // Nullable value types pass through SetValidValue unchanged, so null is stored as
                // given and no range check is applied here.
                _CollectionPeriodStartTime = StructuralObject.SetValidValue(value, "CollectionPeriodStartTime");
                ReportPropertyChanged("CollectionPeriodStartTime");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CollectionPeriodendTime
        {
            get
            {
                return _CollectionPeriodendTime;
            }
            set
            {
                ReportPropertyChanging("CollectionPeriodendTime");
                _CollectionPeriodendTime = StructuralObject.SetValidValue(value, "CollectionPeriodendTime");
                ReportPropertyChanged("CollectionPeriodendTime");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CollectionState
        {
            get
            {
                return _CollectionState;
            }
            set
            {
                // Null and 0 stay different values; neither is converted into the other.
                ReportPropertyChanging("CollectionState");
                _CollectionState = StructuralObject.SetValidValue(value, "CollectionState");
                ReportPropertyChanged("CollectionState");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EffeectiveDate
        {
            get
            {
                return _EffeectiveDate;
            }
            set
            {
                // The string passed to both reports and to SetValidValue must stay identical to
                // the property name EffeectiveDate.
                ReportPropertyChanging("EffeectiveDate");
                _EffeectiveDate = StructuralObject.SetValidValue(value, "EffeectiveDate");
                ReportPropertyChanged("EffeectiveDate");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpiredOn
        {
            get
            {
                return _ExpiredOn;
            }
            set
            {
                // Accepts a date earlier than EffeectiveDate, because nothing here orders the two.
                ReportPropertyChanging("ExpiredOn");
                _ExpiredOn = StructuralObject.SetValidValue(value, "ExpiredOn");
                ReportPropertyChanged("ExpiredOn");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UseCouponsDay
        {
            get
            {
                return _UseCouponsDay;
            }
            set
            {
                // A null value is stored as null. Lifted arithmetic with it, such as adding it to
                // an int, also yields null.
                ReportPropertyChanging("UseCouponsDay");
                _UseCouponsDay = StructuralObject.SetValidValue(value, "UseCouponsDay");
                ReportPropertyChanged("UseCouponsDay");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RewardType
        {
            get
            {
                return _RewardType;
            }
            set
            {
                // Any int is stored. With no equality guard, assigning the same RewardType again
                // still reports a change.
                ReportPropertyChanging("RewardType");
                _RewardType = StructuralObject.SetValidValue(value, "RewardType");
                ReportPropertyChanged("RewardType");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                // Stored independently of RewardType. The two ints are never checked against each
                // other.
                ReportPropertyChanging("DiscountType");
                _DiscountType = StructuralObject.SetValidValue(value, "DiscountType");
                ReportPropertyChanged("DiscountType");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountAmount");
                // No range or sign check is made on monetary amounts; any decimal, including zero
                // or negative, is stored as given.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MaxDiscountAmount
        {
            get
            {
                return _MaxDiscountAmount;
            }
            set
            {
                ReportPropertyChanging("MaxDiscountAmount");
                // Null and 0m are stored as different values. Nullable<decimal> arithmetic with a
                // null operand gives null, so DiscountAmount - MaxDiscountAmount is null when the
                // cap is null.
                _MaxDiscountAmount = StructuralObject.SetValidValue(value, "MaxDiscountAmount");
                ReportPropertyChanged("MaxDiscountAmount");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinOrderAmount
        {
            get
            {
                return _MinOrderAmount;
            }
            set
            {
                // Not compared with DiscountAmount, so a discount larger than the minimum order
                // amount is accepted.
                ReportPropertyChanging("MinOrderAmount");
                _MinOrderAmount = StructuralObject.SetValidValue(value, "MinOrderAmount");
                ReportPropertyChanged("MinOrderAmount");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CouponsNum
        {
            get
            {
                return _CouponsNum;
            }
            set
            {
                ReportPropertyChanging("CouponsNum");
                // Negative or zero counts are accepted unchanged.
                _CouponsNum = StructuralObject.SetValidValue(value, "CouponsNum");
                ReportPropertyChanged("CouponsNum");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BudgetSettings
        {
            get
            {
                return _BudgetSettings;
            }
            set
            {
                // Not linked to DiscountAmount or CouponsNum in this class, so no budget total is
                // derived from them.
                ReportPropertyChanging("BudgetSettings");
                _BudgetSettings = StructuralObject.SetValidValue(value, "BudgetSettings");
                ReportPropertyChanged("BudgetSettings");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CollectionNum
        {
            get
            {
                return _CollectionNum;
            }
            set
            {
                ReportPropertyChanging("CollectionNum");
                // A null count is kept as null, not converted to 0.
                _CollectionNum = StructuralObject.SetValidValue(value, "CollectionNum");
                ReportPropertyChanged("CollectionNum");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> UsedNum
        {
            get
            {
                // In UsedNum < CollectionNum, the int? side converts implicitly to decimal?, so
                // the expression compiles. Moving UsedNum into an int needs an explicit cast that
                // drops the fraction, so (int)2.7m is 2.
                return _UsedNum;
            }
            set
            {
                ReportPropertyChanging("UsedNum");
                // UsedNum is a nullable decimal, while the neighbouring count fields CollectionNum
                // and CouponsNum are integers, so code comparing them must convert between the
                // types.
                _UsedNum = StructuralObject.SetValidValue(value, "UsedNum");
                ReportPropertyChanged("UsedNum");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CouponsShowSet
        {
            get
            {
                return _CouponsShowSet;
            }
            set
            {
                ReportPropertyChanging("CouponsShowSet");
                _CouponsShowSet = StructuralObject.SetValidValue(value, "CouponsShowSet");
                ReportPropertyChanged("CouponsShowSet");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Superimposed
        {
            get
            {
                return _Superimposed;
            }
            set
            {
                // A bool has only two values, so SetValidValue returns it as given.
                ReportPropertyChanging("Superimposed");
                _Superimposed = StructuralObject.SetValidValue(value, "Superimposed");
                ReportPropertyChanged("Superimposed");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DesignatedUser
        {
            get
            {
                return _DesignatedUser;
            }
            set
            {
                ReportPropertyChanging("DesignatedUser");
                // Null means no value. Otherwise any byte from 0 to 255 is accepted.
                _DesignatedUser = StructuralObject.SetValidValue(value, "DesignatedUser");
                ReportPropertyChanged("DesignatedUser");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PreferentialProducts
        {
            get
            {
                return _PreferentialProducts;
            }
            set
            {
                ReportPropertyChanging("PreferentialProducts");
                _PreferentialProducts = StructuralObject.SetValidValue(value, "PreferentialProducts");
                ReportPropertyChanged("PreferentialProducts");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PreferentialShops
        {
            get
            {
                return _PreferentialShops;
            }
            set
            {
                ReportPropertyChanging("PreferentialShops");
                _PreferentialShops = StructuralObject.SetValidValue(value, "PreferentialShops");
                ReportPropertyChanged("PreferentialShops");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TypeSelection
        {
            get
            {
                return _TypeSelection;
            }
            set
            {
                ReportPropertyChanging("TypeSelection");
                _TypeSelection = StructuralObject.SetValidValue(value, "TypeSelection");
                ReportPropertyChanged("TypeSelection");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                // Stays null unless a caller assigns it; no current-user value is filled in here.
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                // CreationTime is a non-nullable DateTime, so an instance built without the
                // factory holds DateTime.MinValue until it is set.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                // Set only when a caller assigns it. The tracked writes of other properties do not
                // touch it.
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShopType
        {
            get
            {
                return _ShopType;
            }
            set
            {
                ReportPropertyChanging("ShopType");
                // The true argument accepts null for this optional string.
                _ShopType = StructuralObject.SetValidValue(value, true, "ShopType");
                ReportPropertyChanged("ShopType");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Delor
        {
            get
            {
                return _Delor;
            }
            set
            {
                ReportPropertyChanging("Delor");
                // Null and 0 are different stored values, and a lifted comparison with null yields
                // false.
                _Delor = StructuralObject.SetValidValue(value, "Delor");
                ReportPropertyChanged("Delor");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxOrderNumber
        {
            get
            {
                return _MaxOrderNumber;
            }
            set
            {
                ReportPropertyChanging("MaxOrderNumber");
                // Any int, including 0 or a negative number, is stored as given.
                _MaxOrderNumber = StructuralObject.SetValidValue(value, "MaxOrderNumber");
                ReportPropertyChanged("MaxOrderNumber");
            }
        }
    }

    #endregion
    
}
