/*
 * Defines an Entity Framework entity for a freight promotion tier row, mapped to the
 * FreightPromotionTier type of the Pelberex_MarketingModel conceptual model. A static factory
 * fills every non-nullable column. Each scalar property keeps its value in a private field and
 * reports changes to the base EntityObject so that an object context can track them. Every setter
 * runs the same steps in order: the partial Changing hook, ReportPropertyChanging, the validated
 * write, ReportPropertyChanged, then the partial Changed hook. Only the key property Id skips all
 * of these when the new value equals the current one.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Marketing.SqlClient {
    #region 实体

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="FreightPromotionTier")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FreightPromotionTier : EntityObject {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 FreightPromotionTier 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="ruleId">RuleId 属性的初始值。</param>
        /// <param name="dimensionType">DimensionType 属性的初始值。</param>
        /// <param name="rangeStart">RangeStart 属性的初始值。</param>
        /// <param name="discountType">DiscountType 属性的初始值。</param>
        /// <param name="discountAmount">DiscountAmount 属性的初始值。</param>
        /// <param name="sort">Sort 属性的初始值。</param>
        /// <param name="isEnabled">IsEnabled 属性的初始值。</param>
        /// <param name="creatorUserId">CreatorUserId 属性的初始值。</param>
        /// <param name="creationTime">CreationTime 属性的初始值。</param>
        public static FreightPromotionTier CreateFreightPromotionTier(global::System.Guid id, global::System.Guid ruleId, global::System.Byte dimensionType, global::System.Decimal rangeStart, global::System.Int32 discountType, global::System.Decimal discountAmount, global::System.Int32 sort, global::System.Boolean isEnabled, global::System.Int64 creatorUserId, global::System.DateTime creationTime) {
            // Builds the object through its public setters rather than its fields, so each
            // assignment runs the same hooks and change reports as any later edit; the new object
            // is not attached to any context here.
            FreightPromotionTier freightPromotionTier = new FreightPromotionTier();
            // A new instance starts with Id equal to Guid.Empty, so passing Guid.Empty makes the
            // Id setter's equality check skip the write; the resulting Id is the same, but no
            // change is reported for it.
            freightPromotionTier.Id = id;
            freightPromotionTier.RuleId = ruleId;
            // DimensionType is a Byte, so callers must pass a value from 0 to 255; neither the
            // factory nor the setter narrows it further.
            freightPromotionTier.DimensionType = dimensionType;
            freightPromotionTier.RangeStart = rangeStart;
            freightPromotionTier.DiscountType = discountType;
            freightPromotionTier.DiscountAmount = discountAmount;
            freightPromotionTier.Sort = sort;
            freightPromotionTier.IsEnabled = isEnabled;
            freightPromotionTier.CreatorUserId = creatorUserId;
            freightPromotionTier.CreationTime = creationTime;
            // Returns with RangeEnd, LastModifierUserId and LastModificationTime still null,
            // because these three nullable columns are the only ones the factory does not take.
            return freightPromotionTier;
        }

        #endregion

        #region 标量属性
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
                // Unlike every other setter in this class, Id compares first, so assigning the
                // current value raises no hook and no change report. Id is the entity key, and
                // Entity Framework does not let a tracked entity report a key change, so this
                // check lets code assign the same key again without that report.
                if (_Id != value)
                {
                    // The partial Changing hook receives the incoming value while _Id still holds
                    // the old one; if no other part of the class implements it, the compiler
                    // removes the call.
                    OnIdChanging(value);
                    // The Changing report must come before the field is written so the change
                    // tracker sees the old value; the Changed report after the write completes the
                    // pair.
                    ReportPropertyChanging("Id");
                    // SetValidValue is the Entity Framework helper that applies its nullability
                    // validation under the given property name; for a non-nullable Guid it returns
                    // the value unchanged.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; only Id's getter and setter touch it directly, and the
        /// factory also goes through the setter.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Declared without a body, so another part of this partial class may implement it to check
        /// or react to a new Id before it is stored.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RuleId
        {
            get
            {
                return _RuleId;
            }
            set
            {
                // There is no equality check here: assigning the same RuleId still runs both hooks
                // and both reports, so listeners get a change notification even when the value
                // does not change.
                OnRuleIdChanging(value);
                ReportPropertyChanging("RuleId");
                _RuleId = StructuralObject.SetValidValue(value, "RuleId");
                ReportPropertyChanged("RuleId");
                OnRuleIdChanged();
            }
        }
        /// <summary>
        /// Non-nullable Guid backing RuleId; the class declares no navigation property, so this
        /// scalar is the only form in which the value appears.
        /// </summary>
        private global::System.Guid _RuleId;
        partial void OnRuleIdChanging(global::System.Guid value);
        partial void OnRuleIdChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DimensionType
        {
            get
            {
                return _DimensionType;
            }
            set
            {
                OnDimensionTypeChanging(value);
                ReportPropertyChanging("DimensionType");
                // The Byte overload of SetValidValue returns its argument as given, so any value
                // from 0 to 255 is stored.
                _DimensionType = StructuralObject.SetValidValue(value, "DimensionType");
                ReportPropertyChanged("DimensionType");
                OnDimensionTypeChanged();
            }
        }
        private global::System.Byte _DimensionType;
        partial void OnDimensionTypeChanging(global::System.Byte value);
        partial void OnDimensionTypeChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RangeStart
        {
            get
            {
                return _RangeStart;
            }
            set
            {
                OnRangeStartChanging(value);
                ReportPropertyChanging("RangeStart");
                // RangeStart is a required decimal; a new object holds 0 here until the factory or
                // a caller assigns it.
                _RangeStart = StructuralObject.SetValidValue(value, "RangeStart");
                ReportPropertyChanged("RangeStart");
                OnRangeStartChanged();
            }
        }
        private global::System.Decimal _RangeStart;
        partial void OnRangeStartChanging(global::System.Decimal value);
        partial void OnRangeStartChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RangeEnd
        {
            get
            {
                return _RangeEnd;
            }
            set
            {
                // The hook takes a Nullable decimal because the model marks RangeEnd with
                // IsNullable=true, so null reaches the hook as a legal value.
                OnRangeEndChanging(value);
                ReportPropertyChanging("RangeEnd");
                // The nullable overload accepts null, so clearing RangeEnd is a valid write. These
                // setters do not compare RangeEnd with RangeStart; for example, RangeStart 100
                // with RangeEnd 50 is stored exactly as given.
                _RangeEnd = StructuralObject.SetValidValue(value, "RangeEnd");
                ReportPropertyChanged("RangeEnd");
                OnRangeEndChanged();
            }
        }
        private Nullable<global::System.Decimal> _RangeEnd;
        partial void OnRangeEndChanging(Nullable<global::System.Decimal> value);
        partial void OnRangeEndChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
                // DiscountType is stored as a plain Int32 with no range applied here, so any
                // integer passes through.
                _DiscountType = StructuralObject.SetValidValue(value, "DiscountType");
                ReportPropertyChanged("DiscountType");
                OnDiscountTypeChanged();
            }
        }
        private global::System.Int32 _DiscountType;
        partial void OnDiscountTypeChanging(global::System.Int32 value);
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
                // DiscountAmount keeps full decimal precision in memory; any rounding to the
                // column's scale happens outside this setter.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // Sort is a plain Int32 value; duplicates between tiers are not rejected by this
                // setter.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Int32 _Sort;
        partial void OnSortChanging(global::System.Int32 value);
        partial void OnSortChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                OnIsEnabledChanging(value);
                ReportPropertyChanging("IsEnabled");
                // Writing the same IsEnabled value still raises both reports, as with every
                // non-key property.
                _IsEnabled = StructuralObject.SetValidValue(value, "IsEnabled");
                ReportPropertyChanged("IsEnabled");
                OnIsEnabledChanged();
            }
        }
        private global::System.Boolean _IsEnabled;
        partial void OnIsEnabledChanging(global::System.Boolean value);
        partial void OnIsEnabledChanged();        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                // CreatorUserId is an Int64 and required, so the factory must receive it even
                // though nothing here validates its value.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Int64 _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Int64 value);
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
                // CreationTime is required by the model yet has a public setter, so it can be
                // changed after creation like any other column.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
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
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                // Only a null LastModifierUserId is valid after the factory runs; setting it does
                // not touch LastModificationTime, so callers update the two separately.
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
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
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                // The nullable DateTime overload accepts null, so an object that has never been
                // modified can keep this value null indefinitely.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        /// <summary>
        /// Backing field for LastModificationTime; like the other nullable fields it defaults to
        /// null on a new instance.
        /// </summary>
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

        #endregion

    }

    #endregion

}
