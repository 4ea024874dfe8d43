/*
 * Records a single operation as an Entity Framework change-tracked entity. It carries its own Guid
 * key, a second Guid BusinessUniqueId, the acting user's id and optional name, the time, a
 * one-byte OperationType and an optional remark. CreateTransferOperationLog fills the five
 * non-nullable columns, and OperationByName and Remark can be added afterwards through their
 * setters. Each setter calls its Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and its Changed hook in that order, so the change tracker sees every
 * assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransferOperationLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransferOperationLog : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransferOperationLog object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="businessUniqueId">Initial value of the BusinessUniqueId property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="operationOn">Initial value of the OperationOn property.</param>
        /// <param name="operationType">Initial value of the OperationType property.</param>
        public static TransferOperationLog CreateTransferOperationLog(global::System.Guid uniqueId, global::System.Guid businessUniqueId, global::System.Int64 operationById, global::System.DateTime operationOn, global::System.Byte operationType)
        {
            // The factory sets the key first and the remaining required columns after it, each
            // through its setter; OperationByName and Remark are not parameters and start as null.
            TransferOperationLog transferOperationLog = new TransferOperationLog();
            transferOperationLog.UniqueId = uniqueId;
            transferOperationLog.BusinessUniqueId = businessUniqueId;
            transferOperationLog.OperationById = operationById;
            transferOperationLog.OperationOn = operationOn;
            transferOperationLog.OperationType = operationType;
            return transferOperationLog;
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
                // Only a changed key passes this check. Once a context tracks the entity, that
                // path makes ReportPropertyChanging throw, so keys are fixed after attach, while
                // reassigning the current value causes no error.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; assigning it directly bypasses validation, both hooks and change
        /// reporting.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// C# omits the call sites of a partial hook that has no body. When a body exists,
        /// OnUniqueIdChanging sees the incoming value before the tracker is notified.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessUniqueId
        {
            get
            {
                return _BusinessUniqueId;
            }
            set
            {
                OnBusinessUniqueIdChanging(value);
                ReportPropertyChanging("BusinessUniqueId");
                // BusinessUniqueId is not the entity key and has no equality guard, so it can
                // change on a tracked entity, and each assignment is reported even when the value
                // is the same.
                _BusinessUniqueId = StructuralObject.SetValidValue(value, "BusinessUniqueId");
                ReportPropertyChanged("BusinessUniqueId");
                OnBusinessUniqueIdChanged();
            }
        }
        private global::System.Guid _BusinessUniqueId;
        partial void OnBusinessUniqueIdChanging(global::System.Guid value);
        partial void OnBusinessUniqueIdChanged();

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
                OnOperationByIdChanging(value);
                ReportPropertyChanging("OperationById");
                // OperationById is required while OperationByName is nullable, so the id is always
                // present but the name may be missing.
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
                // The true flag lets a null name pass through SetValidValue without an exception.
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
                // The operation time is stored exactly as passed; nothing here stamps the current
                // time.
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
        public global::System.Byte OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                OnOperationTypeChanging(value);
                ReportPropertyChanging("OperationType");
                // OperationType is a byte, so only 0 through 255 fit, and the setter does not
                // restrict it to any particular set of values.
                _OperationType = StructuralObject.SetValidValue(value, "OperationType");
                ReportPropertyChanged("OperationType");
                OnOperationTypeChanged();
            }
        }
        private global::System.Byte _OperationType;
        partial void OnOperationTypeChanging(global::System.Byte value);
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
                // Remark accepts null, and this setter applies no length limit.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
