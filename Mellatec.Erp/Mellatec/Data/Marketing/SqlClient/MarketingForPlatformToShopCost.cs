/*
 * Defines the Entity Framework entity MarketingForPlatformToShopCost in the
 * Pelberex_MarketingModel. Each row holds a named activity with an optional start and end time,
 * discount settings, a participating city id, several one-byte type and flag columns, and audit
 * columns. The factory sets only the three non-nullable properties (Id, ActivityName,
 * CreationTime); every other property starts as null. Each setter follows the same order: partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * partial Changed hook. That order lets change tracking capture the old and new values.
 * ActivityName is the only property whose setter rejects null, and Id is the only one that skips
 * unchanged assignments.
 */
namespace Mellatec.Data.Marketing.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingForPlatformToShopCost")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MarketingForPlatformToShopCost : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 MarketingForPlatformToShopCost 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="activityName">初始化 ActivityName 属性。</param>
        /// <param name="creationTime">初始化 CreationTime 属性。</param>
        public static MarketingForPlatformToShopCost CreateMarketingForPlatformToShopCost(global::System.Guid id, global::System.String activityName, global::System.DateTime creationTime)
        {
            // The factory does no checking of its own. A null activityName is rejected inside the
            // ActivityName setter, so the call throws and no object is returned.
            MarketingForPlatformToShopCost marketingForPlatformToShopCost = new MarketingForPlatformToShopCost();
            // Id is assigned first, through the guarded key setter.
            marketingForPlatformToShopCost.Id = id;
            marketingForPlatformToShopCost.ActivityName = activityName;
            marketingForPlatformToShopCost.CreationTime = creationTime;
            // The returned object is not attached to any context; it must be added to one before
            // its values are persisted.
            return marketingForPlatformToShopCost;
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
                // The equality guard keeps a same-value assignment from reporting a change to the
                // entity key, which the tracker can refuse on a tracked entity.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // Nothing here generates an id, so callers must supply it. Two entities with
                    // the same Id cannot both be tracked by one context.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is written only through the Id setter above.
        /// </summary>
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ActivityName
        {
            get
            {
                // This returns null only for an object that never had ActivityName assigned, since
                // the setter never stores null.
                return _ActivityName;
            }
            set
            {
                OnActivityNameChanging(value);
                ReportPropertyChanging("ActivityName");
                // The false argument marks the value as non-nullable, so a null makes
                // SetValidValue throw. By then the Changing hook and ReportPropertyChanging have
                // already run, but the field keeps its old value and ReportPropertyChanged is not
                // reached.
                _ActivityName = StructuralObject.SetValidValue(value, false, "ActivityName");
                ReportPropertyChanged("ActivityName");
                OnActivityNameChanged();
            }
        }
        private global::System.String _ActivityName;
        partial void OnActivityNameChanging(global::System.String value);
        partial void OnActivityNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActivityStartTime
        {
            get
            {
                return _ActivityStartTime;
            }
            set
            {
                // ActivityStartTime and ActivityEndTime are independent nullable values; this
                // class does not check that the start precedes the end or that either one is set.
                OnActivityStartTimeChanging(value);
                ReportPropertyChanging("ActivityStartTime");
                _ActivityStartTime = StructuralObject.SetValidValue(value, "ActivityStartTime");
                ReportPropertyChanged("ActivityStartTime");
                OnActivityStartTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ActivityStartTime;
        partial void OnActivityStartTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnActivityStartTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActivityEndTime
        {
            get
            {
                return _ActivityEndTime;
            }
            set
            {
                // As with the start time, null is accepted and stored without comparison to the
                // other date.
                OnActivityEndTimeChanging(value);
                ReportPropertyChanging("ActivityEndTime");
                _ActivityEndTime = StructuralObject.SetValidValue(value, "ActivityEndTime");
                ReportPropertyChanged("ActivityEndTime");
                OnActivityEndTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ActivityEndTime;
        partial void OnActivityEndTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnActivityEndTimeChanged();
    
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
                // A nullable Int32 whose values carry no meaning inside this class; it is stored
                // without range checks.
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // The setter applies no sign or scale check. Decimal keeps base-10 amounts exact,
                // so 0.1 plus 0.2 is exactly 0.3 here, unlike with double.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                OnTypeIDChanging(value);
                ReportPropertyChanging("TypeID");
                // A nullable byte: null is distinct from 0, so readers must handle HasValue being
                // false separately from every byte value.
                _TypeID = StructuralObject.SetValidValue(value, "TypeID");
                ReportPropertyChanged("TypeID");
                OnTypeIDChanged();
            }
        }
        private Nullable<global::System.Byte> _TypeID;
        partial void OnTypeIDChanging(Nullable<global::System.Byte> value);
        partial void OnTypeIDChanged();
    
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
                // Change tracking identifies each property by the name string passed to
                // ReportPropertyChanging and ReportPropertyChanged, not by its position in the
                // class. That string must match the property name, so renaming a property means
                // updating both strings.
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
                // This is one of the three values the factory requires; it is never stamped
                // automatically.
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
                // CreatorUserId and LastModifierUserId are Int64 and nullable, and neither is
                // filled in by this class.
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
                // Assigning this does not touch LastModificationTime; callers set the two
                // separately.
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
        public global::System.Nullable<global::System.Byte> AllShopOrNot
        {
            get
            {
                return _AllShopOrNot;
            }
            set
            {
                OnAllShopOrNotChanging(value);
                ReportPropertyChanging("AllShopOrNot");
                // A nullable byte with three kinds of state: null, 0, and non-zero values. Nothing
                // here maps it to a bool or rejects values other than 0 and 1.
                _AllShopOrNot = StructuralObject.SetValidValue(value, "AllShopOrNot");
                ReportPropertyChanged("AllShopOrNot");
                OnAllShopOrNotChanged();
            }
        }
        private Nullable<global::System.Byte> _AllShopOrNot;
        partial void OnAllShopOrNotChanging(Nullable<global::System.Byte> value);
        partial void OnAllShopOrNotChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ParticipatingCity
        {
            get
            {
                return _ParticipatingCity;
            }
            set
            {
                OnParticipatingCityChanging(value);
                ReportPropertyChanging("ParticipatingCity");
                // This holds at most one Int64 value per row, so this entity by itself ties an
                // activity to no more than one ParticipatingCity value.
                _ParticipatingCity = StructuralObject.SetValidValue(value, "ParticipatingCity");
                ReportPropertyChanged("ParticipatingCity");
                OnParticipatingCityChanged();
            }
        }
        private Nullable<global::System.Int64> _ParticipatingCity;
        partial void OnParticipatingCityChanging(Nullable<global::System.Int64> value);
        partial void OnParticipatingCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DistributionFeeType
        {
            get
            {
                return _DistributionFeeType;
            }
            set
            {
                OnDistributionFeeTypeChanging(value);
                ReportPropertyChanging("DistributionFeeType");
                // Like the other byte columns, this accepts any value from 0 to 255 or null.
                _DistributionFeeType = StructuralObject.SetValidValue(value, "DistributionFeeType");
                ReportPropertyChanged("DistributionFeeType");
                OnDistributionFeeTypeChanged();
            }
        }
        private Nullable<global::System.Byte> _DistributionFeeType;
        partial void OnDistributionFeeTypeChanging(Nullable<global::System.Byte> value);
        partial void OnDistributionFeeTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> MarketingType
        {
            get
            {
                return _MarketingType;
            }
            set
            {
                OnMarketingTypeChanging(value);
                ReportPropertyChanging("MarketingType");
                // No code in this class relates MarketingType to TypeID or DiscountType; each is
                // stored independently.
                _MarketingType = StructuralObject.SetValidValue(value, "MarketingType");
                ReportPropertyChanged("MarketingType");
                OnMarketingTypeChanged();
            }
        }
        private Nullable<global::System.Byte> _MarketingType;
        partial void OnMarketingTypeChanging(Nullable<global::System.Byte> value);
        partial void OnMarketingTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DelOr
        {
            get
            {
                return _DelOr;
            }
            set
            {
                OnDelOrChanging(value);
                ReportPropertyChanging("DelOr");
                // DelOr has the same nullable byte type on
                // MarketingForPlatformToShopCostBusinessDistricts. Nothing here keeps the two
                // values in step, and assigning it does not remove the entity from its context.
                _DelOr = StructuralObject.SetValidValue(value, "DelOr");
                ReportPropertyChanged("DelOr");
                OnDelOrChanged();
            }
        }
        private Nullable<global::System.Byte> _DelOr;
        partial void OnDelOrChanging(Nullable<global::System.Byte> value);
        partial void OnDelOrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DefaultAct
        {
            get
            {
                return _DefaultAct;
            }
            set
            {
                OnDefaultActChanging(value);
                ReportPropertyChanging("DefaultAct");
                // Null and each byte value are stored as given; no default is applied when the
                // object is created.
                _DefaultAct = StructuralObject.SetValidValue(value, "DefaultAct");
                ReportPropertyChanged("DefaultAct");
                OnDefaultActChanged();
            }
        }
        private Nullable<global::System.Byte> _DefaultAct;
        partial void OnDefaultActChanging(Nullable<global::System.Byte> value);
        partial void OnDefaultActChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ShopTypeId
        {
            get
            {
                return _ShopTypeId;
            }
            set
            {
                OnShopTypeIdChanging(value);
                ReportPropertyChanging("ShopTypeId");
                // ShopTypeId and ChooiceShopType are separate nullable bytes, and setting one does
                // not change the other.
                _ShopTypeId = StructuralObject.SetValidValue(value, "ShopTypeId");
                ReportPropertyChanged("ShopTypeId");
                OnShopTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _ShopTypeId;
        partial void OnShopTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnShopTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ChooiceShopType
        {
            get
            {
                return _ChooiceShopType;
            }
            set
            {
                OnChooiceShopTypeChanging(value);
                ReportPropertyChanging("ChooiceShopType");
                // This is the last scalar property. Its hooks and notifications follow the same
                // order as every other non-key setter in this class.
                _ChooiceShopType = StructuralObject.SetValidValue(value, "ChooiceShopType");
                ReportPropertyChanged("ChooiceShopType");
                OnChooiceShopTypeChanged();
            }
        }
        private Nullable<global::System.Byte> _ChooiceShopType;
        partial void OnChooiceShopTypeChanging(Nullable<global::System.Byte> value);
        partial void OnChooiceShopTypeChanged();

        #endregion
    
    }
}
