/*
 * Maps three Entity Framework EntityObject classes, AbpRoles, AbpSettings and
 * AbpTenantNotifications, onto entity types of the PelbeRex_SellersModel conceptual model. Each
 * scalar setter runs one fixed sequence: a partial Changing hook, ReportPropertyChanging, the
 * store through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook. That sequence lets the owning ObjectContext and any PropertyChanged listeners see every
 * assignment. Navigation properties keep no fields of their own and read and write through the
 * entity's RelationshipManager, keyed by relationship and role names. Static Create methods build
 * detached instances and fill exactly the members marked non-nullable.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpRoles")]
    [DataContract(IsReference=true)]
    public partial class AbpRoles : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AbpRoles object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="isStatic">Initial value of the IsStatic property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="normalizedName">Initial value of the NormalizedName property.</param>
        public static AbpRoles CreateAbpRoles(int id, global::System.DateTime creationTime, global::System.String displayName, global::System.Boolean isDefault, global::System.Boolean isDeleted, global::System.Boolean isStatic, global::System.String name, global::System.String normalizedName)
        {
            // Builds a detached role through the public setters rather than the backing fields, so
            // every partial hook, null check and change report runs exactly as it would for a
            // later assignment. Passing null for displayName, name or normalizedName makes that
            // setter throw before the object is returned. ConcurrencyStamp, Description, TenantId
            // and the user and time stamps are left at null, and the returned object belongs to no
            // context until a caller adds it.
            AbpRoles abpRoles = new AbpRoles();
            // The Id setter compares against the field's current value, which is still the int
            // default here, so an id equal to that default skips the hooks and change reports
            // entirely while any other id runs the full sequence.
            abpRoles.Id = id;
            abpRoles.CreationTime = creationTime;
            abpRoles.DisplayName = displayName;
            abpRoles.IsDefault = isDefault;
            abpRoles.IsDeleted = isDeleted;
            abpRoles.IsStatic = isStatic;
            // Name and NormalizedName are copied as given; nothing in this method derives one from
            // the other or checks that they agree.
            abpRoles.Name = name;
            abpRoles.NormalizedName = normalizedName;
            return abpRoles;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Id
        {
            // Returns the backing field directly; reading never triggers validation, hooks or a
            // database round trip.
            get
            {
                return _Id;
            }
            set
            {
                // Only the key setter has this equality guard, so assigning the key it already
                // holds, say 7 over 7, does nothing at all. Without the guard, reassigning an
                // unchanged key on a tracked entity would still be reported to the change tracker
                // as a key change.
                if (_Id != value)
                {
                    // Partial hook that sees the incoming value as its parameter while _Id still
                    // holds the old one; when no implementing declaration exists, C# drops this
                    // call and its argument evaluation.
                    OnIdChanging(value);
                    // Must run before the field is written. For an entity tracked by an
                    // ObjectContext in any state other than Added, Entity Framework rejects key
                    // changes at this point with an InvalidOperationException, which leaves _Id
                    // untouched.
                    ReportPropertyChanging("Id");
                    // The int overload of SetValidValue does no checking and hands the value back,
                    // so this is a plain store.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // Comes after the store so that the change tracker and PropertyChanged
                    // listeners read the new key when notified; swapping these two calls would
                    // report the old value.
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Key storage; within this class it is written only by the Id setter, which is why the
        /// guard above can rely on it.
        /// </summary>
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ConcurrencyStamp
        {
            get
            {
                return _ConcurrencyStamp;
            }
            // Unlike Id, this setter has no equality check, so assigning the same stamp again
            // still raises both change reports and both hooks.
            set
            {
                OnConcurrencyStampChanging(value);
                ReportPropertyChanging("ConcurrencyStamp");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true on the attribute; with false, a null here would throw a
                // ConstraintException.
                _ConcurrencyStamp = StructuralObject.SetValidValue(value, true, "ConcurrencyStamp");
                ReportPropertyChanged("ConcurrencyStamp");
                OnConcurrencyStampChanged();
            }
        }
        private global::System.String _ConcurrencyStamp;
        partial void OnConcurrencyStampChanging(global::System.String value);
        partial void OnConcurrencyStampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            // DateTime is a value type, so this property can never be null; until the factory or a
            // caller sets it, it holds DateTime.MinValue.
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // The DateTime overload of SetValidValue returns the value unchanged, so no time
                // zone or Kind conversion happens here.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            // A null here and a number are both accepted; nothing in this setter checks that the
            // number matches any loaded user, and the related AbpUsers reference is read and
            // written separately through the relationship manager.
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            // Written independently of IsDeleted and DeletionTime; the setter does not update
            // either of them.
            set
            {
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
        partial void OnDeleterUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeleterUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            // Nullable DateTime, so null is a legal value; the setter stores it without
            // validation.
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            // Every string setter calls SetValidValue with its own nullability flag; for this one
            // the flag is false, so a null display name throws a ConstraintException after
            // ReportPropertyChanging has already been called but before the field changes.
            set
            {
                OnDisplayNameChanging(value);
                ReportPropertyChanging("DisplayName");
                // Only null is rejected; an empty or whitespace string passes this check and is
                // stored as given.
                _DisplayName = StructuralObject.SetValidValue(value, false, "DisplayName");
                ReportPropertyChanged("DisplayName");
                OnDisplayNameChanged();
            }
        }
        private global::System.String _DisplayName;
        partial void OnDisplayNameChanging(global::System.String value);
        partial void OnDisplayNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            // Boolean properties carry no guard either, so setting false over false still marks
            // the member as changed to any listener.
            set
            {
                OnIsDefaultChanging(value);
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value, "IsDefault");
                ReportPropertyChanged("IsDefault");
                OnIsDefaultChanged();
            }
        }
        private global::System.Boolean _IsDefault;
        partial void OnIsDefaultChanging(global::System.Boolean value);
        partial void OnIsDefaultChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            // Assigning true here changes only this flag; DeletionTime and DeleterUserId keep
            // whatever values they had, so callers must set all three if they want them to agree.
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsStatic
        {
            get
            {
                return _IsStatic;
            }
            // Same unguarded pattern as IsDefault; the flag is stored with no check against the
            // other flags.
            set
            {
                OnIsStaticChanging(value);
                ReportPropertyChanging("IsStatic");
                _IsStatic = StructuralObject.SetValidValue(value, "IsStatic");
                ReportPropertyChanged("IsStatic");
                OnIsStaticChanged();
            }
        }
        private global::System.Boolean _IsStatic;
        partial void OnIsStaticChanging(global::System.Boolean value);
        partial void OnIsStaticChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            // No setter in this class updates this stamp automatically; it changes only when a
            // caller assigns it.
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            // Paired by name with the relationship behind AbpUsers2, but this setter writes only
            // the scalar and touches no navigation property.
            set
            {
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            // Non-nullable string: a null assignment throws a ConstraintException, as in the
            // factory.
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String NormalizedName
        {
            get
            {
                return _NormalizedName;
            }
            // Stored verbatim and not recomputed when Name changes; keeping the two consistent is
            // left to callers.
            set
            {
                OnNormalizedNameChanging(value);
                ReportPropertyChanging("NormalizedName");
                _NormalizedName = StructuralObject.SetValidValue(value, false, "NormalizedName");
                ReportPropertyChanged("NormalizedName");
                OnNormalizedNameChanged();
            }
        }
        private global::System.String _NormalizedName;
        partial void OnNormalizedNameChanging(global::System.String value);
        partial void OnNormalizedNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> TenantId
        {
            get
            {
                return _TenantId;
            }
            // Nullable int; null and any int value are both stored without range checks.
            set
            {
                OnTenantIdChanging(value);
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
                OnTenantIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TenantId;
        partial void OnTenantIdChanging(Nullable<global::System.Int32> value);
        partial void OnTenantIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            // Nullable text, so clearing the description with null is accepted, unlike DisplayName
            // and Name.
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Collection of permissions on the relationship FK_AbpPermissions_AbpRoles_RoleId.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, while DataMember
        /// includes it in DataContract serialization, where IsReference=true on the class lets the
        /// role-to-permission cycle be written without endless recursion.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpPermissions_AbpRoles_RoleId", "AbpPermissions")]
        public EntityCollection<AbpPermissions> AbpPermissions
        {
            get
            {
                // There is no backing field; the RelationshipManager owns the collection and hands
                // back the same object on each call for this relationship and target role. Its
                // contents are only the related entities that have been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpPermissions>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpPermissions");
            }
            // This setter exists for callers such as a DataContract deserializer that assign a
            // whole collection to a DataMember property.
            set
            {
                // A null value is silently ignored, so assigning null never clears or detaches the
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpPermissions>("PelbeRex_SellersModel.FK_AbpPermissions_AbpRoles_RoleId", "AbpPermissions", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as AbpPermissions for role claims on FK_AbpRoleClaims_AbpRoles_RoleId,
        /// including the null-ignoring setter.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoleClaims")]
        public EntityCollection<AbpRoleClaims> AbpRoleClaims
        {
            get
            {
                // Looks the collection up by the fully qualified relationship name plus the target
                // role name, so both strings must match the model exactly or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpRoleClaims>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoleClaims");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpRoleClaims>("PelbeRex_SellersModel.FK_AbpRoleClaims_AbpRoles_RoleId", "AbpRoleClaims", value);
                }
            }
        }
        /// <summary>
        /// Single user on FK_AbpRoles_AbpUsers_CreatorUserId. The three user properties all use the
        /// target role name AbpUsers and differ only by relationship name: this one is the creator,
        /// AbpUsers1 the deleter and AbpUsers2 the last modifier.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_CreatorUserId", "AbpUsers")]
        public AbpUsers AbpUsers
        {
            get
            {
                // Returns the Value of the entity reference, which is null when no user is
                // attached to that end of the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpUsers").Value;
            }
            // Unlike the collection and Reference setters, this one accepts null, and assigning
            // null clears the related user.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for members like Load, IsLoaded and EntityKey;
        /// BrowsableAttribute(false) hides it from property grids and designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<AbpUsers> AbpUsersReference
        {
            get
            {
                // Returns the same reference object the AbpUsers property reads Value from, so
                // changes through either are visible in the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpUsers");
            }
            set
            {
                // As with the collections, a null reference is ignored rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_CreatorUserId", "AbpUsers", value);
                }
            }
        }
        /// <summary>
        /// Deleter user, reached through FK_AbpRoles_AbpUsers_DeleterUserId; reading and writing
        /// work as for AbpUsers, only on a different relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_DeleterUserId", "AbpUsers")]
        public AbpUsers AbpUsers1
        {
            get
            {
                // Changing the relationship name in this string is what separates this property
                // from AbpUsers; the role name is identical.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpUsers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the deleter relationship, hidden from designers in the same way as
        /// AbpUsersReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<AbpUsers> AbpUsers1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpUsers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_DeleterUserId", "AbpUsers", value);
                }
            }
        }
        /// <summary>
        /// Last-modifier user, reached through FK_AbpRoles_AbpUsers_LastModifierUserId; a null
        /// assignment clears it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpUsers")]
        public AbpUsers AbpUsers2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpUsers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the last-modifier relationship, for loading or inspecting its key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<AbpUsers> AbpUsers2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpUsers");
            }
            set
            {
                // Null is ignored here, so this setter cannot be used to remove the last-modifier
                // link; use AbpUsers2 = null for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpRoles_AbpUsers_LastModifierUserId", "AbpUsers", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpSettings")]
    [DataContract(IsReference=true)]
    public partial class AbpSettings : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AbpSettings object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static AbpSettings CreateAbpSettings(global::System.Int64 id, global::System.DateTime creationTime, global::System.String name)
        {
            // Fills only the three members that reject null or are value types; UserId, TenantId,
            // Value and the modifier fields stay null. A null name throws from the Name setter
            // before anything is returned.
            AbpSettings abpSettings = new AbpSettings();
            // Id here is an Int64 key, unlike the Int32 role key; the setter's equality guard
            // still applies, so an id equal to the field's default triggers no hooks.
            abpSettings.Id = id;
            abpSettings.CreationTime = creationTime;
            abpSettings.Name = name;
            return abpSettings;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Same key guard as on roles: assigning the current value again is a no-op and
                // reports nothing.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // On a tracked entity that is not in the Added state, this report is where a
                    // real key change is refused with an InvalidOperationException.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            // Unguarded: every assignment, even of the same timestamp, reports a change.
            set
            {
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            // Not maintained by this class; only explicit assignments change it.
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            // Non-nullable, so setting null throws a ConstraintException; the setting name is
            // otherwise stored as given.
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> TenantId
        {
            get
            {
                return _TenantId;
            }
            // Nullable int with no range or existence check.
            set
            {
                OnTenantIdChanging(value);
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
                OnTenantIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TenantId;
        partial void OnTenantIdChanging(Nullable<global::System.Int32> value);
        partial void OnTenantIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> UserId
        {
            get
            {
                return _UserId;
            }
            // Scalar user id paired by name with the FK_AbpSettings_AbpUsers_UserId relationship;
            // this setter writes only the number and leaves the AbpUsers navigation property
            // untouched.
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _UserId;
        partial void OnUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            // The setting's value is free text; null is accepted and kept distinct from an empty
            // string.
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                // The true flag allows null; no length limit or format check happens here.
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private global::System.String _Value;
        partial void OnValueChanging(global::System.String value);
        partial void OnValueChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Single user on FK_AbpSettings_AbpUsers_UserId; the getter returns null when no user is
        /// attached, and assigning null clears the link.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpSettings_AbpUsers_UserId", "AbpUsers")]
        public AbpUsers AbpUsers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpUsers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the same relationship, hidden from designers, for calls such as
        /// Load and for reading the related key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<AbpUsers> AbpUsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpUsers");
            }
            set
            {
                // A null value is ignored, so clearing the user has to go through the AbpUsers
                // property instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpSettings_AbpUsers_UserId", "AbpUsers", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpTenantNotifications")]
    [DataContract(IsReference=true)]
    public partial class AbpTenantNotifications : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AbpTenantNotifications object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="notificationName">Initial value of the NotificationName property.</param>
        /// <param name="severity">Initial value of the Severity property.</param>
        public static AbpTenantNotifications CreateAbpTenantNotifications(global::System.Guid id, global::System.DateTime creationTime, global::System.String notificationName, global::System.Byte severity)
        {
            // The caller supplies the Guid key; this method creates none of its own. The four
            // arguments cover exactly the non-nullable members, and every string beside
            // NotificationName starts as null.
            AbpTenantNotifications abpTenantNotifications = new AbpTenantNotifications();
            abpTenantNotifications.Id = id;
            abpTenantNotifications.CreationTime = creationTime;
            abpTenantNotifications.NotificationName = notificationName;
            // Severity is a byte, so it holds 0 to 255 and the setter adds no range check; an int
            // such as 300 cast unchecked to byte arrives here as 44.
            abpTenantNotifications.Severity = severity;
            return abpTenantNotifications;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Guid equality compares by value, so reassigning an identical Guid is a no-op
                // with no hooks or reports.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // As for the other keys, a change to the key of a tracked entity that is not
                    // in the Added state is rejected during this report.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            // DateTime is not nullable, so a notification built without the factory keeps
            // DateTime.MinValue until assigned.
            set
            {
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Data
        {
            get
            {
                return _Data;
            }
            // Free-form text with null allowed; the setter neither parses nor checks it against
            // DataTypeName.
            set
            {
                OnDataChanging(value);
                ReportPropertyChanging("Data");
                _Data = StructuralObject.SetValidValue(value, true, "Data");
                ReportPropertyChanged("Data");
                OnDataChanged();
            }
        }
        private global::System.String _Data;
        partial void OnDataChanging(global::System.String value);
        partial void OnDataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DataTypeName
        {
            get
            {
                return _DataTypeName;
            }
            // Stored as a plain string; no type is resolved from it here.
            set
            {
                OnDataTypeNameChanging(value);
                ReportPropertyChanging("DataTypeName");
                _DataTypeName = StructuralObject.SetValidValue(value, true, "DataTypeName");
                ReportPropertyChanged("DataTypeName");
                OnDataTypeNameChanged();
            }
        }
        private global::System.String _DataTypeName;
        partial void OnDataTypeNameChanging(global::System.String value);
        partial void OnDataTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EntityId
        {
            get
            {
                return _EntityId;
            }
            // A string rather than a typed key, so any identifier format is accepted and nothing
            // checks that it refers to an existing row.
            set
            {
                OnEntityIdChanging(value);
                ReportPropertyChanging("EntityId");
                _EntityId = StructuralObject.SetValidValue(value, true, "EntityId");
                ReportPropertyChanged("EntityId");
                OnEntityIdChanged();
            }
        }
        private global::System.String _EntityId;
        partial void OnEntityIdChanging(global::System.String value);
        partial void OnEntityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EntityTypeAssemblyQualifiedName
        {
            get
            {
                return _EntityTypeAssemblyQualifiedName;
            }
            // Stored verbatim; this class never loads a type from the name, so an invalid name is
            // only noticed by code that later resolves it.
            set
            {
                OnEntityTypeAssemblyQualifiedNameChanging(value);
                ReportPropertyChanging("EntityTypeAssemblyQualifiedName");
                _EntityTypeAssemblyQualifiedName = StructuralObject.SetValidValue(value, true, "EntityTypeAssemblyQualifiedName");
                ReportPropertyChanged("EntityTypeAssemblyQualifiedName");
                OnEntityTypeAssemblyQualifiedNameChanged();
            }
        }
        private global::System.String _EntityTypeAssemblyQualifiedName;
        partial void OnEntityTypeAssemblyQualifiedNameChanging(global::System.String value);
        partial void OnEntityTypeAssemblyQualifiedNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EntityTypeName
        {
            get
            {
                return _EntityTypeName;
            }
            // Kept independently of EntityTypeAssemblyQualifiedName; the setters do not check that
            // the two names agree.
            set
            {
                OnEntityTypeNameChanging(value);
                ReportPropertyChanging("EntityTypeName");
                _EntityTypeName = StructuralObject.SetValidValue(value, true, "EntityTypeName");
                ReportPropertyChanged("EntityTypeName");
                OnEntityTypeNameChanged();
            }
        }
        private global::System.String _EntityTypeName;
        partial void OnEntityTypeNameChanging(global::System.String value);
        partial void OnEntityTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String NotificationName
        {
            get
            {
                return _NotificationName;
            }
            // The only non-nullable string on this class, so a null assignment throws a
            // ConstraintException after the changing report but before the field is written.
            set
            {
                OnNotificationNameChanging(value);
                ReportPropertyChanging("NotificationName");
                _NotificationName = StructuralObject.SetValidValue(value, false, "NotificationName");
                ReportPropertyChanged("NotificationName");
                OnNotificationNameChanged();
            }
        }
        private global::System.String _NotificationName;
        partial void OnNotificationNameChanging(global::System.String value);
        partial void OnNotificationNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte Severity
        {
            get
            {
                return _Severity;
            }
            set
            {
                OnSeverityChanging(value);
                ReportPropertyChanging("Severity");
                // The byte overload of SetValidValue returns the value as is, so any byte is
                // accepted.
                _Severity = StructuralObject.SetValidValue(value, "Severity");
                ReportPropertyChanged("Severity");
                OnSeverityChanged();
            }
        }
        private global::System.Byte _Severity;
        partial void OnSeverityChanging(global::System.Byte value);
        partial void OnSeverityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> TenantId
        {
            get
            {
                return _TenantId;
            }
            // Nullable int; like the other scalars on this class it carries no navigation
            // counterpart, since this entity declares no relationship-backed properties.
            set
            {
                OnTenantIdChanging(value);
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
                OnTenantIdChanged();
            }
        }
        /// <summary>
        /// Last backing field of the class; TenantId, CreatorUserId and EntityId stay plain values
        /// with no RelationshipManager lookup behind them.
        /// </summary>
        private Nullable<global::System.Int32> _TenantId;
        partial void OnTenantIdChanging(Nullable<global::System.Int32> value);
        partial void OnTenantIdChanged();

        #endregion
    
    }
    
}
