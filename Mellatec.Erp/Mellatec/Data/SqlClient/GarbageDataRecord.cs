/*
 * Defines an Entity Framework entity, derived from EntityObject, for one stored record. The record
 * holds a long key, five optional string keys, a warehouse, a record type, an optional reason, who
 * created it and when, a Guid and an XML text payload. Every scalar setter passes its value
 * through StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged,
 * so the object context's change tracker and any PropertyChanged listeners see each edit. The
 * static factory fills only the non-nullable properties. Each navigation property reaches its
 * related entity through the RelationshipManager by relationship name and role name, and a paired
 * Reference property exposes the underlying EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="GarbageDataRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GarbageDataRecord : EntityObject
    {
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // Only this setter skips equal values, so assigning the current key does nothing.
                // Every other setter reports a change even when the new value equals the old one.
                if (_RecordId != value)
                {
                    // Changing is reported before the field is written, so the tracker can record
                    // the original value. Reordering these calls would let it capture the new
                    // value instead.
                    ReportPropertyChanging("RecordId");
                    // For a non-nullable value type SetValidValue returns the value as given. The
                    // property name is passed only so that a failure can name the property.
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    // Reported after the write, this marks the property modified for the next save
                    // and raises PropertyChanged with the stored value.
                    ReportPropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// This is the entity key (EntityKeyProperty=true). It stays 0 until a value other than 0
        /// is assigned.
        /// </summary>
        private long _RecordId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Key1
        {
            get
            {
                return _Key1;
            }
            set
            {
                ReportPropertyChanging("Key1");
                // The true argument lets a null value through, so Key1 to Key5 may be null in
                // memory and in the store, matching IsNullable=true above.
                _Key1 = StructuralObject.SetValidValue(value, true, "Key1");
                ReportPropertyChanged("Key1");
            }
        }
        private global::System.String _Key1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Key2
        {
            get
            {
                return _Key2;
            }
            set
            {
                ReportPropertyChanging("Key2");
                _Key2 = StructuralObject.SetValidValue(value, true, "Key2");
                ReportPropertyChanged("Key2");
            }
        }
        private global::System.String _Key2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Key3
        {
            get
            {
                return _Key3;
            }
            set
            {
                ReportPropertyChanging("Key3");
                _Key3 = StructuralObject.SetValidValue(value, true, "Key3");
                ReportPropertyChanged("Key3");
            }
        }
        private global::System.String _Key3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Key4
        {
            get
            {
                return _Key4;
            }
            set
            {
                ReportPropertyChanging("Key4");
                _Key4 = StructuralObject.SetValidValue(value, true, "Key4");
                ReportPropertyChanged("Key4");
            }
        }
        private global::System.String _Key4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Key5
        {
            get
            {
                return _Key5;
            }
            set
            {
                ReportPropertyChanging("Key5");
                _Key5 = StructuralObject.SetValidValue(value, true, "Key5");
                ReportPropertyChanged("Key5");
            }
        }
        private global::System.String _Key5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                // This is the scalar counterpart of the Warehouse navigation property further
                // down. It is non-nullable, so a new entity starts at 0 until the factory or a
                // caller sets it.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private global::System.Int32 _WarehouseId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DataRecordTypeId
        {
            get
            {
                return _DataRecordTypeId;
            }
            set
            {
                ReportPropertyChanging("DataRecordTypeId");
                // The byte type limits record type ids to 0 through 255. It is non-nullable,
                // unlike DataReasonId.
                _DataRecordTypeId = StructuralObject.SetValidValue(value, "DataRecordTypeId");
                ReportPropertyChanged("DataRecordTypeId");
            }
        }
        private global::System.Byte _DataRecordTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DataReasonId
        {
            get
            {
                return _DataReasonId;
            }
            set
            {
                ReportPropertyChanging("DataReasonId");
                // The nullable-byte overload accepts null, which leaves the record without a
                // reason id. This matches the optional DataReason navigation property.
                _DataReasonId = StructuralObject.SetValidValue(value, "DataReasonId");
                ReportPropertyChanged("DataReasonId");
            }
        }
        private Nullable<global::System.Byte> _DataReasonId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue reject null with an exception. Changing
                // has already been reported at that point, but the field keeps its old value and
                // Changed is never raised.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DataXml
        {
            get
            {
                return _DataXml;
            }
            set
            {
                ReportPropertyChanging("DataXml");
                // DataXml is also non-nullable, so a null payload throws here. An empty string
                // passes, because SetValidValue checks only for null and does not parse the text
                // as XML.
                _DataXml = StructuralObject.SetValidValue(value, false, "DataXml");
                ReportPropertyChanged("DataXml");
            }
        }
        private global::System.String _DataXml;

    	#endregion
    	#region Creation Method

        /// <summary>
        /// Create a new GarbageDataRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="dataRecordTypeId">Initial value of the DataRecordTypeId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="dataXml">Initial value of the DataXml property.</param>
        public static GarbageDataRecord CreateGarbageDataRecord(global::System.Int64 recordId, global::System.Int32 warehouseId, global::System.Byte dataRecordTypeId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Guid uniqueId, global::System.String dataXml)
        {
            // The new instance is not attached to any context, so the notifications raised by the
            // setters below are not tracked. Key1 to Key5 and DataReasonId keep their defaults of
            // null, and no navigation property is set.
            GarbageDataRecord garbageDataRecord = new GarbageDataRecord();
            // Because of the equality check in the RecordId setter, passing 0 leaves the field at
            // its default without raising notifications. Passing 5 reports a change and stores 5.
            garbageDataRecord.RecordId = recordId;
            garbageDataRecord.WarehouseId = warehouseId;
            garbageDataRecord.DataRecordTypeId = dataRecordTypeId;
            garbageDataRecord.CreatedOn = createdOn;
            garbageDataRecord.CreatedById = createdById;
            // A null createdByName throws from the setter here, before uniqueId and dataXml are
            // assigned. A null dataXml fails the same way on the last assignment.
            garbageDataRecord.CreatedByName = createdByName;
            garbageDataRecord.UniqueId = uniqueId;
            garbageDataRecord.DataXml = dataXml;
            return garbageDataRecord;
        }
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_GarbageDataRecords_dataReason", "DataReason")]
        public DataReason DataReason
        {
            get
            {
                // GetRelatedReference finds the reference by the model-qualified relationship name
                // and the target role. Value is null until the related entity is loaded, for
                // example through Include or DataReasonReference.Load, and assigning null removes
                // the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataReason>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_dataReason", "DataReason").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataReason>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_dataReason", "DataReason").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DataReason> DataReasonReference
        {
            get
            {
                // Returns the EntityReference object itself rather than the related entity.
                // Callers use it to check IsLoaded or to call Load explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataReason>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_dataReason", "DataReason");
            }
            set
            {
                // Assigning null is ignored, so the current reference stays in place. A non-null
                // reference is installed for this relationship, which is how the DataMember-marked
                // property is set again when the entity is deserialized through DataContract.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DataReason>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_dataReason", "DataReason", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_GarbageDataRecords_DataRecordTypes", "DataRecordType")]
        public DataRecordType DataRecordType
        {
            get
            {
                // Works like DataReason, but for the record-type relationship. It sits beside the
                // non-nullable DataRecordTypeId scalar.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataRecordType>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_DataRecordTypes", "DataRecordType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataRecordType>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_DataRecordTypes", "DataRecordType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DataRecordType> DataRecordTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DataRecordType>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_DataRecordTypes", "DataRecordType");
            }
            set
            {
                // The same null guard as DataReasonReference: only a non-null reference is
                // installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DataRecordType>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_DataRecordTypes", "DataRecordType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_GarbageDataRecords_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // Works like DataReason, for the warehouse relationship. Assigning a Warehouse
                // here changes only the relationship and does not set the WarehouseId field
                // directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "Warehouse");
            }
            set
            {
                // Null is ignored here too. A non-null reference replaces the warehouse
                // relationship through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_GarbageDataRecords_Warehouses", "Warehouse", value);
                }
            }
        }

    	#endregion
    }
}
