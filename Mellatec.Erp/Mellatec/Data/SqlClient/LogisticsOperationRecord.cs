/*
 * Maps the LogisticsOperationRecord entity to an EntityObject keyed by a Guid. It carries an
 * operator id, operation time and type, and storage and warehouse ids, plus an optional box type,
 * execution time, IP and remark. The factory requires every non-nullable scalar, so an instance
 * built through it fills all the model's required columns. Each setter runs a partial changing
 * hook, ReportPropertyChanging, the store through SetValidValue, ReportPropertyChanged and a
 * partial changed hook. Only the ID setter skips that sequence for an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LogisticsOperationRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LogisticsOperationRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LogisticsOperationRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="operationOn">Initial value of the OperationOn property.</param>
        /// <param name="operationTypeId">Initial value of the OperationTypeId property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static LogisticsOperationRecord CreateLogisticsOperationRecord(global::System.Guid id, global::System.Int64 operationById, global::System.DateTime operationOn, global::System.Byte operationTypeId, global::System.Int64 storageId, global::System.Int32 warehouseId)
        {
            // The six arguments are the properties marked IsNullable=false, and they are set in
            // declaration order. Only ID has an equality guard, so each of the other five reports
            // a change even when the argument matches its default, such as an OperationTypeId of
            // 0.
            LogisticsOperationRecord logisticsOperationRecord = new LogisticsOperationRecord();
            logisticsOperationRecord.ID = id;
            logisticsOperationRecord.OperationById = operationById;
            // OperationOn is a non-nullable DateTime, so it is required here. Without it the field
            // would keep DateTime.MinValue, the default for the type.
            logisticsOperationRecord.OperationOn = operationOn;
            logisticsOperationRecord.OperationTypeId = operationTypeId;
            logisticsOperationRecord.StorageId = storageId;
            logisticsOperationRecord.WarehouseId = warehouseId;
            return logisticsOperationRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Guid equality is by value. Setting ID to a Guid equal to the current one returns
                // before the hooks and reports.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Key field. It changes only through the guarded ID setter, so the framework sees each
        /// real key change.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> BoxTypeId
        {
            get
            {
                return _BoxTypeId;
            }
            set
            {
                // BoxTypeId is a nullable byte, so null clears it. Like the other non-key setters,
                // it reports even when the new value equals the stored one.
                OnBoxTypeIdChanging(value);
                ReportPropertyChanging("BoxTypeId");
                _BoxTypeId = StructuralObject.SetValidValue(value, "BoxTypeId");
                ReportPropertyChanged("BoxTypeId");
                OnBoxTypeIdChanged();
            }
        }
        /// <summary>
        /// Starts null, so a record created by the factory has no box type until one is set.
        /// </summary>
        private Nullable<global::System.Byte> _BoxTypeId;
        partial void OnBoxTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnBoxTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExecutedOn
        {
            get
            {
                return _ExecutedOn;
            }
            set
            {
                OnExecutedOnChanging(value);
                ReportPropertyChanging("ExecutedOn");
                // SetValidValue accepts a null DateTime? and returns it as is, so ExecutedOn can
                // be cleared.
                _ExecutedOn = StructuralObject.SetValidValue(value, "ExecutedOn");
                ReportPropertyChanged("ExecutedOn");
                OnExecutedOnChanged();
            }
        }
        /// <summary>
        /// Null until set. The factory leaves it empty, so a new record has an operation time but
        /// no execution time.
        /// </summary>
        private Nullable<global::System.DateTime> _ExecutedOn;
        partial void OnExecutedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnExecutedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IP
        {
            get
            {
                return _IP;
            }
            set
            {
                OnIPChanging(value);
                ReportPropertyChanging("IP");
                // The true flag tells SetValidValue that IP may be null, matching IsNullable=true
                // on the attribute. No format check is made on the string.
                _IP = StructuralObject.SetValidValue(value, true, "IP");
                ReportPropertyChanged("IP");
                OnIPChanged();
            }
        }
        /// <summary>
        /// Starts null, and the factory never sets it.
        /// </summary>
        private global::System.String _IP;
        partial void OnIPChanging(global::System.String value);
        partial void OnIPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OperationById
        {
            get
            {
                return _OperationById;
            }
            set
            {
                // OperationById is a required 64-bit value, and any long is stored. Within this
                // class it is set only through this property, including from the factory.
                OnOperationByIdChanging(value);
                ReportPropertyChanging("OperationById");
                _OperationById = StructuralObject.SetValidValue(value, "OperationById");
                ReportPropertyChanged("OperationById");
                OnOperationByIdChanged();
            }
        }
        private global::System.Int64 _OperationById;
        partial void OnOperationByIdChanging(global::System.Int64 value);
        partial void OnOperationByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                OnOperationByNameChanging(value);
                ReportPropertyChanging("OperationByName");
                // OperationByName is a separate nullable string beside OperationById. The two are
                // independent here: setting one never touches the other.
                _OperationByName = StructuralObject.SetValidValue(value, true, "OperationByName");
                ReportPropertyChanged("OperationByName");
                OnOperationByNameChanged();
            }
        }
        private global::System.String _OperationByName;
        partial void OnOperationByNameChanging(global::System.String value);
        partial void OnOperationByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationOn
        {
            get
            {
                return _OperationOn;
            }
            set
            {
                OnOperationOnChanging(value);
                ReportPropertyChanging("OperationOn");
                // A DateTime passes through SetValidValue unchanged, including its Kind, so
                // whatever local or UTC value the caller supplies is what gets stored.
                _OperationOn = StructuralObject.SetValidValue(value, "OperationOn");
                ReportPropertyChanged("OperationOn");
                OnOperationOnChanged();
            }
        }
        private global::System.DateTime _OperationOn;
        partial void OnOperationOnChanging(global::System.DateTime value);
        partial void OnOperationOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte OperationTypeId
        {
            get
            {
                return _OperationTypeId;
            }
            set
            {
                OnOperationTypeIdChanging(value);
                ReportPropertyChanging("OperationTypeId");
                // OperationTypeId is a required byte. A value outside 0 to 255 has to be narrowed
                // by the caller, and an unchecked (byte)256 becomes 0.
                _OperationTypeId = StructuralObject.SetValidValue(value, "OperationTypeId");
                ReportPropertyChanged("OperationTypeId");
                OnOperationTypeIdChanged();
            }
        }
        /// <summary>
        /// Stored as a raw byte; this class attaches no meaning to particular values.
        /// </summary>
        private global::System.Byte _OperationTypeId;
        partial void OnOperationTypeIdChanging(global::System.Byte value);
        partial void OnOperationTypeIdChanged();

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
                // Remark accepts null or a string of any length, and this setter does no length
                // check.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// Like IP and OperationByName, the Remark field starts null and the factory never touches
        /// it.
        /// </summary>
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
                // StorageId is a required 64-bit value with no guard, so reassigning the same
                // number still runs both hooks and reports.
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
                // WarehouseId is the only 32-bit member. Like the other required scalars, it holds
                // 0 until the factory or a caller assigns it.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// This is the last of the required fields. Together with _ID, _OperationById,
        /// _OperationOn, _OperationTypeId and _StorageId, it forms the set the factory fills.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
