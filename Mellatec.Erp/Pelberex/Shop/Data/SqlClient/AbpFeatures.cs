/*
 * Maps one feature-setting row onto an Entity Framework EntityObject, with change-tracked scalar
 * columns and a link to an AbpEditions row. Every setter reports the change before and after it
 * stores the value through StructuralObject.SetValidValue, whose nullability flag decides whether
 * null is accepted. Discriminator, Name and Value are required strings, so the factory takes them
 * as arguments, while EditionId, TenantId and CreatorUserId may be null. The edition is exposed
 * both as the entity and as its EntityReference, and both read the same RelationshipManager entry.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpFeatures")]
    [DataContract(IsReference = true)]
    public class AbpFeatures : EntityObject
    {
        private long _Id;
        private System.DateTime _CreationTime;
        private Nullable<long> _CreatorUserId;
        private string _Discriminator;
        private string _Name;
        private string _Value;
        private Nullable<int> _EditionId;
        private Nullable<int> _TenantId;

        /// <summary>
        /// The object initializer runs the setters in order, so a null discriminator, name or value
        /// throws from that setter; for example CreateAbpFeatures(1, now, "x", null, "y") fails at
        /// Name, before Value is assigned.
        /// </summary>
        public static AbpFeatures CreateAbpFeatures(long id, System.DateTime creationTime, string discriminator, string name, string value)
        {
            return new AbpFeatures { Id = id, CreationTime = creationTime, Discriminator = discriminator, Name = name, Value = value };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // Only a differing key is reported, because Entity Framework rejects a reported
                // key change on a tracked entity.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public System.DateTime CreationTime
        {
            get { return _CreationTime; }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> CreatorUserId
        {
            get { return _CreatorUserId; }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Discriminator
        {
            get { return _Discriminator; }
            set
            {
                ReportPropertyChanging("Discriminator");
                // Passing false makes SetValidValue refuse null, so assigning null here throws
                // instead of storing it; Name and Value follow the same rule.
                _Discriminator = StructuralObject.SetValidValue(value, false, "Discriminator");
                ReportPropertyChanged("Discriminator");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Value
        {
            get { return _Value; }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false, "Value");
                ReportPropertyChanged("Value");
            }
        }

        /// <summary>
        /// EditionId and TenantId are nullable and are not required by the factory; null means no
        /// value is recorded.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> EditionId
        {
            get { return _EditionId; }
            set
            {
                ReportPropertyChanging("EditionId");
                _EditionId = StructuralObject.SetValidValue(value, "EditionId");
                ReportPropertyChanged("EditionId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> TenantId
        {
            get { return _TenantId; }
            set
            {
                ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                ReportPropertyChanged("TenantId");
            }
        }
    
        /// <summary>
        /// Left out of XML and SOAP serialization but kept for DataContract serialization, where
        /// IsReference on the class preserves object identity.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpFeatures_AbpEditions_EditionId", "AbpEditions")]
        public AbpEditions AbpEditions
        {
            get
            {
                // Reads the Value of the related reference, which is null until an edition is
                // loaded or assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEditions>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpEditions").Value;
            }
            // Assigning writes the reference's Value, so the RelationshipManager records the new
            // edition; null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEditions>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpEditions").Value = value;
            }
        }

        /// <summary>
        /// Hidden from designer property grids; it gives callers the EntityReference itself, for
        /// example to call Load or check IsLoaded.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<AbpEditions> AbpEditionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEditions>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpEditions");
            }
            set
            {
                // A null assignment is ignored; a non-null reference, such as a deserialized one,
                // is installed through InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpEditions>("PelbeRex_SellersModel.FK_AbpFeatures_AbpEditions_EditionId", "AbpEditions", value);
                }
            }
        }

        /// <summary>
        /// The setters alone enforce the required strings, so an instance built here holds null
        /// Discriminator, Name and Value until they are assigned.
        /// </summary>
        public AbpFeatures()
        {
        }
    }
}
