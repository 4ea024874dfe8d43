/*
 * Represents one row linking a customer to a task by Guid, as an Entity Framework object-context
 * entity keyed by UniqueId. The static factory fills the three non-nullable columns through their
 * setters. Every setter follows the same sequence: the changing hook, ReportPropertyChanging,
 * assignment through StructuralObject.SetValidValue, ReportPropertyChanged, then the changed hook.
 * Only the key setter skips this sequence when the value is unchanged, so assigning CustomerId or
 * TaskId its current value still reports a change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2PushMessage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2PushMessage : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2PushMessage object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="taskId">Initial value of the TaskId property.</param>
        public static Customer2PushMessage CreateCustomer2PushMessage(global::System.Guid uniqueId, global::System.Int64 customerId, global::System.Guid taskId)
        {
            // The new instance starts with every field at its default (Guid.Empty and 0), and each
            // required value is then assigned through its setter, so construction raises the same
            // hooks and notifications as a later edit.
            Customer2PushMessage customer2PushMessage = new Customer2PushMessage();
            // If uniqueId is Guid.Empty, the key setter's equality check sees no change, so no
            // notifications or hooks run for it; the field still ends up Guid.Empty.
            customer2PushMessage.UniqueId = uniqueId;
            customer2PushMessage.CustomerId = customerId;
            customer2PushMessage.TaskId = taskId;
            return customer2PushMessage;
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
                // Comparing first means that writing the key already held raises nothing and calls
                // neither hook.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging runs before the field is written so that the change
                    // tracker still sees the old value. Moving it after the assignment would hand
                    // the tracker the new value instead.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// A partial method with no body in any part of the class is dropped together with its
        /// calls, so these hooks cost nothing unless they are implemented.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Unlike the key setter, this setter has no equality check, so every assignment,
                // even of the current value, fires both hooks and both notifications.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TaskId
        {
            get
            {
                return _TaskId;
            }
            set
            {
                OnTaskIdChanging(value);
                ReportPropertyChanging("TaskId");
                _TaskId = StructuralObject.SetValidValue(value, "TaskId");
                ReportPropertyChanged("TaskId");
                OnTaskIdChanged();
            }
        }
        private global::System.Guid _TaskId;
        partial void OnTaskIdChanging(global::System.Guid value);
        partial void OnTaskIdChanged();

        #endregion

    }
}
