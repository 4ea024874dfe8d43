/*
 * Maps one role claim row to an Entity Framework ObjectContext entity: a key, an optional claim
 * type and value, creation audit fields, the required RoleId, a tenant and a single navigation to
 * AbpRoles. Scalar setters run the partial hooks, the change reports and SetValidValue around each
 * private field, with an equality guard only on Id. AbpRoles and AbpRolesReference hold no state
 * of their own and both reach the one reference kept by the relationship manager for
 * FK_AbpRoleClaims_AbpRoles_RoleId. CreateAbpRoleClaims fills the three required members and
 * leaves the rest at their defaults.
 */
using System;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpRoleClaims")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AbpRoleClaims : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AbpRoleClaims object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        public static AbpRoleClaims CreateAbpRoleClaims(long id, global::System.DateTime creationTime, global::System.Int32 roleId)
        {
            // RoleId is required by the factory because it is the only non-nullable foreign key
            // here. ClaimType and ClaimValue are left null.
            AbpRoleClaims abpRoleClaims = new AbpRoleClaims();
            // With CreateAbpRoleClaims(5, t, 2), Id moves from 0 to 5 and passes its guard,
            // CreationTime becomes t and RoleId 2; passing id 0 would skip every Id hook and
            // report.
            abpRoleClaims.Id = id;
            abpRoleClaims.CreationTime = creationTime;
            // Setting RoleId does not touch AbpRoles, which stays null on this new object until a
            // role is assigned or loaded.
            abpRoleClaims.RoleId = roleId;
            // The claim is returned without a context; ClaimType, ClaimValue, CreatorUserId and
            // TenantId are still null.
            return abpRoleClaims;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Id is the one property with EntityKeyProperty=true in this class.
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
                // The equality guard on the key avoids change notifications when the same id is
                // assigned again.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private long _Id;
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// ClaimType's IsNullable=true in the attribute agrees with the true flag passed to
        /// SetValidValue in its setter; ClaimValue pairs the two the same way.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClaimType
        {
            get
            {
                return _ClaimType;
            }
            set
            {
                OnClaimTypeChanging(value);
                ReportPropertyChanging("ClaimType");
                // The true flag allows null, so ClaimType may be absent; the same applies to
                // ClaimValue.
                _ClaimType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClaimType");
                ReportPropertyChanged("ClaimType");
                OnClaimTypeChanged();
            }
        }
        private global::System.String _ClaimType;
        partial void OnClaimTypeChanging(global::System.String value);
        partial void OnClaimTypeChanged();
    
        /// <summary>
        /// Nothing here ties ClaimValue to ClaimType, so a claim can hold a value with no type, a
        /// type with no value, or neither.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClaimValue
        {
            get
            {
                return _ClaimValue;
            }
            set
            {
                OnClaimValueChanging(value);
                ReportPropertyChanging("ClaimValue");
                // An empty string is stored as given and stays distinct from null.
                _ClaimValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClaimValue");
                ReportPropertyChanged("ClaimValue");
                OnClaimValueChanged();
            }
        }
        private global::System.String _ClaimValue;
        partial void OnClaimValueChanging(global::System.String value);
        partial void OnClaimValueChanged();
    
        /// <summary>
        /// CreationTime is required, and the factory sets it right after Id.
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
        /// CreatorUserId is a nullable 64-bit id, wider than the 32-bit RoleId and TenantId in this
        /// class.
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
        /// RoleId is a non-nullable Int32, so every claim belongs to a role. A default of 0 is
        /// stored as is, because SetValidValue performs no range check on value types.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                // OnRoleIdChanging sees the new role id while _RoleId still holds the old one;
                // moving a claim from role 2 to role 9 calls it with 9 while the field reads 2.
                OnRoleIdChanging(value);
                ReportPropertyChanging("RoleId");
                _RoleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RoleId");
                ReportPropertyChanged("RoleId");
                // OnRoleIdChanged is called after the store, so _RoleId already holds the new id
                // when it runs.
                OnRoleIdChanged();
            }
        }
        private global::System.Int32 _RoleId;
        partial void OnRoleIdChanging(global::System.Int32 value);
        partial void OnRoleIdChanged();
    
        /// <summary>
        /// TenantId is not set by the factory and has no navigation property, so it is only a
        /// nullable number.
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

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Setting this navigation changes the relationship, which is kept in step with RoleId once
        /// the entity is tracked. The getter returns null if the role is not loaded.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoles")]
        public AbpRoles AbpRoles
        {
            get
            {
                // The relationship string and the "AbpRoles" role name must match the model
                // association named in the attribute above for the reference to be found.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoles").Value;
            }
            // Assigning here sets Value on the same EntityReference that AbpRolesReference
            // returns, and assigning null is the way to drop the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoles").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpRoles> AbpRolesReference
        {
            get
            {
                // Callers can keep this EntityReference; later assignments through AbpRoles change
                // its Value, since both come from the same relationship and role names.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoles");
            }
            set
            {
                // A null value is ignored; the reference object is only replaced when a non-null
                // one is given, as during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpRoles>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoles", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
