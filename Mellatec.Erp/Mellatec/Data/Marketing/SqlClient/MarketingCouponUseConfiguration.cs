/*
 * Represents one use-configuration row as a change-tracked Entity Framework object. Each column is
 * held in a private field behind a property that reports the change before and after writing it.
 * The factory takes every non-nullable value, including the SecondaryConfiguration string. The Id
 * setter alone skips unchanged values; the other setters report a change on every assignment.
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
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponUseConfiguration")]
    public partial class MarketingCouponUseConfiguration : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Fields change only through the tracked setters; direct assignment is invisible to the
        /// tracking layer.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Defaults to 0 until assigned. Any byte from 0 to 255 is accepted, and an unchecked cast
        /// from an int wraps around, so 256 becomes 0.
        /// </summary>
        private byte _MainConfiguration;
        /// <summary>
        /// Null on an instance made with new rather than the factory, even though the setter
        /// refuses null. Only assignments made through the property are checked.
        /// </summary>
        private string _SecondaryConfiguration;
        private global::System.Nullable<long> _CreatorUserId;
        private global::System.DateTime _CreationTime;
        /// <summary>
        /// The audit fields are nullable, and none of the setters here fills them, so a caller must
        /// assign them explicitly.
        /// </summary>
        private global::System.Nullable<long> _LastModifierUserId;
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
    
        /// <summary>
        /// 创建新的 MarketingCouponUseConfiguration 对象。
        /// </summary>
        /// <param name="id">Id 的初始值。</param>
        /// <param name="mainConfiguration">MainConfiguration 的初始值。</param>
        /// <param name="secondaryConfiguration">SecondaryConfiguration 的初始值。</param>
        /// <param name="creationTime">CreationTime 的初始值。</param>
        public static MarketingCouponUseConfiguration CreateMarketingCouponUseConfiguration(global::System.Guid id, byte mainConfiguration, string secondaryConfiguration, global::System.DateTime creationTime)
        {
            // SecondaryConfiguration is required here, so passing null to this factory throws
            // inside its setter when the initializer assigns it.
            return new MarketingCouponUseConfiguration
            {
                Id = id,
                MainConfiguration = mainConfiguration,
                SecondaryConfiguration = secondaryConfiguration,
                CreationTime = creationTime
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
                // Returns Guid.Empty until a key is assigned.
                return _Id;
            }
            set
            {
                // An unchanged key raises no events; the tracking layer refuses a different key on
                // an attached entity.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    // The Guid is stored as given; Guid.Empty is not refused here.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // PropertyChanged handlers run after the new key is already in the field.
                    ReportPropertyChanged("Id");
                }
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
                // With no equality guard, assigning the current value still reports a change.
                _MainConfiguration = StructuralObject.SetValidValue(value, "MainConfiguration");
                ReportPropertyChanged("MainConfiguration");
            }
        }
        /// <summary>
        /// 没有有关此属性的documentation availble。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryConfiguration
        {
            get
            {
                return _SecondaryConfiguration;
            }
            set
            {
                // The changing report runs before SetValidValue. A null assignment therefore
                // reports the change, then throws, and the old value stays in the field.
                ReportPropertyChanging("SecondaryConfiguration");
                // The false argument makes a null value throw, enforcing the non-nullable mapping;
                // an empty string is accepted.
                _SecondaryConfiguration = StructuralObject.SetValidValue(value, false, "SecondaryConfiguration");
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
                // Null stays null; no default user id is supplied.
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
                // Without a set, this keeps DateTime.MinValue.
                ReportPropertyChanging("CreationTime");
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
                // Only a caller assigns this value. Changing other properties does not update it.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
    }

    #endregion
    
}
