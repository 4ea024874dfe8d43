/*
 * Defines a mapped entity that ties a UserId and a WarehouseId to an AssignTypeId and a JobStatuId
 * under a Guid key, with an optional OperationByName and OperationTime. Every setter follows the
 * same sequence: partial Changing hook, ReportPropertyChanging, a field write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook. Only the
 * key setter first compares against the current value. CreateUser2AssignOrders fills the five
 * non-nullable columns and leaves the two nullable ones at null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="User2AssignOrders")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2AssignOrders : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2AssignOrders object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="assignTypeId">Initial value of the AssignTypeId property.</param>
        /// <param name="jobStatuId">Initial value of the JobStatuId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static User2AssignOrders CreateUser2AssignOrders(global::System.Guid uniqueId, global::System.Int32 assignTypeId, global::System.Int32 jobStatuId, global::System.Int32 userId, global::System.Int32 warehouseId)
        {
            // The new instance is detached, so the assignments below only raise notifications on
            // the object itself. It reaches the database only after it is added to a context and
            // saved.
            User2AssignOrders user2AssignOrders = new User2AssignOrders();
            // Assigning through the properties rather than the backing fields means any
            // OnXChanging or OnXChanged implementation also runs here, in the order the parameters
            // are assigned.
            user2AssignOrders.UniqueId = uniqueId;
            user2AssignOrders.AssignTypeId = assignTypeId;
            user2AssignOrders.JobStatuId = jobStatuId;
            user2AssignOrders.UserId = userId;
            user2AssignOrders.WarehouseId = warehouseId;
            // OperationByName and OperationTime are not touched, so a factory-built instance
            // returns them as null until they are assigned.
            return user2AssignOrders;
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
                // Key guard: assigning the same Guid again returns without raising events, so the
                // tracker never sees a key change that did not happen.
                if (_UniqueId != value)
                {
                    // Runs before ReportPropertyChanging, so a Changing hook that throws to refuse
                    // a value leaves the field and the tracker untouched.
                    OnUniqueIdChanging(value);
                    // The tracker is told before the field is written so it can record the value
                    // being replaced. ReportPropertyChanged after the write completes the pair.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hook declarations. With no implementing part, they and the calls to them compile
        /// to nothing; an implementation can observe or veto each change.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AssignTypeId
        {
            get
            {
                return _AssignTypeId;
            }
            set
            {
                // Unlike the key, there is no equality check. Assigning 3 to an AssignTypeId that
                // is already 3 still runs both hooks and both notifications.
                OnAssignTypeIdChanging(value);
                ReportPropertyChanging("AssignTypeId");
                _AssignTypeId = StructuralObject.SetValidValue(value, "AssignTypeId");
                ReportPropertyChanged("AssignTypeId");
                OnAssignTypeIdChanged();
            }
        }
        private global::System.Int32 _AssignTypeId;
        partial void OnAssignTypeIdChanging(global::System.Int32 value);
        partial void OnAssignTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JobStatuId
        {
            get
            {
                return _JobStatuId;
            }
            set
            {
                // Same unconditional sequence as AssignTypeId. The value is any Int32, and nothing
                // here restricts it to a known set of statuses.
                OnJobStatuIdChanging(value);
                ReportPropertyChanging("JobStatuId");
                _JobStatuId = StructuralObject.SetValidValue(value, "JobStatuId");
                ReportPropertyChanged("JobStatuId");
                OnJobStatuIdChanged();
            }
        }
        private global::System.Int32 _JobStatuId;
        partial void OnJobStatuIdChanging(global::System.Int32 value);
        partial void OnJobStatuIdChanged();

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
                // The true argument permits null, matching IsNullable=true on the attribute, so
                // clearing the name is a valid assignment.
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
            set
            {
                // Nullable<DateTime> lets this column hold no value. Null is accepted and is also
                // what a factory-built instance starts with.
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
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is an Int32 here while UserProfile.UserId is an Int64, so an id above
                // 2,147,483,647 can be stored there but not here.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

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
                // WarehouseId is a required Int32, so the default 0 is stored when a caller never
                // sets it; the factory always passes a value.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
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
