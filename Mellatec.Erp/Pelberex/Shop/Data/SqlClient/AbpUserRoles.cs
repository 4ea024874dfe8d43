/*
 * Maps AbpUserRoles rows as an EF EntityObject that pairs a role id with a user. The factory fills
 * Id, CreationTime, RoleId and UserId, while CreatorUserId and TenantId start null. Scalar setters
 * notify the change tracker around each write, and only Id skips the notification when its value
 * is unchanged. UserId is the foreign key of FK_AbpUserRoles_AbpUsers_UserId, which AbpUsers and
 * AbpUsersReference reach through the RelationshipManager. RoleId has no navigation property here.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserRoles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserRoles : EntityObject
    {
        /// <summary>
        /// For example, CreateAbpUserRoles(1, now, 2, 42) gives Id 1, RoleId 2 and UserId 42. The
        /// factory sets only the foreign key column and does not assign the AbpUsers navigation.
        /// </summary>
        public static AbpUserRoles CreateAbpUserRoles(long id, System.DateTime creationTime, int roleId, long userId)
        {
            AbpUserRoles abpUserRoles = new AbpUserRoles();
            abpUserRoles.Id = id;
            abpUserRoles.CreationTime = creationTime;
            abpUserRoles.RoleId = roleId;
            abpUserRoles.UserId = userId;
            return abpUserRoles;
        }

        private long _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Skipping an unchanged key keeps EF from treating the assignment as a key change
                // on a tracked entity.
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
        /// CreatorUserId is optional and is not set by the factory, so it remains null until
        /// assigned.
        /// </summary>
        private Nullable<long> _CreatorUserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }

        /// <summary>
        /// RoleId is an int while UserId is a long, so the two ids have different ranges. No
        /// relationship to a role type is declared in this class.
        /// </summary>
        private int _RoleId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                this.ReportPropertyChanging("RoleId");
                _RoleId = StructuralObject.SetValidValue(value, "RoleId");
                this.ReportPropertyChanged("RoleId");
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
        /// This is the foreign key column behind the AbpUsers navigation below, and it is required
        /// for every row.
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

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers off this navigation, while
        /// DataMember keeps it in DataContract serialization, where IsReference=true handles a
        /// shared user.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserRoles_AbpUsers_UserId", "AbpUsers")]
        public AbpUsers AbpUsers
        {
            get
            {
                // Returns the related user only if one is attached or loaded, otherwise null. The
                // qualified relationship name here must match the one in the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUsers").Value;
            }
            // Assigning a user sets the relationship through the relationship manager, and
            // assigning null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference so callers can load the user or inspect its
        /// key. Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AbpUsers> AbpUsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUsers");
            }
            set
            {
                // A null value is ignored. A non-null reference is connected with
                // InitializeRelatedReference, which restores a reference that came in with a
                // deserialized entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserRoles_AbpUsers_UserId", "AbpUsers", value);
                }
            }
        }
    }
}
