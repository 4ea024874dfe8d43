/*
 * Maps a row of the AbpEntityChanges table to an Entity Framework EntityObject that links to one
 * AbpEntityChangeSets entity and to a collection of AbpEntityPropertyChanges. The owning change
 * set can be reached two ways. AbpEntityChangeSets returns the related entity itself, while
 * AbpEntityChangeSetsReference returns the EntityReference wrapper that exposes loading and
 * attaching. Both, like the collection, are looked up on every access in the RelationshipManager
 * by association and role name, so this class holds no fields for them. Scalar setters report to
 * the change tracker before and after each write.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpEntityChanges")]
    public class AbpEntityChanges : EntityObject
    {
        /// <summary>
        /// Only the four required columns are set. EntityId, EntityTypeFullName and TenantId stay
        /// null, and no change set entity is attached, only its key value.
        /// </summary>
        public static AbpEntityChanges CreateAbpEntityChanges(long id, System.DateTime changeTime, byte changeType, long entityChangeSetId)
        {
            return new AbpEntityChanges {Id = id, ChangeTime = changeTime, ChangeType = changeType, EntityChangeSetId = entityChangeSetId};
        }
        private long _Id;
        /// <summary>
        /// This key uses the same guard as the other key setters: assigning an equal value skips
        /// both notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private System.DateTime _ChangeTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime ChangeTime
        {
            get
            {
                return this._ChangeTime;
            }
            set
            {
                this.ReportPropertyChanging("ChangeTime");
                this._ChangeTime = StructuralObject.SetValidValue(value, "ChangeTime");
                this.ReportPropertyChanged("ChangeTime");
            }
        }

        /// <summary>
        /// A byte code limited to 0 to 255. The setter does not check it against any set of allowed
        /// values.
        /// </summary>
        private byte _ChangeType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte ChangeType
        {
            get
            {
                return this._ChangeType;
            }
            set
            {
                this.ReportPropertyChanging("ChangeType");
                this._ChangeType = StructuralObject.SetValidValue(value, "ChangeType");
                this.ReportPropertyChanged("ChangeType");
            }
        }

        private long _EntityChangeSetId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long EntityChangeSetId
        {
            get
            {
                return this._EntityChangeSetId;
            }
            set
            {
                this.ReportPropertyChanging("EntityChangeSetId");
                this._EntityChangeSetId = StructuralObject.SetValidValue(value, "EntityChangeSetId");
                this.ReportPropertyChanged("EntityChangeSetId");
            }
        }

        private string _EntityId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EntityId
        {
            get
            {
                return this._EntityId;
            }
            set
            {
                this.ReportPropertyChanging("EntityId");
                // Passing true marks the string as nullable, so a null value is stored as it is.
                // The required strings in the other entities throw on null instead.
                this._EntityId = StructuralObject.SetValidValue(value, true, "EntityId");
                this.ReportPropertyChanged("EntityId");
            }
        }

        private string _EntityTypeFullName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EntityTypeFullName
        {
            get
            {
                return this._EntityTypeFullName;
            }
            set
            {
                this.ReportPropertyChanging("EntityTypeFullName");
                this._EntityTypeFullName = StructuralObject.SetValidValue(value, true, "EntityTypeFullName");
                this.ReportPropertyChanged("EntityTypeFullName");
            }
        }

        private System.Nullable<int> _TenantId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<int> TenantId
        {
            get
            {
                return this._TenantId;
            }
            set
            {
                this.ReportPropertyChanging("TenantId");
                this._TenantId = StructuralObject.SetValidValue(value, "TenantId");
                this.ReportPropertyChanged("TenantId");
            }
        }

        /// <summary>
        /// Reads and writes the Value of the same EntityReference that AbpEntityChangeSetsReference
        /// returns.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChangeSets")]
        public AbpEntityChangeSets AbpEntityChangeSets
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpEntityChangeSets>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChangeSets").Value;
            }
            // Unlike the reference setter below, assigning null here is not ignored. It sets the
            // reference's Value to null, which removes the link to the change set.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpEntityChangeSets>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChangeSets").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference wrapper itself, whose members such as Load and IsLoaded are
        /// not available through the plain navigation property. Browsable(false) keeps it out of
        /// designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<AbpEntityChangeSets> AbpEntityChangeSetsReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpEntityChangeSets>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChangeSets");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<AbpEntityChangeSets>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChangeSets", value);
                }
            }
        }

        /// <summary>
        /// Uses the same lookup pattern as the reference, but through GetRelatedCollection, because
        /// this end of the association holds many property changes.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityPropertyChanges")]
        public EntityCollection<AbpEntityPropertyChanges> AbpEntityPropertyChanges
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<AbpEntityPropertyChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityPropertyChanges");
            }
            set
            {
                // A null assignment leaves the existing collection as it is. Only a non-null
                // collection is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<AbpEntityPropertyChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityPropertyChanges", value);
                }
            }
        }
    }
}
