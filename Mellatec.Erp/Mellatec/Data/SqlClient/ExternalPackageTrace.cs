/*
 * Holds one row of the ExternalPackageTrace entity type as an Entity Framework EntityObject. The
 * entity is keyed by TraceId and linked to a package and a message format through both plain
 * identifier scalars and navigation properties. Every setter reports the change before and after
 * writing its private field. The factory requires the identifiers, OperatorName, CreateOn and
 * UniqueId, while Param1 to Param5 and Remark stay optional nullable strings. The navigation
 * properties resolve their related ends through the RelationshipManager by association and role
 * name, so those strings must match the model.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExternalPackageTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExternalPackageTrace : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExternalPackageTrace object.
        /// </summary>
        /// <param name="traceId">Initial value of the TraceId property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="messageFormatId">Initial value of the MessageFormatId property.</param>
        /// <param name="operatorId">Initial value of the OperatorId property.</param>
        /// <param name="operatorName">Initial value of the OperatorName property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static ExternalPackageTrace CreateExternalPackageTrace(global::System.Int64 traceId, global::System.Int64 packageId, global::System.Int64 messageFormatId, global::System.Int32 operatorId, global::System.String operatorName, global::System.DateTime createOn, global::System.Guid uniqueId)
        {
            // The object starts detached; the setters below raise notifications, but no context
            // records them as modifications until the entity is added or attached.
            ExternalPackageTrace externalPackageTrace = new ExternalPackageTrace();
            externalPackageTrace.TraceId = traceId;
            externalPackageTrace.PackageId = packageId;
            externalPackageTrace.MessageFormatId = messageFormatId;
            externalPackageTrace.OperatorId = operatorId;
            // operatorName is the only required string argument; a null makes its setter throw a
            // ConstraintException, so the factory returns nothing.
            externalPackageTrace.OperatorName = operatorName;
            // The setter stores CreateOn exactly as given, without reading the clock or converting
            // the time, so the caller decides whether it is local or UTC.
            externalPackageTrace.CreateOn = createOn;
            // The Guid is taken as passed; nothing here generates one.
            externalPackageTrace.UniqueId = uniqueId;
            // Param1 to Param5 and Remark were not set and are still null, which their nullable
            // columns allow.
            return externalPackageTrace;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TraceId
        {
            get
            {
                return _TraceId;
            }
            set
            {
                // Assigning the current key value raises no notifications; since the tracker
                // refuses key edits on an attached entity, only an actual change reaches
                // ReportPropertyChanging.
                if (_TraceId != value)
                {
                    ReportPropertyChanging("TraceId");
                    _TraceId = StructuralObject.SetValidValue(value, "TraceId");
                    ReportPropertyChanged("TraceId");
                }
            }
        }
        /// <summary>
        /// Writing this field directly would bypass the change notifications, and an attached
        /// context would not see the new key.
        /// </summary>
        private global::System.Int64 _TraceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                ReportPropertyChanging("PackageId");
                // There is no equality check, so every assignment is reported, including one that
                // writes back the same value.
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
            }
        }
        /// <summary>
        /// This scalar and the ExternalPackage navigation property are set independently in this
        /// class; neither setter touches the other.
        /// </summary>
        private global::System.Int64 _PackageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MessageFormatId
        {
            get
            {
                return _MessageFormatId;
            }
            set
            {
                ReportPropertyChanging("MessageFormatId");
                // Stored as a plain long; the MessageFormat navigation property below is looked up
                // separately through the RelationshipManager.
                _MessageFormatId = StructuralObject.SetValidValue(value, "MessageFormatId");
                ReportPropertyChanged("MessageFormatId");
            }
        }
        private global::System.Int64 _MessageFormatId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OperatorId
        {
            get
            {
                return _OperatorId;
            }
            set
            {
                ReportPropertyChanging("OperatorId");
                // Int32 while the other identifiers are Int64; an unchecked cast from a long keeps
                // only the low 32 bits, so 4294967297 becomes 1.
                _OperatorId = StructuralObject.SetValidValue(value, "OperatorId");
                ReportPropertyChanged("OperatorId");
            }
        }
        private global::System.Int32 _OperatorId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OperatorName
        {
            get
            {
                return _OperatorName;
            }
            set
            {
                ReportPropertyChanging("OperatorName");
                // When the value is null, ReportPropertyChanging has already run before
                // SetValidValue throws, so a Changing notification can arrive with no Changed, and
                // the old name stays.
                _OperatorName = StructuralObject.SetValidValue(value, false, "OperatorName");
                ReportPropertyChanged("OperatorName");
            }
        }
        private global::System.String _OperatorName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Param1
        {
            get
            {
                return _Param1;
            }
            set
            {
                ReportPropertyChanging("Param1");
                // Param1 to Param5 are five separate nullable strings rather than a collection;
                // SetValidValue checks only nullability, not length or content.
                _Param1 = StructuralObject.SetValidValue(value, true, "Param1");
                ReportPropertyChanged("Param1");
            }
        }
        private global::System.String _Param1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Param2
        {
            get
            {
                return _Param2;
            }
            set
            {
                ReportPropertyChanging("Param2");
                // Same rule as Param1: null is accepted and stored.
                _Param2 = StructuralObject.SetValidValue(value, true, "Param2");
                ReportPropertyChanged("Param2");
            }
        }
        private global::System.String _Param2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Param3
        {
            get
            {
                return _Param3;
            }
            set
            {
                ReportPropertyChanging("Param3");
                // Same rule as Param1: null is accepted and stored.
                _Param3 = StructuralObject.SetValidValue(value, true, "Param3");
                ReportPropertyChanged("Param3");
            }
        }
        private global::System.String _Param3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Param4
        {
            get
            {
                return _Param4;
            }
            set
            {
                ReportPropertyChanging("Param4");
                // Same rule as Param1: null is accepted and stored.
                _Param4 = StructuralObject.SetValidValue(value, true, "Param4");
                ReportPropertyChanged("Param4");
            }
        }
        private global::System.String _Param4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Param5
        {
            get
            {
                return _Param5;
            }
            set
            {
                ReportPropertyChanging("Param5");
                // Code that fills these slots by position has to map 1 to 5 onto the property
                // names itself, because the class provides no indexer.
                _Param5 = StructuralObject.SetValidValue(value, true, "Param5");
                ReportPropertyChanged("Param5");
            }
        }
        private global::System.String _Param5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Nullable and not set by the factory.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // Required, but if neither the factory nor a caller sets it, the field holds
                // default(DateTime).
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // Non-nullable Guid; the setter performs no uniqueness check.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageTraces_ExternalPackages", "ExternalPackage")]
        public ExternalPackage ExternalPackage
        {
            get
            {
                // Returns the loaded ExternalPackage, or null when none is related or none has
                // been loaded into this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackage").Value;
            }
            // Replaces the related package on FK_ExternalPackageTraces_ExternalPackages; null
            // removes the relationship, and PackageId is not rewritten by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExternalPackage> ExternalPackageReference
        {
            get
            {
                // Exposes the EntityReference itself, for Load, IsLoaded and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackage");
            }
            set
            {
                // A null reference is skipped, so deserializing a trace without this member leaves
                // the existing end in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageTraces_MessageFormats", "MessageFormat")]
        public MessageFormat MessageFormat
        {
            get
            {
                // Resolves the MessageFormat end by association
                // FK_ExternalPackageTraces_MessageFormats and role MessageFormat; both strings
                // must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "MessageFormat").Value;
            }
            // Setting null removes the relationship only; the MessageFormat object itself is not
            // deleted.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "MessageFormat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MessageFormat> MessageFormatReference
        {
            get
            {
                // Returns the EntityReference whose Value the MessageFormat property reads and
                // writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "MessageFormat");
            }
            set
            {
                // Only a non-null reference is initialized, matching ExternalPackageReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "MessageFormat", value);
                }
            }
        }

        #endregion
    }
}
