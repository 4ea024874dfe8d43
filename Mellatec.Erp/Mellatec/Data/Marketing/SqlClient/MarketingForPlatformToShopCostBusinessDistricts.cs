/*
 * Defines the Entity Framework entity MarketingForPlatformToShopCostBusinessDistricts. Its rows
 * pair a MarketingForPlatformToShopCostId Guid with a BusinessDistrictsId Guid under their own
 * Guid key, and also carry a nullable DelOr byte and audit columns. The link is held only as Guid
 * values; no navigation properties are declared here. The factory sets the four non-nullable
 * properties. Each setter runs the partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and the partial Changed hook in that
 * order, and only Id skips unchanged values.
 */
namespace Mellatec.Data.Marketing.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingForPlatformToShopCostBusinessDistricts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MarketingForPlatformToShopCostBusinessDistricts : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 MarketingForPlatformToShopCostBusinessDistricts 对象。
        /// </summary>
        /// <param name="id">初始化 Id 属性。</param>
        /// <param name="marketingForPlatformToShopCostId">初始化 MarketingForPlatformToShopCostId 属性。</param>
        /// <param name="businessDistrictsId">初始化 BusinessDistrictsId 属性。</param>
        /// <param name="creationTime">初始化 CreationTime 属性。</param>
        public static MarketingForPlatformToShopCostBusinessDistricts CreateMarketingForPlatformToShopCostBusinessDistricts(global::System.Guid id, global::System.Guid marketingForPlatformToShopCostId, global::System.Guid businessDistrictsId, global::System.DateTime creationTime)
        {
            // Both linked ids are required because their columns are non-nullable. They are stored
            // as given, with no lookup of the rows they name.
            MarketingForPlatformToShopCostBusinessDistricts marketingForPlatformToShopCostBusinessDistricts = new MarketingForPlatformToShopCostBusinessDistricts();
            // The key goes through its guarded setter, just like the two linked ids that follow.
            marketingForPlatformToShopCostBusinessDistricts.Id = id;
            marketingForPlatformToShopCostBusinessDistricts.MarketingForPlatformToShopCostId = marketingForPlatformToShopCostId;
            marketingForPlatformToShopCostBusinessDistricts.BusinessDistrictsId = businessDistrictsId;
            marketingForPlatformToShopCostBusinessDistricts.CreationTime = creationTime;
            // The new object is detached; it has no context until a caller adds it to one.
            return marketingForPlatformToShopCostBusinessDistricts;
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
                // The comparison avoids reporting a change to the entity key when the same Guid is
                // assigned again, since the tracker can refuse key changes on a tracked entity.
                if (_Id != value)
                {
                    // If this hook throws, nothing has been reported yet and _Id is unchanged.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, written only through the Id setter.
        /// </summary>
        private global::System.Guid _Id;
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
                // This setter has no equality check, so re-assigning the same
                // MarketingForPlatformToShopCostId still reports the property as changed. A
                // different value makes the row refer to a different Guid.
                OnMarketingForPlatformToShopCostIdChanging(value);
                ReportPropertyChanging("MarketingForPlatformToShopCostId");
                _MarketingForPlatformToShopCostId = StructuralObject.SetValidValue(value, "MarketingForPlatformToShopCostId");
                ReportPropertyChanged("MarketingForPlatformToShopCostId");
                OnMarketingForPlatformToShopCostIdChanged();
            }
        }
        /// <summary>
        /// Holds the same Guid type as MarketingForPlatformToShopCost.Id.
        /// </summary>
        private global::System.Guid _MarketingForPlatformToShopCostId;
        partial void OnMarketingForPlatformToShopCostIdChanging(global::System.Guid value);
        partial void OnMarketingForPlatformToShopCostIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessDistrictsId
        {
            get
            {
                return _BusinessDistrictsId;
            }
            set
            {
                // Nothing in this class prevents two rows with the same pair of linked ids; each
                // row is distinguished only by its own Id key.
                OnBusinessDistrictsIdChanging(value);
                ReportPropertyChanging("BusinessDistrictsId");
                _BusinessDistrictsId = StructuralObject.SetValidValue(value, "BusinessDistrictsId");
                ReportPropertyChanged("BusinessDistrictsId");
                OnBusinessDistrictsIdChanged();
            }
        }
        /// <summary>
        /// Backing field for BusinessDistrictsId, written only through the setter above.
        /// </summary>
        private global::System.Guid _BusinessDistrictsId;
        partial void OnBusinessDistrictsIdChanging(global::System.Guid value);
        partial void OnBusinessDistrictsIdChanged();
    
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
                // Null, 0 and other byte values are each stored as given. Setting DelOr only
                // records the value; it does not detach the entity or delete its row.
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
                // Optional, and never stamped automatically; a caller changing a row must set it
                // explicitly.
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
                // CreationTime is the only non-nullable DateTime here, which is why the factory
                // takes it as a parameter.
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
                // A nullable Int64 that starts as null on a factory-built object.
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
                // This setter and LastModificationTime's setter are independent; a caller
                // recording an edit must assign both.
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();

        #endregion

    
    }
}
