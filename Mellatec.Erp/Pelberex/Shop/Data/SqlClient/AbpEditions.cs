/*
 * Maps a row of the AbpEditions table to an Entity Framework EntityObject and exposes two
 * collections of related entities: AbpFeatures and AbpTenants, reached through named foreign-key
 * associations. Scalar setters notify the change tracker around each write; only the Id setter
 * skips the notifications when the value is unchanged. The collection properties have no backing
 * fields. Each get or set goes to the entity's RelationshipManager, keyed by an association name
 * and a target role name. The deletion columns are plain data here, and nothing in this class
 * filters out rows marked as deleted.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable and DataContract let the entity be serialized, but only the data contract
    /// serializer writes the navigation collections. XmlIgnore and SoapIgnore leave them out of XML
    /// and SOAP output.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="AbpEditions")]
    public class AbpEditions : EntityObject
    {
        /// <summary>
        /// Sets the five non-nullable columns and leaves the creator, deleter and modifier columns
        /// and both nullable times null. IsDeleted is taken from the caller rather than defaulted.
        /// A null displayName or name throws a ConstraintException from the string setters.
        /// </summary>
        public static AbpEditions CreateAbpEditions(int id, System.DateTime creationTime, string displayName, bool isDeleted, string name)
        {
            return new AbpEditions {Id = id, CreationTime = creationTime, DisplayName = displayName, IsDeleted = isDeleted, Name = name};
        }
        private int _Id;
        /// <summary>
        /// The equality guard means that reassigning the current key raises neither
        /// ReportPropertyChanging nor ReportPropertyChanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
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

        private System.DateTime _CreationTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }

        private System.Nullable<long> _CreatorUserId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<long> CreatorUserId
        {
            get
            {
                return this._CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                this._CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }

        /// <summary>
        /// DeleterUserId, DeletionTime and IsDeleted are independent setters. None of them updates
        /// the others, so keeping the three deletion columns consistent is up to the caller.
        /// </summary>
        private System.Nullable<long> _DeleterUserId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<long> DeleterUserId
        {
            get
            {
                return this._DeleterUserId;
            }
            set
            {
                this.ReportPropertyChanging("DeleterUserId");
                this._DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                this.ReportPropertyChanged("DeleterUserId");
            }
        }

        private System.Nullable<System.DateTime> _DeletionTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<System.DateTime> DeletionTime
        {
            get
            {
                return this._DeletionTime;
            }
            set
            {
                this.ReportPropertyChanging("DeletionTime");
                this._DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                this.ReportPropertyChanged("DeletionTime");
            }
        }

        private string _DisplayName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this.ReportPropertyChanging("DisplayName");
                // Passing false rejects null: a null value throws a ConstraintException after the
                // changing notification and before the field is written.
                this._DisplayName = StructuralObject.SetValidValue(value, false, "DisplayName");
                this.ReportPropertyChanged("DisplayName");
            }
        }

        private bool _IsDeleted;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsDeleted");
                this._IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }

        private System.Nullable<System.DateTime> _LastModificationTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<System.DateTime> LastModificationTime
        {
            get
            {
                return this._LastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("LastModificationTime");
                this._LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }

        private System.Nullable<long> _LastModifierUserId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public System.Nullable<long> LastModifierUserId
        {
            get
            {
                return this._LastModifierUserId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierUserId");
                this._LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                this.ReportPropertyChanged("LastModifierUserId");
            }
        }

        private string _Name;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// This navigation collection is resolved on every get through the RelationshipManager. The
        /// lookup uses the association name qualified by the model namespace plus the role name at
        /// the far end, so the class stores nothing for it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpFeatures_AbpEditions_EditionId", "AbpFeatures")]
        public EntityCollection<AbpFeatures> AbpFeatures
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<AbpFeatures>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpFeatures");
            }
            set
            {
                // Assigning null is silently ignored and leaves the current collection in place. A
                // non-null collection is passed to InitializeRelatedCollection, which attaches it
                // as this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<AbpFeatures>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpFeatures", value);
                }
            }
        }

        /// <summary>
        /// Follows the same lookup pattern as AbpFeatures, but under the association and role name
        /// for tenants.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpTenants_AbpEditions_EditionId", "AbpTenants")]
        public EntityCollection<AbpTenants> AbpTenants
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpEditions_EditionId", "AbpTenants");
            }
            set
            {
                // As with AbpFeatures, a null assignment does nothing, and only a non-null
                // collection is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<AbpTenants>("PelbeRex_SellersModel.FK_AbpTenants_AbpEditions_EditionId", "AbpTenants", value);
                }
            }
        }
    }
}
