/*
 * Defines a StockOutCarRecords2Lock row as an Entity Framework entity, keyed by a Byte ID and
 * holding an Int32 LockStatus and a RecordId Guid. The factory sets all three columns, since none
 * is nullable. Every setter raises the tracker's change reports around a SetValidValue call, and
 * only the key setter is guarded against same-value writes.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCarRecords2Lock")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCarRecords2Lock : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCarRecords2Lock object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="lockStatus">Initial value of the LockStatus property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        public static StockOutCarRecords2Lock CreateStockOutCarRecords2Lock(global::System.Byte id, global::System.Int32 lockStatus, global::System.Guid recordId)
        {
            // All three columns are required, so the returned object has every column assigned and
            // nothing is left null.
            StockOutCarRecords2Lock stockOutCarRecords2Lock = new StockOutCarRecords2Lock();
            stockOutCarRecords2Lock.ID = id;
            stockOutCarRecords2Lock.LockStatus = lockStatus;
            stockOutCarRecords2Lock.RecordId = recordId;
            return stockOutCarRecords2Lock;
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
                // Because ID is a Byte key, the table can hold at most 256 distinct rows. The
                // guard means reassigning the same ID reports nothing to the tracker.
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LockStatus
        {
            get
            {
                return _LockStatus;
            }
            set
            {
                // LockStatus is a plain Int32 with no range check, so any integer is accepted. It
                // is reported as a change even when it equals the current value.
                OnLockStatusChanging(value);
                ReportPropertyChanging("LockStatus");
                _LockStatus = StructuralObject.SetValidValue(value, "LockStatus");
                ReportPropertyChanged("LockStatus");
                OnLockStatusChanged();
            }
        }
        private global::System.Int32 _LockStatus;
        partial void OnLockStatusChanging(global::System.Int32 value);
        partial void OnLockStatusChanged();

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
                // This RecordId is not a key here, unlike StockOutCarRecord.RecordId. It can
                // therefore be modified on a tracked entity and has no equality guard.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        #endregion

    }
}
