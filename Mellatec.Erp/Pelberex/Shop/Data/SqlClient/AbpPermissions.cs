/*
 * Maps one permission row to an Entity Framework ObjectContext entity, holding its key, creation
 * audit fields, discriminator, grant flag, name, tenant and the optional RoleId and UserId foreign
 * keys. Scalar values live in private fields, and each setter passes the new value through partial
 * hooks, change reports to the base EntityObject and StructuralObject.SetValidValue before storing
 * it. The AbpRoles and AbpUsers navigations keep no field of their own; every read and write goes
 * to the relationship manager, which holds one reference per relationship. A new instance comes
 * from CreateAbpPermissions, which fills only the required columns.
 */
using System;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpPermissions")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AbpPermissions : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AbpPermissions object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="discriminator">Initial value of the Discriminator property.</param>
        /// <param name="isGranted">Initial value of the IsGranted property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static AbpPermissions CreateAbpPermissions(long id, global::System.DateTime creationTime, global::System.String discriminator, global::System.Boolean isGranted, global::System.String name)
        {
            // Only the non-nullable columns are set here. RoleId and UserId stay null, and nothing
            // in this class requires one of them to be set.
            AbpPermissions abpPermissions = new AbpPermissions();
            // Id is set first and goes through its equality guard: a new object starts with _Id at
            // 0, so CreateAbpPermissions(0, ...) skips OnIdChanging, both reports and OnIdChanged,
            // while an id of 7 runs them all.
            abpPermissions.Id = id;
            abpPermissions.CreationTime = creationTime;
            // Discriminator is set before IsGranted and Name; a null discriminator throws here, so
            // the factory returns nothing and no partly filled object reaches the caller.
            abpPermissions.Discriminator = discriminator;
            abpPermissions.IsGranted = isGranted;
            abpPermissions.Name = name;
            // The object is returned detached from any context; it is tracked only after a caller
            // adds or attaches it.
            return abpPermissions;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Only Id is marked EntityKeyProperty=true in this class; every other scalar here carries
        /// false.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality guard avoids change notifications when the key is reassigned its
                // current value; the other setters always notify.
                if (_Id != value)
                {
                    // The Changing hook receives the new value while _Id still holds the old one,
                    // so an implementation can compare both.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private long _Id;
        /// <summary>
        /// When no implementing declaration exists for a partial hook, C# drops the call and does
        /// not evaluate its argument, so these hooks do nothing unless implemented.
        /// </summary>
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// CreationTime is a non-nullable DateTime; an instance built with new rather than the
        /// factory keeps default(DateTime) until it is set.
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
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// CreatorUserId is never set by the factory, so it stays null until a caller assigns it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                // The string given to ReportPropertyChanging and ReportPropertyChanged must be
                // this property's name as declared in the model, and the pair brackets the store
                // so the change is reported as pending before the field moves and as done after
                // it.
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// Discriminator is non-nullable; the false flag in SetValidValue makes a null assignment
        /// throw.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Discriminator
        {
            get
            {
                return _Discriminator;
            }
            set
            {
                OnDiscriminatorChanging(value);
                ReportPropertyChanging("Discriminator");
                // The value is stored as given; this class does not check it against any fixed set
                // of names.
                _Discriminator = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Discriminator");
                ReportPropertyChanged("Discriminator");
                OnDiscriminatorChanged();
            }
        }
        private global::System.String _Discriminator;
        /// <summary>
        /// OnDiscriminatorChanging runs before SetValidValue checks for null, so it also sees a
        /// null value that is about to be rejected.
        /// </summary>
        partial void OnDiscriminatorChanging(global::System.String value);
        partial void OnDiscriminatorChanged();
    
        /// <summary>
        /// IsGranted is a stored flag, so a row can record a permission that is explicitly denied,
        /// not only one that is granted.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsGranted
        {
            get
            {
                return _IsGranted;
            }
            set
            {
                OnIsGrantedChanging(value);
                ReportPropertyChanging("IsGranted");
                // A bool cannot be null, so every row carries a decision in IsGranted; false is
                // also the value of a new object built without the factory.
                _IsGranted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsGranted");
                ReportPropertyChanged("IsGranted");
                OnIsGrantedChanged();
            }
        }
        private global::System.Boolean _IsGranted;
        partial void OnIsGrantedChanging(global::System.Boolean value);
        partial void OnIsGrantedChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name is non-nullable; null throws here.
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                // ReportPropertyChanged runs only after a successful store; a null Name throws
                // first, leaving _Name at its previous value after the Changing report has already
                // been made.
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// TenantId has no navigation property in this class; it is only a nullable number, null
        /// until assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                OnTenantIdChanging(value);
                ReportPropertyChanging("TenantId");
                _TenantId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
                OnTenantIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TenantId;
        partial void OnTenantIdChanging(Nullable<global::System.Int32> value);
        partial void OnTenantIdChanged();
    
        /// <summary>
        /// RoleId is a 32-bit nullable foreign key, while UserId below is 64-bit. Both may be null,
        /// and this class does not enforce that exactly one is set.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // AbpRoles does not read _RoleId; it reads the relationship manager, so on this
                // object the scalar and the navigation are held separately.
                OnRoleIdChanging(value);
                ReportPropertyChanging("RoleId");
                _RoleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RoleId");
                ReportPropertyChanged("RoleId");
                OnRoleIdChanged();
            }
        }
        private Nullable<global::System.Int32> _RoleId;
        partial void OnRoleIdChanging(Nullable<global::System.Int32> value);
        partial void OnRoleIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId and AbpUsers are likewise held apart: the number in this field and the
                // linked user in the relationship manager.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _UserId;
        partial void OnUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnUserIdChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// This navigation resolves through RoleId. It returns null when the role is not loaded or
        /// RoleId is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpPermissions_AbpRoles_RoleId", "AbpRoles")]
        public AbpRoles AbpRoles
        {
            get
            {
                // The relationship string joins the model namespace and the association name from
                // the attribute above, and "AbpRoles" is the target role name; both must match the
                // model for the lookup to find the reference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpRoles").Value;
            }
            // Assigning here sets Value on the same EntityReference that AbpRolesReference
            // returns, since both ask for the same relationship and role names.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpRoles").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpRoles> AbpRolesReference
        {
            get
            {
                // Callers can keep the returned EntityReference; assignments made later through
                // AbpRoles change its Value, as both come from the same relationship and role
                // names.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpRoles");
            }
            set
            {
                // A null value is ignored rather than clearing the reference; assign null to
                // AbpRoles to remove the link.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpRoles", value);
                }
            }
        }
        /// <summary>
        /// This navigation resolves through UserId. Like AbpRoles, it is skipped by Xml and Soap
        /// serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpPermissions_AbpUsers_UserId", "AbpUsers")]
        public AbpUsers AbpUsers
        {
            get
            {
                // Same shape as AbpRoles, on the FK_AbpPermissions_AbpUsers_UserId relationship
                // with "AbpUsers" as the target role; a null result means the user is not loaded
                // or no user is linked.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpUsers").Value;
            }
            // Linking a user here and a role through AbpRoles are independent steps; nothing in
            // this class stops both links from being set on one row.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpUsers").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpUsers> AbpUsersReference
        {
            get
            {
                // Returns the reference object for the user link, the same one whose Value the
                // AbpUsers property reads and writes.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpUsers");
            }
            set
            {
                // A null value is ignored here as well; assign null to AbpUsers to clear the user.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpPermissions_AbpUsers_UserId", "AbpUsers", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
