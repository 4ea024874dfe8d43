/*
 * Holds one Entity Framework entity row that links a coupon template id to a byte-valued main
 * configuration and an optional string secondary configuration, together with creator and modifier
 * audit values. The static factory fills the four non-nullable values by going through the
 * property setters. Each setter wraps its field write between ReportPropertyChanging and
 * ReportPropertyChanged, so the inherited EntityObject change tracking can record the old value
 * and mark the property modified. The nullable audit and configuration values stay null until
 * something assigns them.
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
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponTemplatesConfiguration")]
    public partial class MarketingCouponTemplatesConfiguration : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// The backing fields hold the raw values and are written only inside the property setters
        /// below, so the change tracker sees every write made through this class.
        /// </summary>
        private global::System.Guid _Id;
        private global::System.Guid _MarketingCouponTemplateId;
        /// <summary>
        /// Stays null unless assigned, because the factory does not set it and its setter accepts
        /// null.
        /// </summary>
        private string _SecondaryConfiguration;
        private global::System.Nullable<long> _CreatorUserId;
        /// <summary>
        /// This is a non-nullable DateTime, so an object created without the factory holds
        /// default(DateTime) here until a caller assigns it.
        /// </summary>
        private global::System.DateTime _CreationTime;
        private global::System.Nullable<long> _LastModifierUserId;
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        private byte _MainConfiguration;
    
        /// <summary>
        /// 创建新的 MarketingCouponTemplatesConfiguration 对象。
        /// </summary>
        /// <param name="id">Id 的初始值。</param>
        /// <param name="marketingCouponTemplateId">MarketingCouponTemplateId 的初始值。</param>
        /// <param name="creationTime">CreationTime 的初始值。</param>
        /// <param name="mainConfiguration">MainConfiguration 的初始值。</param>
        public static MarketingCouponTemplatesConfiguration CreateMarketingCouponTemplatesConfiguration(global::System.Guid id, global::System.Guid marketingCouponTemplateId, global::System.DateTime creationTime, byte mainConfiguration)
        {
            // The object initializer runs each setter, so these four values pass through
            // SetValidValue and raise change notifications just like later assignments.
            // CreatorUserId, LastModifierUserId, LastModificationTime and SecondaryConfiguration
            // are left null.
            return new MarketingCouponTemplatesConfiguration
            {
                Id = id,
                MarketingCouponTemplateId = marketingCouponTemplateId,
                CreationTime = creationTime,
                MainConfiguration = mainConfiguration
            };
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only the key setter skips equal values. Assigning the current Id raises no
                // notification, whereas every other setter reports a change even when the new
                // value equals the old one.
                if (_Id != value)
                {
                    // This must run before the field is overwritten so the tracker can capture the
                    // original value while it still exists.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // Runs after the write so the property is marked modified only once the new
                    // value is in place.
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid MarketingCouponTemplateId
        {
            get
            {
                return _MarketingCouponTemplateId;
            }
            set
            {
                // Unlike Id, there is no equality guard here, so reassigning the same template id
                // still reports a change.
                ReportPropertyChanging("MarketingCouponTemplateId");
                _MarketingCouponTemplateId = StructuralObject.SetValidValue(value, "MarketingCouponTemplateId");
                ReportPropertyChanged("MarketingCouponTemplateId");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryConfiguration
        {
            get
            {
                return _SecondaryConfiguration;
            }
            set
            {
                ReportPropertyChanging("SecondaryConfiguration");
                // The true argument declares the property nullable, so a null string is stored
                // rather than rejected. A non-null string is stored as given.
                _SecondaryConfiguration = StructuralObject.SetValidValue(value, true, "SecondaryConfiguration");
                ReportPropertyChanged("SecondaryConfiguration");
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
                ReportPropertyChanging("CreatorUserId");
                // Nullable long values pass through SetValidValue unchanged, and a null is stored
                // as is.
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
                // The factory requires this value, but the setter still allows reassignment later
                // and reports it as a change like any other property.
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
                // Like CreatorUserId, this is optional and accepts null.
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
                // A null here is kept as null rather than replaced with a default date.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MainConfiguration
        {
            get
            {
                return _MainConfiguration;
            }
            set
            {
                ReportPropertyChanging("MainConfiguration");
                // Any byte from 0 to 255 is accepted, and the change is reported even when the
                // value is unchanged.
                _MainConfiguration = StructuralObject.SetValidValue(value, "MainConfiguration");
                ReportPropertyChanged("MainConfiguration");
            }
        }
    }

    #endregion
    
}
