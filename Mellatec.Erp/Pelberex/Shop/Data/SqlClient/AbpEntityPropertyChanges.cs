/*
 * Maps one audit row for a single property change onto an Entity Framework EntityObject, linking
 * its scalar columns to the owning AbpEntityChanges row. The scalar setters notify the change
 * tracker before and after they store the value through StructuralObject.SetValidValue. The parent
 * is reached in two ways over one relationship: AbpEntityChanges gives the related entity, and
 * AbpEntityChangesReference gives the EntityReference that holds it. Both read the same
 * RelationshipManager entry, so a write through one shows up when reading the other.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpEntityPropertyChanges")]
    [DataContract(IsReference = true)]
    public class AbpEntityPropertyChanges : EntityObject
    {
        private long _Id;
        private long _EntityChangeId;
        private string _NewValue;
        private string _OriginalValue;
        private string _PropertyName;
        private string _PropertyTypeFullName;
        private Nullable<int> _TenantId;

        /// <summary>
        /// Sets the key and the non-nullable EntityChangeId, leaving the strings and TenantId null;
        /// for example CreateAbpEntityPropertyChanges(10, 3) gives Id 10 and EntityChangeId 3, with
        /// no navigation set and no context attached.
        /// </summary>
        public static AbpEntityPropertyChanges CreateAbpEntityPropertyChanges(long id, long entityChangeId)
        {
            return new AbpEntityPropertyChanges { Id = id, EntityChangeId = entityChangeId };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // Only a differing key is reported, because Entity Framework rejects a reported
                // key change on an entity it tracks; re-assigning the same Id does nothing.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// EntityChangeId is a non-nullable long, so an instance built with the parameterless
        /// constructor reads 0 here until it is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long EntityChangeId
        {
            get { return _EntityChangeId; }
            set
            {
                ReportPropertyChanging("EntityChangeId");
                _EntityChangeId = StructuralObject.SetValidValue(value, "EntityChangeId");
                ReportPropertyChanged("EntityChangeId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewValue
        {
            get { return _NewValue; }
            set
            {
                ReportPropertyChanging("NewValue");
                // Both NewValue and OriginalValue accept null, which SetValidValue stores as is;
                // the setter reports a change even when the value is unchanged.
                _NewValue = StructuralObject.SetValidValue(value, true, "NewValue");
                ReportPropertyChanged("NewValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                ReportPropertyChanging("OriginalValue");
                _OriginalValue = StructuralObject.SetValidValue(value, true, "OriginalValue");
                ReportPropertyChanged("OriginalValue");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PropertyName
        {
            get { return _PropertyName; }
            set
            {
                ReportPropertyChanging("PropertyName");
                _PropertyName = StructuralObject.SetValidValue(value, true, "PropertyName");
                ReportPropertyChanged("PropertyName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PropertyTypeFullName
        {
            get { return _PropertyTypeFullName; }
            set
            {
                ReportPropertyChanging("PropertyTypeFullName");
                _PropertyTypeFullName = StructuralObject.SetValidValue(value, true, "PropertyTypeFullName");
                ReportPropertyChanged("PropertyTypeFullName");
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
        /// IsReference on the class lets parent and child refer to each other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityChanges")]
        public AbpEntityChanges AbpEntityChanges
        {
            get
            {
                // Returns the Value of the related reference, which is null while no parent has
                // been loaded or assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityChanges").Value;
            }
            // Assigning writes the reference's Value, so the RelationshipManager records the new
            // parent; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityChanges").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this from designer property grids; callers use the
        /// EntityReference itself, for example its Load method or IsLoaded flag, when they need the
        /// relationship rather than the parent entity.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<AbpEntityChanges> AbpEntityChangesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityChanges");
            }
            set
            {
                // A null assignment is ignored; a non-null reference, such as one produced by
                // deserialization, is installed through InitializeRelatedReference as the
                // reference this relationship uses.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityPropertyChanges_AbpEntityChanges_EntityChangeId", "AbpEntityChanges", value);
                }
            }
        }

        /// <summary>
        /// Entity Framework and the serializers create instances through this constructor, which
        /// leaves every field at its default.
        /// </summary>
        public AbpEntityPropertyChanges()
        {
        }
    }
}
