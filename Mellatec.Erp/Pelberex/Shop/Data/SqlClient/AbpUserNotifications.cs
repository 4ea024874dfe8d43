/*
 * Maps AbpUserNotifications rows as an EF EntityObject keyed by a Guid instead of a number. The
 * factory sets the five non-nullable columns; only TenantId is nullable and starts null. Each
 * setter brackets its write with change notifications, and only the Id setter skips them when the
 * value is unchanged. No navigation property is declared, so TenantNotificationId and UserId are
 * plain columns here.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserNotifications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserNotifications : EntityObject
    {
        /// <summary>
        /// Assigns the arguments in order through the setters. For example,
        /// CreateAbpUserNotifications(g, t, 0, n, 42) gives State 0, TenantNotificationId n and
        /// UserId 42, with TenantId left null.
        /// </summary>
        public static AbpUserNotifications CreateAbpUserNotifications(System.Guid id, System.DateTime creationTime, int state, System.Guid tenantNotificationId, long userId)
        {
            AbpUserNotifications abpUserNotifications = new AbpUserNotifications();
            abpUserNotifications.Id = id;
            abpUserNotifications.CreationTime = creationTime;
            abpUserNotifications.State = state;
            abpUserNotifications.TenantNotificationId = tenantNotificationId;
            abpUserNotifications.UserId = userId;
            return abpUserNotifications;
        }

        private System.Guid _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Guids compare by value, so reassigning an equal Guid is skipped and the tracked
                // key is left alone.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private System.DateTime _CreationTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }

        /// <summary>
        /// State is an int with no range check here: any value, negative included, is stored as
        /// given.
        /// </summary>
        private int _State;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, "State");
                this.ReportPropertyChanged("State");
            }
        }

        private Nullable<int> _TenantId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                this.ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                this.ReportPropertyChanged("TenantId");
            }
        }

        /// <summary>
        /// This required Guid has no relationship declared in this class, so nothing here checks
        /// that it names an existing row.
        /// </summary>
        private System.Guid _TenantNotificationId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid TenantNotificationId
        {
            get
            {
                return _TenantNotificationId;
            }
            set
            {
                this.ReportPropertyChanging("TenantNotificationId");
                _TenantNotificationId = StructuralObject.SetValidValue(value, "TenantNotificationId");
                this.ReportPropertyChanged("TenantNotificationId");
            }
        }

        /// <summary>
        /// UserId is required and, with no navigation property here, is only a stored number.
        /// </summary>
        private long _UserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
    }
}
