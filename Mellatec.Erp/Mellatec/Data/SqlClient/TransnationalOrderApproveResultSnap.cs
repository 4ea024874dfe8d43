/*
 * Holds one row of an Entity Framework entity type keyed by the Guid UniqueId. The row has a
 * required operator id, an optional operator name and time, a byte OrdeStatusId and a required
 * TransnationalId. CreateTransnationalOrderApproveResultSnap sets the four non-nullable columns,
 * and the two nullable ones start null. Every setter runs the partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the partial
 * Changed hook in that order, so the context's change tracker and any PropertyChanged listener see
 * each write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalOrderApproveResultSnap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalOrderApproveResultSnap : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransnationalOrderApproveResultSnap object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="operationById">Initial value of the OperationById property.</param>
        /// <param name="ordeStatusId">Initial value of the OrdeStatusId property.</param>
        /// <param name="transnationalId">Initial value of the TransnationalId property.</param>
        public static TransnationalOrderApproveResultSnap CreateTransnationalOrderApproveResultSnap(global::System.Guid uniqueId, global::System.Int64 operationById, global::System.Byte ordeStatusId, global::System.Int64 transnationalId)
        {
            // Values go through the property setters rather than the fields, so hooks and change
            // notifications already fire while the object is being built. The new instance is not
            // attached to any context here.
            TransnationalOrderApproveResultSnap transnationalOrderApproveResultSnap = new TransnationalOrderApproveResultSnap();
            transnationalOrderApproveResultSnap.UniqueId = uniqueId;
            transnationalOrderApproveResultSnap.OperationById = operationById;
            transnationalOrderApproveResultSnap.OrdeStatusId = ordeStatusId;
            transnationalOrderApproveResultSnap.TransnationalId = transnationalId;
            return transnationalOrderApproveResultSnap;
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
                // Only a different Guid enters the reporting sequence. Entity Framework rejects a
                // key change on a tracked entity that is not in the Added state, so reassigning
                // the current key has to do nothing at all.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue hands the value back unchanged; only the string
                    // overloads check anything.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Receives the incoming key while _UniqueId still holds the old one. If this partial
        /// method is implemented, it can throw to abort the assignment before anything is reported.
        /// Without an implementation the call is removed, along with the evaluation of its
        /// argument.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
            // Unlike UniqueId there is no equality check, so writing the current value again still
            // runs both hooks and both notifications.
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
                // Passing true lets null through, which matches IsNullable=true on the attribute.
                // The name is stored as given, and nothing ties it to OperationById.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            // Null is accepted, and it is what a factory-made object holds, because the factory
            // does not take this column.
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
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
        public global::System.Byte OrdeStatusId
        {
            get
            {
                return _OrdeStatusId;
            }
            // Any byte from 0 to 255 is stored, because SetValidValue checks no range. Limits on
            // this status have to come from callers or from the Changing hook.
            set
            {
                OnOrdeStatusIdChanging(value);
                ReportPropertyChanging("OrdeStatusId");
                _OrdeStatusId = StructuralObject.SetValidValue(value, "OrdeStatusId");
                ReportPropertyChanged("OrdeStatusId");
                OnOrdeStatusIdChanged();
            }
        }
        private global::System.Byte _OrdeStatusId;
        partial void OnOrdeStatusIdChanging(global::System.Byte value);
        partial void OnOrdeStatusIdChanged();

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
            // on a tracked entity and is reported like any other column.
            set
            {
                OnTransnationalIdChanging(value);
                ReportPropertyChanging("TransnationalId");
                _TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                ReportPropertyChanged("TransnationalId");
                OnTransnationalIdChanged();
            }
        }
        /// <summary>
        /// Backing field written only by the setter; assigning it directly would keep the change
        /// tracker from seeing the new value.
        /// </summary>
        private global::System.Int64 _TransnationalId;
        partial void OnTransnationalIdChanging(global::System.Int64 value);
        partial void OnTransnationalIdChanged();

        #endregion

    }
}
