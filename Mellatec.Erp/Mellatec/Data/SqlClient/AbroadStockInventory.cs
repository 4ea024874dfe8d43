/*
 * Maps one inventory header row of an Entity Framework model onto a change-tracked entity object
 * whose single key is a byte ID. Each property setter follows the same fixed sequence: a caller
 * hook, a changing report to the framework, validation and storage, a changed report, then a
 * second hook. That order lets the object state manager record old and new values around every
 * assignment. CreateAbroadStockInventory fills only the non-nullable columns. OperationTime,
 * Remark and SerialNo keep their defaults until they are set. The attributes register the class
 * with the entity model and make it usable with both binary and data-contract serialization.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadStockInventory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadStockInventory : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadStockInventory object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbroadStockInventory CreateAbroadStockInventory(global::System.Byte id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid recordId, global::System.Int32 warehouseId)
        {
            // Only the six columns marked IsNullable=false are parameters. Each is assigned
            // through its public setter, so hooks and change reports fire for every one. A null
            // createdByName therefore fails inside the CreatedByName setter before the object is
            // returned. The three nullable columns stay null.
            AbroadStockInventory abroadStockInventory = new AbroadStockInventory();
            abroadStockInventory.ID = id;
            abroadStockInventory.CreatedById = createdById;
            abroadStockInventory.CreatedByName = createdByName;
            abroadStockInventory.CreatedOn = createdOn;
            abroadStockInventory.RecordId = recordId;
            abroadStockInventory.WarehouseId = warehouseId;
            return abroadStockInventory;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard turns reassigning the current key into a no-op, with no hooks
                // or reports. Change tracking rejects a key change on an entity it already tracks,
                // so this guard lets callers write the same ID again without reaching that path.
                if (_ID != value)
                {
                    // The changing hook runs before the framework is told anything. Its value
                    // argument is the incoming byte, while _ID still holds the old one, so a hook
                    // can compare the two.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field is written, so the state
                    // manager can capture the original value. Moving the assignment above it would
                    // record the new value as the original.
                    ReportPropertyChanging("ID");
                    // A byte key can only hold 0 to 255. The validation helper passes value types
                    // through unchanged, so range limits come from the type itself, not from this
                    // call.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key value. It is read and written only through ID, so every change goes
        /// through the guarded notification path.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These partial method declarations have no body here. If no other part of the partial
        /// class supplies one, calls to them are removed and the setter only reports to change
        /// tracking.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // Unlike ID, this setter has no equality check. Assigning the current value still
                // raises both hooks and both reports, which can mark the column as modified.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
                // The false argument marks the string as non-nullable. The framework helper throws
                // a constraint exception on null, so the field never receives null through this
                // setter.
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
                // CreatedOn is a non-nullable DateTime. An unset instance built with new rather
                // than the factory keeps DateTime.MinValue.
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
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // OperationTime accepts null. Clearing it goes through the same notification
                // sequence as setting a value.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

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
                // The true argument allows null, so Remark and SerialNo can be cleared without the
                // constraint exception that CreatedByName would raise.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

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
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is a required Int32 with no equality guard. Writing 0 is accepted
                // like any other value, because only null checks apply and an int cannot be null.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
