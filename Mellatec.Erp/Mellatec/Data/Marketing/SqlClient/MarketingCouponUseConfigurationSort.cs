/*
 * Defines an Entity Framework entity object in the Pelberex_MarketingModel conceptual model that
 * stores a Sort position against a one-byte MainConfiguration value, along with creation and
 * modification audit columns. The static factory fills the four non-nullable properties through
 * their setters. Every setter runs the same sequence: partial Changing hook,
 * ReportPropertyChanging, a field write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook. That order lets the change tracker and
 * PropertyChanging/PropertyChanged listeners see the old value before the write and the new value
 * after it. Only the Id key setter skips the sequence when the value is unchanged.
 */
namespace Mellatec.Data.Marketing.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponUseConfigurationSort")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MarketingCouponUseConfigurationSort : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 MarketingCouponUseConfigurationSort 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="mainConfiguration">初始化 MainConfiguration 属性。</param>
        /// <param name="sort">初始化 Sort 属性。</param>
        /// <param name="creationTime">初始化 CreationTime 属性。</param>
        public static MarketingCouponUseConfigurationSort CreateMarketingCouponUseConfigurationSort(global::System.Guid id, global::System.Byte mainConfiguration, global::System.Int32 sort, global::System.DateTime creationTime)
        {
            // The factory takes exactly the properties mapped with IsNullable=false;
            // CreatorUserId, LastModifierUserId and LastModificationTime are left null until a
            // caller sets them.
            MarketingCouponUseConfigurationSort marketingCouponUseConfigurationSort = new MarketingCouponUseConfigurationSort();
            // Assigning through the properties rather than the backing fields means each value
            // passes through its setter's hooks and notifications, just as a later change would.
            marketingCouponUseConfigurationSort.Id = id;
            marketingCouponUseConfigurationSort.MainConfiguration = mainConfiguration;
            marketingCouponUseConfigurationSort.Sort = sort;
            marketingCouponUseConfigurationSort.CreationTime = creationTime;
            return marketingCouponUseConfigurationSort;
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
                // Only a real change is reported, because the change tracker can refuse a change
                // to a key property of an entity it tracks. This lets the factory, or a caller
                // re-assigning the same Id, pass through without any notification.
                if (_Id != value)
                {
                    // The hook runs before anything is reported or written, so an implementation
                    // that throws here vetoes the new value while _Id still holds the old one.
                    OnIdChanging(value);
                    // This must precede the field write so the tracker and PropertyChanging
                    // listeners still observe the old key.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; a new object holds default(Guid) here until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Calls to a partial method that has no body are removed together with their argument
        /// evaluation, so these hooks cost nothing unless implemented.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MainConfiguration
        {
            get
            {
                return _MainConfiguration;
            }
            set
            {
                // Unlike Id, this setter does not compare values: assigning the current value
                // again still runs both hooks and both notifications.
                OnMainConfigurationChanging(value);
                ReportPropertyChanging("MainConfiguration");
                // The property is a byte, so only 0 to 255 can be stored. A caller converting an
                // int must cast it first; an unchecked (byte)300 wraps to 44 before it ever
                // reaches this setter.
                _MainConfiguration = StructuralObject.SetValidValue(value, "MainConfiguration");
                ReportPropertyChanged("MainConfiguration");
                OnMainConfigurationChanged();
            }
        }
        private global::System.Byte _MainConfiguration;
        partial void OnMainConfigurationChanging(global::System.Byte value);
        partial void OnMainConfigurationChanged();
    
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
                // Nothing in the setter bounds Sort; negative values and values shared with other
                // rows are stored as given.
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
                // Null is a valid stored value here (IsNullable=true) and is what a factory-built
                // object holds until this is assigned.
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
                // The factory requires this value because the column is non-nullable; an object
                // created with new and never assigned holds DateTime.MinValue.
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
                // This setter and LastModificationTime's setter are independent; setting one
                // leaves the other unchanged.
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
                // Like the other audit columns, this value is never filled in automatically by
                // this class.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

        #endregion

    
    }
}
