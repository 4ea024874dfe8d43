/*
 * Holds one row of an Entity Framework entity type keyed by the Guid UniqueId that records one
 * operation against a TransnationalId. The row carries a byte TypeId, the operator id and time,
 * and an optional BusinessId, operator name, ReasonId and Remark.
 * CreateTransnationalOrderOperationRecord fills the five non-nullable columns through the setters,
 * and every other member starts null. Each setter runs the partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the partial
 * Changed hook in that order. Because DataMember sits on the properties, DataContract
 * serialization reads and writes through those same getters and setters.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalOrderOperationRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalOrderOperationRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransnationalOrderOperationRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        /// <param name="transnationalId">Initial value of the TransnationalId property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static TransnationalOrderOperationRecord CreateTransnationalOrderOperationRecord(global::System.Guid uniqueId, global::System.Int64 operationById, global::System.DateTime operationTime, global::System.Int64 transnationalId, global::System.Byte typeId)
        {
            // Unlike the approve-result snap, OperationTime here is a required, non-nullable
            // DateTime, so the factory demands it. An instance made with new instead holds
            // default(DateTime) until it is assigned.
            TransnationalOrderOperationRecord transnationalOrderOperationRecord = new TransnationalOrderOperationRecord();
            transnationalOrderOperationRecord.UniqueId = uniqueId;
            transnationalOrderOperationRecord.OperationById = operationById;
            transnationalOrderOperationRecord.OperationTime = operationTime;
            transnationalOrderOperationRecord.TransnationalId = transnationalId;
            transnationalOrderOperationRecord.TypeId = typeId;
            return transnationalOrderOperationRecord;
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
                // Same key guard as in the snap: only a different Guid reaches
                // ReportPropertyChanging, where Entity Framework refuses key changes on a tracked
                // entity that is not newly added. Assigning the same Guid is a complete no-op,
                // with no hooks and no notifications.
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
        /// Backing field for the key. Writing it directly would skip both the guard and the
        /// notifications, so the tracker would not learn of the new value.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// A Changing hook takes the incoming value, while a Changed hook takes nothing and reads
        /// the new value back from the property. Both hooks are optional and add no call when they
        /// are not implemented.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> BusinessId
        {
            get
            {
                return _BusinessId;
            }
            // A nullable Guid, so assigning null clears it. Nothing in this class checks that a
            // non-null value refers to any existing row.
            set
            {
                OnBusinessIdChanging(value);
                ReportPropertyChanging("BusinessId");
                _BusinessId = StructuralObject.SetValidValue(value, "BusinessId");
                ReportPropertyChanged("BusinessId");
                OnBusinessIdChanged();
            }
        }
        private Nullable<global::System.Guid> _BusinessId;
        partial void OnBusinessIdChanging(Nullable<global::System.Guid> value);
        partial void OnBusinessIdChanged();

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
            // No equality check here, so writing the same id again still fires both hooks and both
            // change notifications.
            set
            {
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
                // The true flag makes SetValidValue accept null. A string column declared
                // non-nullable passes false instead and throws ConstraintException on null.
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
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            // SetValidValue does nothing to a DateTime, so the value is stored exactly as
            // supplied, with whatever Kind it carries.
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        /// <summary>
        /// Holds default(DateTime) until the factory or the setter assigns it, since the type
        /// cannot be null.
        /// </summary>
        private global::System.DateTime _OperationTime;
        partial void OnOperationTimeChanging(global::System.DateTime value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ReasonId
        {
            get
            {
                return _ReasonId;
            }
            // A nullable byte, so it holds null or 0 to 255. The factory leaves it null.
            set
            {
                OnReasonIdChanging(value);
                ReportPropertyChanging("ReasonId");
                _ReasonId = StructuralObject.SetValidValue(value, "ReasonId");
                ReportPropertyChanged("ReasonId");
                OnReasonIdChanged();
            }
        }
        private Nullable<global::System.Byte> _ReasonId;
        partial void OnReasonIdChanging(Nullable<global::System.Byte> value);
        partial void OnReasonIdChanged();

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
                // SetValidValue checks only for null, and null is allowed here, so any string of
                // any length is stored as given.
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
        public global::System.Int64 TransnationalId
        {
            get
            {
                return _TransnationalId;
            }
            // The factory requires this value, but it is not part of the key, so it may be changed
            // on a tracked entity and is reported as an ordinary modification.
            set
            {
                OnTransnationalIdChanging(value);
                ReportPropertyChanging("TransnationalId");
                _TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                ReportPropertyChanged("TransnationalId");
                OnTransnationalIdChanged();
            }
        }
        private global::System.Int64 _TransnationalId;
        partial void OnTransnationalIdChanging(global::System.Int64 value);
        partial void OnTransnationalIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            // Byte type code with no range check beyond the type itself. Like every non-key setter
            // here, it reports a change even when the value is the same.
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        /// <summary>
        /// Read and written only through TypeId. Setting it directly would bypass the change
        /// tracker and the PropertyChanged event.
        /// </summary>
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
