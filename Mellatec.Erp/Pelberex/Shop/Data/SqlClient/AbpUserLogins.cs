/*
 * Maps AbpUserLogins rows of the PelbeRex_SellersModel model as an EF EntityObject that ties a
 * LoginProvider and ProviderKey pair to a user id. The scalar setters bracket each write with
 * change notifications. LoginProvider and ProviderKey reject null through SetValidValue with
 * isNullable false. The UserId column and the AbpUsers and AbpUsersReference properties all
 * describe the FK_AbpUserLogins_AbpUsers_UserId relationship, and the latter two reach it through
 * the entity's RelationshipManager.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserLogins")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserLogins : EntityObject
    {
        /// <summary>
        /// All four arguments fill required columns. A null loginProvider or providerKey makes its
        /// setter throw before the object is returned, so no instance missing those values comes
        /// back from here.
        /// </summary>
        public static AbpUserLogins CreateAbpUserLogins(long id, string loginProvider, string providerKey, long userId)
        {
            AbpUserLogins abpUserLogins = new AbpUserLogins();
            abpUserLogins.Id = id;
            abpUserLogins.LoginProvider = loginProvider;
            abpUserLogins.ProviderKey = providerKey;
            abpUserLogins.UserId = userId;
            return abpUserLogins;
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
                // Assigning the key its current value is skipped, so a tracked entity can be given
                // the same Id without EF rejecting a key change.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private string _LoginProvider;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LoginProvider
        {
            get
            {
                return _LoginProvider;
            }
            set
            {
                this.ReportPropertyChanging("LoginProvider");
                // The false argument forbids null: a null LoginProvider throws instead of being
                // stored, matching IsNullable=false.
                _LoginProvider = StructuralObject.SetValidValue(value, false, "LoginProvider");
                this.ReportPropertyChanged("LoginProvider");
            }
        }

        private string _ProviderKey;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProviderKey
        {
            get
            {
                return _ProviderKey;
            }
            set
            {
                this.ReportPropertyChanging("ProviderKey");
                // The same null rule as LoginProvider applies here, so a login always carries both
                // halves of the provider pair.
                _ProviderKey = StructuralObject.SetValidValue(value, false, "ProviderKey");
                this.ReportPropertyChanged("ProviderKey");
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
        /// This is the foreign key column of the relationship that AbpUsers navigates. Being a
        /// non-nullable long, every row names some user id.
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
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from following this
        /// navigation. DataMember keeps it for DataContract serialization, where IsReference=true
        /// writes a shared user only once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserLogins_AbpUsers_UserId", "AbpUsers")]
        public AbpUsers AbpUsers
        {
            get
            {
                // Returns the related user if one is attached or loaded, otherwise null. The
                // relationship name must be the model namespace joined to the constraint name from
                // the attribute above, or no matching reference is found.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUsers").Value;
            }
            // Assigning a user relates this login to it through the relationship manager, and
            // assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load the user or read its key without
        /// going through Value. Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AbpUsers> AbpUsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUsers");
            }
            set
            {
                // A null value is ignored. A non-null one is attached with
                // InitializeRelatedReference, which restores a reference that arrived with a
                // deserialized entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserLogins_AbpUsers_UserId", "AbpUsers", value);
                }
            }
        }
    }
}
