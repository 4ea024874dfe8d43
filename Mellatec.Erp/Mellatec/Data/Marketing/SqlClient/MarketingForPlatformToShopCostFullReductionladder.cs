/*
 * Defines one step of a ladder of reductions as an Entity Framework EntityObject, linked to a
 * parent cost record only through a Guid value. The factory fills the four required members. Every
 * setter passes the new value through the same sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue into the backing field,
 * ReportPropertyChanged, and then a partial Changed hook. The change tracker depends on that order
 * to record original and current values. Only the key setter skips unchanged values. The range,
 * threshold, type, sort and audit members are optional and receive no checks against each other.
 */
namespace Mellatec.Data.Marketing.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingForPlatformToShopCostFullReductionladder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MarketingForPlatformToShopCostFullReductionladder : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 MarketingForPlatformToShopCostFullReductionladder 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="marketingForPlatformToShopCostId">初始化 MarketingForPlatformToShopCostId 属性。</param>
        /// <param name="discountAmount">初始化 DiscountAmount 属性。</param>
        /// <param name="creationTime">初始化 CreationTime 属性。</param>
        public static MarketingForPlatformToShopCostFullReductionladder CreateMarketingForPlatformToShopCostFullReductionladder(global::System.Guid id, global::System.Guid marketingForPlatformToShopCostId, global::System.Decimal discountAmount, global::System.DateTime creationTime)
        {
            // DiscountAmount is required for a ladder step, unlike the campaign where it is
            // nullable. Distances, threshold, type and sort are optional.
            MarketingForPlatformToShopCostFullReductionladder marketingForPlatformToShopCostFullReductionladder = new MarketingForPlatformToShopCostFullReductionladder();
            // The factory assigns through the public setters rather than the backing fields, so
            // each initial value passes through the hooks and change reporting. Members the
            // factory does not touch keep their defaults, which is null for every nullable one.
            marketingForPlatformToShopCostFullReductionladder.Id = id;
            marketingForPlatformToShopCostFullReductionladder.MarketingForPlatformToShopCostId = marketingForPlatformToShopCostId;
            marketingForPlatformToShopCostFullReductionladder.DiscountAmount = discountAmount;
            // CreationTime is taken as given from the caller. LastModificationTime and both user
            // ids are not filled in here.
            marketingForPlatformToShopCostFullReductionladder.CreationTime = creationTime;
            // The returned object is not attached to any context. Attaching or adding it is left
            // to the caller.
            return marketingForPlatformToShopCostFullReductionladder;
        }

        #endregion
        #region 基元属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, so an assignment is reported only when the Guid differs.
                // The object context throws when a change is reported on the key of an attached
                // entity, so this guard lets a same-value assignment pass silently. A real change
                // on an attached step still fails.
                if (_Id != value)
                {
                    // The Changing hook runs before anything else. A partial implementation that
                    // throws therefore leaves the field and the tracked state as they were.
                    OnIdChanging(value);
                    // The tracker has to be told before the field is written so that it can
                    // capture the old value as the original. If the two steps were swapped, it
                    // would record the new value instead.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    // The Changed hook runs last, after the field holds the new value and the
                    // tracker has been told.
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// These are partial hooks. If no other part of this partial class implements them, calls
        /// to them do nothing.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid MarketingForPlatformToShopCostId
        {
            get
            {
                return _MarketingForPlatformToShopCostId;
            }
            set
            {
                // Unlike Id, this setter has no equality guard. Every assignment, including one
                // that repeats the current value, is reported to the change tracker.
                OnMarketingForPlatformToShopCostIdChanging(value);
                ReportPropertyChanging("MarketingForPlatformToShopCostId");
                // A plain Guid with no navigation property in this class. Steps are tied to a
                // campaign only by this value.
                _MarketingForPlatformToShopCostId = StructuralObject.SetValidValue(value, "MarketingForPlatformToShopCostId");
                ReportPropertyChanged("MarketingForPlatformToShopCostId");
                OnMarketingForPlatformToShopCostIdChanged();
            }
        }
        /// <summary>
        /// This field defaults to an all-zero Guid until the factory or the setter assigns it.
        /// </summary>
        private global::System.Guid _MarketingForPlatformToShopCostId;
        partial void OnMarketingForPlatformToShopCostIdChanging(global::System.Guid value);
        partial void OnMarketingForPlatformToShopCostIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> StartDistance
        {
            get
            {
                return _StartDistance;
            }
            set
            {
                OnStartDistanceChanging(value);
                ReportPropertyChanging("StartDistance");
                // StartDistance and EndDistance are independent nullable decimals. Nothing here
                // enforces start less than or equal to end, or that the ranges of sibling steps do
                // not overlap.
                _StartDistance = StructuralObject.SetValidValue(value, "StartDistance");
                ReportPropertyChanged("StartDistance");
                OnStartDistanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _StartDistance;
        partial void OnStartDistanceChanging(Nullable<global::System.Decimal> value);
        partial void OnStartDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EndDistance
        {
            get
            {
                return _EndDistance;
            }
            set
            {
                OnEndDistanceChanging(value);
                ReportPropertyChanging("EndDistance");
                // EndDistance is validated on its own. Assigning null clears the stored value, and
                // the tracker reports that like any other change.
                _EndDistance = StructuralObject.SetValidValue(value, "EndDistance");
                ReportPropertyChanged("EndDistance");
                OnEndDistanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _EndDistance;
        partial void OnEndDistanceChanging(Nullable<global::System.Decimal> value);
        partial void OnEndDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
                // DiscountType is stored as given. No range or enum check is made here, so any
                // Int32 or null is accepted.
                _DiscountType = StructuralObject.SetValidValue(value, "DiscountType");
                ReportPropertyChanged("DiscountType");
                OnDiscountTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DiscountType;
        partial void OnDiscountTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDiscountTypeChanged();
    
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
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // Non-nullable, so an unset step saves 0. For example, a step with MeetAmount 50
                // and DiscountAmount left unset would give a reduction of 0.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                // ReportPropertyChanged comes after the store, so anything notified already sees
                // the new DiscountAmount.
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private global::System.Decimal _DiscountAmount;
        partial void OnDiscountAmountChanging(global::System.Decimal value);
        partial void OnDiscountAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // Sort is nullable here, unlike in MarketingCouponUseConfigurationSort. Ordering
                // steps by it must place the null rows explicitly.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                // Assigning null to Sort is reported and persisted in the same way as a number.
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private Nullable<global::System.Int32> _Sort;
        partial void OnSortChanging(Nullable<global::System.Int32> value);
        partial void OnSortChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                // CreatorUserId is optional, and the factory does not set it. A step built by the
                // factory starts with null here until a caller assigns a user.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // CreationTime is required and non-nullable. An instance made with the default
                // constructor, without the factory, keeps DateTime.MinValue until something
                // assigns it.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                // Nothing in this class fills the last-modifier id or LastModificationTime when
                // other properties change. Both stay null until assigned, and neither setter
                // requires the other.
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                // LastModificationTime accepts null. No check ties it to CreationTime, so it may
                // hold an earlier time.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MeetAmount
        {
            get
            {
                return _MeetAmount;
            }
            set
            {
                OnMeetAmountChanging(value);
                ReportPropertyChanging("MeetAmount");
                // MeetAmount is nullable while DiscountAmount is not. A step may carry an amount
                // off with no spend threshold, as happens when only a distance band is set.
                _MeetAmount = StructuralObject.SetValidValue(value, "MeetAmount");
                ReportPropertyChanged("MeetAmount");
                OnMeetAmountChanged();
            }
        }
        /// <summary>
        /// The factory never sets MeetAmount, so a new step keeps null here until a value is
        /// assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _MeetAmount;
        partial void OnMeetAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnMeetAmountChanged();

        #endregion

    
    }
}
