/*
 * Represents one row of the AbpOrganizationUnits entity set in the PelbeRex_SellersModel
 * conceptual model as an Entity Framework ObjectContext entity, and its fields are private, so
 * other code reads and writes columns only through properties. Each scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, the value passed through
 * StructuralObject.SetValidValue into the backing field, ReportPropertyChanged, then a partial
 * Changed hook. That sequence is how the change tracker records original and current values. The
 * navigation properties hold no state of their own; they delegate to the RelationshipManager that
 * EntityObject supplies, for one self-referencing relationship whose two ends are both this type.
 */
using System;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpOrganizationUnits")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AbpOrganizationUnits : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AbpOrganizationUnits object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="displayName">Initial value of the DisplayName property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        public static AbpOrganizationUnits CreateAbpOrganizationUnits(long id, global::System.String code, global::System.DateTime creationTime, global::System.String displayName, global::System.Boolean isDeleted)
        {
            // Only the five columns marked IsNullable=false are parameters, so CreatorUserId,
            // DeleterUserId, DeletionTime, LastModificationTime, LastModifierUserId, ParentId and
            // TenantId start as null. Values go through the property setters, so a null code or
            // displayName is rejected here just as it would be on a later assignment. Example:
            // CreateAbpOrganizationUnits(7, "A", now, "B", false) yields Id 7, IsDeleted false and
            // ParentId null, on an object not yet added to any context.
            AbpOrganizationUnits abpOrganizationUnits = new AbpOrganizationUnits();
            abpOrganizationUnits.Id = id;
            abpOrganizationUnits.Code = code;
            abpOrganizationUnits.CreationTime = creationTime;
            abpOrganizationUnits.DisplayName = displayName;
            abpOrganizationUnits.IsDeleted = isDeleted;
            return abpOrganizationUnits;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes Id the identity the object context uses to match this
        /// object to its row, so it must be unique among these units and must not change once the
        /// object is tracked.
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
                // Only the Id setter returns early when the value is unchanged, so writing the
                // current key to a tracked entity raises no notification; a different value
                // reaches ReportPropertyChanging, where the change tracker refuses edits to the
                // key of an attached entity.
                if (_Id != value)
                {
                    // The hook runs before anything is reported, so a partial implementation can
                    // inspect the incoming value, or throw, while _Id still holds the old one.
                    OnIdChanging(value);
                    // ReportPropertyChanging must precede the assignment: the tracker captures the
                    // original value at this point, and PropertyChanging listeners still see the
                    // old state.
                    ReportPropertyChanging("Id");
                    // For a long, SetValidValue has no null case to check and returns the value
                    // unchanged.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private long _Id;
        /// <summary>
        /// Partial hooks that have no implementation are dropped together with their call sites, so
        /// they cost nothing until some part of the partial class defines them.
        /// </summary>
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// Required string column; SetValidValue rejects null for it, so every assignment needs a
        /// value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // There is no equality check here, so assigning the same text still raises both
                // the changing and changed notifications.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // The false argument marks the value non-nullable: SetValidValue throws
                // ConstraintException for null instead of storing it.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// Required timestamp; DateTime is a value type, so there is no null to reject, and an
        /// object built with new rather than the factory keeps DateTime.MinValue until this is
        /// assigned.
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
        /// Nullable Int64 column; null is stored as is, and, like the other nullable scalars in
        /// this class, the value passes SetValidValue unchanged.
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
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
        partial void OnDeleterUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeleterUserIdChanged();
    
        /// <summary>
        /// Nullable timestamp that the setters do not tie to IsDeleted, so keeping the two
        /// consistent is left to the caller.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
    
        /// <summary>
        /// Second required string; like Code, a null is refused through SetValidValue with
        /// isNullable false, so both the factory and any later assignment need a non-null name.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                OnDisplayNameChanging(value);
                ReportPropertyChanging("DisplayName");
                _DisplayName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DisplayName");
                ReportPropertyChanged("DisplayName");
                OnDisplayNameChanged();
            }
        }
        private global::System.String _DisplayName;
        partial void OnDisplayNameChanging(global::System.String value);
        partial void OnDisplayNameChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        /// <summary>
        /// No other setter updates LastModificationTime or LastModifierUserId when a column
        /// changes, so callers must assign them themselves.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        /// <summary>
        /// Nullable Int64 kept as a plain scalar beside the self-referencing relationship below;
        /// this setter changes only this value and does not itself load or reassign
        /// AbpOrganizationUnits2.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Int64> value);
        partial void OnParentIdChanged();
    
        /// <summary>
        /// Nullable Int32, narrower than the Int64 id columns, so a long value needs an explicit
        /// cast and must fit in int range.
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
        /// Collection end, named AbpOrganizationUnits1, of the self-referencing
        /// FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId relationship. XmlIgnore and
        /// SoapIgnore keep XML and SOAP serializers out of the related graph. DataMember, together
        /// with IsReference=true on the class, lets the data contract serializer carry the cycles
        /// between related units.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits1")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<AbpOrganizationUnits> AbpOrganizationUnits1
        {
            get
            {
                // Relationship and role names are looked up as strings at run time, so they must
                // match the model exactly; a mismatch fails only when this getter runs.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits1");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship; a non-null
                // collection is attached through InitializeRelatedCollection, which is how a
                // deserializer restores the graph.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits1", value);
                }
            }
        }
        /// <summary>
        /// Single-valued end, named AbpOrganizationUnits, of the same relationship: it points to
        /// the one unit on the far side of the link that AbpOrganizationUnits1 exposes as a
        /// collection.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits")]
        public AbpOrganizationUnits AbpOrganizationUnits2
        {
            get
            {
                // Reads the Value of the EntityReference, which is null when no related unit is
                // attached or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits").Value;
            }
            // Assigning through Value changes the relationship itself, and assigning null removes
            // it; this code does not write the ParentId scalar.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for work the plain property cannot do, such as
        /// calling Load or setting an EntityKey; Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AbpOrganizationUnits> AbpOrganizationUnits2Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits");
            }
            set
            {
                // As with the collection setter, null is ignored; a non-null reference is attached
                // with InitializeRelatedReference under the same relationship and role names that
                // the getter uses.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpOrganizationUnits>("PelbeRex_SellersModel.FK_AbpOrganizationUnits_AbpOrganizationUnits_ParentId", "AbpOrganizationUnits", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
