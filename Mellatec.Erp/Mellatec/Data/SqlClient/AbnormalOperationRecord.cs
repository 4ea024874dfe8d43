/*
 * Entity Framework object for an abnormal operation record, keyed by a Guid and carrying 64-bit
 * creator, storage and warehouse numbers, a creator name, a creation time, a one-byte document
 * type and a 16-bit operation type. The static factory fills every required column through the
 * public setters, so a record it builds already meets the non-null rules, while the optional
 * warehouse, document number and remark stay null. Each setter runs the same sequence: the partial
 * Changing hook, the base class's changing notification, the validated assignment, the changed
 * notification, and finally the partial Changed hook. The class is partial, so another part may
 * implement those hooks to react to or reject changes.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbnormalOperationRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbnormalOperationRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbnormalOperationRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="documentType">Initial value of the DocumentType property.</param>
        /// <param name="operationType">Initial value of the OperationType property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbnormalOperationRecord CreateAbnormalOperationRecord(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte documentType, global::System.Int16 operationType, global::System.Int64 storageId, global::System.Int64 warehouseId)
        {
            // Each assignment below goes through its public setter rather than the field, so
            // partial hooks and change notifications fire during construction too;
            // ActualWarehouseId, DocumentNo and Remark are not set and stay null.
            AbnormalOperationRecord abnormalOperationRecord = new AbnormalOperationRecord();
            abnormalOperationRecord.UniqueId = uniqueId;
            abnormalOperationRecord.CreatedById = createdById;
            // CreatedByName is declared non-nullable, so a null createdByName makes this setter
            // throw a ConstraintException; the factory does not check the argument first.
            abnormalOperationRecord.CreatedByName = createdByName;
            abnormalOperationRecord.CreatedOn = createdOn;
            abnormalOperationRecord.DocumentType = documentType;
            abnormalOperationRecord.OperationType = operationType;
            abnormalOperationRecord.StorageId = storageId;
            abnormalOperationRecord.WarehouseId = warehouseId;
            // The new object is returned detached: it is not added to any context, so it is saved
            // only once a caller adds or attaches it.
            return abnormalOperationRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The hooks and notifications all sit inside the equality test, so assigning the
                // current UniqueId runs none of them.
                if (_UniqueId != value)
                {
                    // OnUniqueIdChanging receives the incoming value while the field still holds
                    // the old one; an exception thrown there stops the setter before any
                    // notification or assignment.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    // OnUniqueIdChanged runs after ReportPropertyChanged, so an implementation
                    // sees the new value and the context has already recorded the change.
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// A partial method with no implementation is dropped together with every call to it, so
        /// these hooks cost nothing unless another part of the class implements them; they return
        /// void, so they can observe or throw but cannot substitute a different value.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ActualWarehouseId
        {
            get
            {
                return _ActualWarehouseId;
            }
            set
            {
                // Non-key setters have no equality test, so the hooks and both notifications run
                // on every assignment, even when the value is unchanged.
                OnActualWarehouseIdChanging(value);
                ReportPropertyChanging("ActualWarehouseId");
                // ActualWarehouseId may be null while WarehouseId is required; nothing here
                // relates the two values or requires them to differ.
                _ActualWarehouseId = StructuralObject.SetValidValue(value, "ActualWarehouseId");
                ReportPropertyChanged("ActualWarehouseId");
                OnActualWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ActualWarehouseId;
        partial void OnActualWarehouseIdChanging(Nullable<global::System.Int64> value);
        partial void OnActualWarehouseIdChanged();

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
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is a 64-bit number rather than a Guid like UniqueId, and it is not
                // checked against CreatedByName, so the two can disagree.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue reject null with a ConstraintException;
                // otherwise the string is stored as given.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is stored with whatever DateTime Kind the caller passes; no time zone
                // conversion happens here.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentNo
        {
            get
            {
                return _DocumentNo;
            }
            set
            {
                OnDocumentNoChanging(value);
                ReportPropertyChanging("DocumentNo");
                // DocumentNo accepts null and is not checked for format or uniqueness in this
                // setter.
                _DocumentNo = StructuralObject.SetValidValue(value, true, "DocumentNo");
                ReportPropertyChanged("DocumentNo");
                OnDocumentNoChanged();
            }
        }
        private global::System.String _DocumentNo;
        partial void OnDocumentNoChanging(global::System.String value);
        partial void OnDocumentNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DocumentType
        {
            get
            {
                return _DocumentType;
            }
            set
            {
                OnDocumentTypeChanging(value);
                ReportPropertyChanging("DocumentType");
                // DocumentType is a raw byte, so any value from 0 to 255 is stored; its meaning is
                // not defined in this class.
                _DocumentType = StructuralObject.SetValidValue(value, "DocumentType");
                ReportPropertyChanged("DocumentType");
                OnDocumentTypeChanged();
            }
        }
        private global::System.Byte _DocumentType;
        partial void OnDocumentTypeChanging(global::System.Byte value);
        partial void OnDocumentTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                OnOperationTypeChanging(value);
                ReportPropertyChanging("OperationType");
                // OperationType is a signed 16-bit value, so negative numbers are accepted as
                // readily as positive ones.
                _OperationType = StructuralObject.SetValidValue(value, "OperationType");
                ReportPropertyChanged("OperationType");
                OnOperationTypeChanged();
            }
        }
        private global::System.Int16 _OperationType;
        partial void OnOperationTypeChanging(global::System.Int16 value);
        partial void OnOperationTypeChanged();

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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null and has no length check in this setter.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                OnStorageIdChanging(value);
                ReportPropertyChanging("StorageId");
                // StorageId is stored as given; nothing here confirms that it belongs to the
                // warehouse named by WarehouseId.
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
                OnStorageIdChanged();
            }
        }
        private global::System.Int64 _StorageId;
        partial void OnStorageIdChanging(global::System.Int64 value);
        partial void OnStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is required, so the factory always sets it, but any 64-bit value,
                // including zero or a negative number, passes this setter.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int64 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int64 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
