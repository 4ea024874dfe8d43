/*
 * Maps one AlibabaPurchaseTradeSyncTrace row onto an Entity Framework EntityObject. The row is
 * keyed by a one-byte ID and holds a Boolean StatuId, a byte TypeId, optional OperationTime and
 * SyncTime timestamps, an optional Remark string and an optional PurchaseOrderId. The static
 * factory fills the three non-nullable columns. Each setter reports the change to the change
 * tracker around a StructuralObject.SetValidValue call, and all but PurchaseOrderId also call
 * partial hooks before and after.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AlibabaPurchaseTradeSyncTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AlibabaPurchaseTradeSyncTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AlibabaPurchaseTradeSyncTrace object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static AlibabaPurchaseTradeSyncTrace CreateAlibabaPurchaseTradeSyncTrace(global::System.Byte id, global::System.Boolean statuId, global::System.Byte typeId)
        {
            // The factory sets ID, StatuId and TypeId because they are the non-nullable columns;
            // OperationTime, Remark, SyncTime and PurchaseOrderId stay null until assigned.
            AlibabaPurchaseTradeSyncTrace alibabaPurchaseTradeSyncTrace = new AlibabaPurchaseTradeSyncTrace();
            alibabaPurchaseTradeSyncTrace.ID = id;
            alibabaPurchaseTradeSyncTrace.StatuId = statuId;
            alibabaPurchaseTradeSyncTrace.TypeId = typeId;
            return alibabaPurchaseTradeSyncTrace;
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
                // ID is the key, so assigning the value it already holds is skipped entirely: no
                // hooks run and the change tracker hears nothing.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // ID is a Byte, so the key space is 0 through 255, which allows at most 256
                    // rows.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly bypasses the notifications, so changes should go
        /// through the ID setter.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // OperationTime is a nullable DateTime, so null clears it; there is no equality
                // check, so every assignment is reported.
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
                // The true argument marks the string as nullable for SetValidValue, so a null
                // Remark is accepted instead of rejected.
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
        public global::System.Boolean StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                // StatuId is a non-nullable Boolean, so it always holds true or false and starts
                // as false until the factory or a caller sets it.
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Boolean _StatuId;
        partial void OnStatuIdChanging(global::System.Boolean value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SyncTime
        {
            get
            {
                return _SyncTime;
            }
            set
            {
                // SyncTime is handled like OperationTime: it is nullable, has no equality check
                // and is reported on every assignment.
                OnSyncTimeChanging(value);
                ReportPropertyChanging("SyncTime");
                _SyncTime = StructuralObject.SetValidValue(value, "SyncTime");
                ReportPropertyChanged("SyncTime");
                OnSyncTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SyncTime;
        partial void OnSyncTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnSyncTimeChanged();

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
            set
            {
                // TypeId is a non-nullable byte taking 0 through 255; it is set by the factory and
                // can be changed later without a key guard.
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                // This setter has no partial hooks, so other parts of the class cannot intercept
                // PurchaseOrderId changes; only the two tracker notifications bracket the write.
                ReportPropertyChanging("PurchaseOrderId");
                _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
            }
        }
        /// <summary>
        /// PurchaseOrderId is a nullable Int64 with no matching partial method declarations.
        /// </summary>
        private Nullable<global::System.Int64> _PurchaseOrderId;

        #endregion

    }
}
