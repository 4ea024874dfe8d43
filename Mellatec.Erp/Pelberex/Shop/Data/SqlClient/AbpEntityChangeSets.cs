/*
 * Maps one audit change-set row of the PelbeRex_SellersModel conceptual model onto an Entity
 * Framework EntityObject, with a backing field per column and a property per field. Every scalar
 * setter calls ReportPropertyChanging, stores the value through StructuralObject.SetValidValue,
 * then calls ReportPropertyChanged, so the context sees the old value before the write and the new
 * one after it. The factory fills only the two non-nullable columns, and every other column stays
 * null until set. Related AbpEntityChanges rows are not kept in a field: they come from the
 * RelationshipManager, which owns that collection.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference = true makes the DataContract serializer write each instance once and refer back
    /// to it later, so this change set and its AbpEntityChanges children, which point at each
    /// other, serialize without endless recursion.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "AbpEntityChangeSets")]
    [DataContract(IsReference = true)]
    public class AbpEntityChangeSets : EntityObject
    {
        /// <summary>
        /// Writing these fields directly skips the change notifications the properties raise, so
        /// the tracker would not see the new value.
        /// </summary>
        private long _Id;
        private string _BrowserInfo;
        private string _ClientIpAddress;
        private string _ClientName;
        private System.DateTime _CreationTime;
        private string _ExtensionData;
        private Nullable<int> _ImpersonatorTenantId;
        private Nullable<long> _ImpersonatorUserId;
        private string _Reason;
        private Nullable<int> _TenantId;
        private Nullable<long> _UserId;

        /// <summary>
        /// Sets only the key and the creation time and does not attach the entity to any context;
        /// for example CreateAbpEntityChangeSets(5, now) gives Id 5, CreationTime now, and null
        /// UserId, TenantId and strings.
        /// </summary>
        public static AbpEntityChangeSets CreateAbpEntityChangeSets(long id, System.DateTime creationTime)
        {
            return new AbpEntityChangeSets { Id = id, CreationTime = creationTime };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // The key is reported as changing only when the value differs, because Entity
                // Framework rejects a reported key change on an entity it already tracks;
                // assigning the same Id again is a no-op.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Unlike Id, this and the other non-key setters report a change even when the new value
        /// equals the old one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string BrowserInfo
        {
            get { return _BrowserInfo; }
            set
            {
                ReportPropertyChanging("BrowserInfo");
                // The true argument tells SetValidValue that null is allowed, so null is stored as
                // null instead of raising a constraint error.
                _BrowserInfo = StructuralObject.SetValidValue(value, true, "BrowserInfo");
                ReportPropertyChanged("BrowserInfo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ClientIpAddress
        {
            get { return _ClientIpAddress; }
            set
            {
                ReportPropertyChanging("ClientIpAddress");
                _ClientIpAddress = StructuralObject.SetValidValue(value, true, "ClientIpAddress");
                ReportPropertyChanged("ClientIpAddress");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ClientName
        {
            get { return _ClientName; }
            set
            {
                ReportPropertyChanging("ClientName");
                _ClientName = StructuralObject.SetValidValue(value, true, "ClientName");
                ReportPropertyChanged("ClientName");
            }
        }

        /// <summary>
        /// CreationTime is non-nullable, so an instance built with the parameterless constructor
        /// holds DateTime.MinValue here until it is set.
        /// </summary>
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
        public string ExtensionData
        {
            get { return _ExtensionData; }
            set
            {
                ReportPropertyChanging("ExtensionData");
                _ExtensionData = StructuralObject.SetValidValue(value, true, "ExtensionData");
                ReportPropertyChanged("ExtensionData");
            }
        }

        /// <summary>
        /// The tenant and user ids are Nullable value types that SetValidValue passes through
        /// unchanged; null means the column holds no value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> ImpersonatorTenantId
        {
            get { return _ImpersonatorTenantId; }
            set
            {
                ReportPropertyChanging("ImpersonatorTenantId");
                _ImpersonatorTenantId = StructuralObject.SetValidValue(value, "ImpersonatorTenantId");
                ReportPropertyChanged("ImpersonatorTenantId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> ImpersonatorUserId
        {
            get { return _ImpersonatorUserId; }
            set
            {
                ReportPropertyChanging("ImpersonatorUserId");
                _ImpersonatorUserId = StructuralObject.SetValidValue(value, "ImpersonatorUserId");
                ReportPropertyChanged("ImpersonatorUserId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Reason
        {
            get { return _Reason; }
            set
            {
                ReportPropertyChanging("Reason");
                _Reason = StructuralObject.SetValidValue(value, true, "Reason");
                ReportPropertyChanged("Reason");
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<long> UserId
        {
            get { return _UserId; }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
            }
        }
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP output, while
        /// DataMember keeps it in DataContract output, where IsReference on the class handles the
        /// back-references from each child.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChanges")]
        public EntityCollection<AbpEntityChanges> AbpEntityChanges
        {
            get
            {
                // Each read asks the RelationshipManager for the collection bound to this
                // relationship and end, so callers get the tracked collection itself; it is empty
                // until related rows are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChanges");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place; a
                // non-null collection, such as one built by deserialization, is installed through
                // InitializeRelatedCollection.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AbpEntityChanges>("PelbeRex_SellersModel.FK_AbpEntityChanges_AbpEntityChangeSets_EntityChangeSetId", "AbpEntityChanges", value);
                }
            }
        }

        /// <summary>
        /// Entity Framework materialization and the serializers create instances through this
        /// parameterless constructor, so every field starts at its default: Id 0 and null strings.
        /// </summary>
        public AbpEntityChangeSets()
        {
        }
    }
}
