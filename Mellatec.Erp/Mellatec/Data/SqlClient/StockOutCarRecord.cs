/*
 * Defines a stock-out car record as an Entity Framework entity: a Guid-keyed row with a required
 * express number, creation and out-operation times, a warehouse id and a target storage id, plus
 * optional AbroadOrderNo, AbroadReceive details, RecordTypeId and TargetWarehouseId. The static
 * factory fills only the non-nullable columns, so the nullable ones start as null. Every setter
 * runs the same sequence: partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the Changed hook. This lets the
 * ObjectContext change tracker and any PropertyChanged listeners see each write. Only the key
 * setter skips that sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCarRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCarRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCarRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="outOperationTime">Initial value of the OutOperationTime property.</param>
        /// <param name="targetStorageId">Initial value of the TargetStorageId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static StockOutCarRecord CreateStockOutCarRecord(global::System.Guid recordId, global::System.DateTime createdOn, global::System.String expressNo, global::System.DateTime outOperationTime, global::System.Int64 targetStorageId, global::System.Int32 warehouseId)
        {
            // The object is built through its public setters rather than its fields, so each value
            // gets the same validation and change reports as any later assignment. A null
            // expressNo therefore throws here, because ExpressNo is validated as non-nullable.
            StockOutCarRecord stockOutCarRecord = new StockOutCarRecord();
            // Nullable columns such as AbroadOrderNo, RecordTypeId and TargetWarehouseId are not
            // parameters, so they stay null on the returned object.
            stockOutCarRecord.RecordId = recordId;
            stockOutCarRecord.CreatedOn = createdOn;
            stockOutCarRecord.ExpressNo = expressNo;
            stockOutCarRecord.OutOperationTime = outOperationTime;
            stockOutCarRecord.TargetStorageId = targetStorageId;
            stockOutCarRecord.WarehouseId = warehouseId;
            return stockOutCarRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // The equality guard keeps a same-value assignment from reporting a change to the
                // entity key. Entity Framework refuses a reported key change on a tracked entity
                // that is not newly added, so assigning the current key again stays harmless.
                if (_RecordId != value)
                {
                    // The Changing hook sees the incoming value while the field still holds the
                    // old one, before the tracker is told anything.
                    OnRecordIdChanging(value);
                    ReportPropertyChanging("RecordId");
                    // The field is written only between the two reports, so the tracker can
                    // capture the value before and after the change.
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    ReportPropertyChanged("RecordId");
                    // The Changed hook runs last, when both the field and the tracker already hold
                    // the new value.
                    OnRecordIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; only the guarded setter above writes it.
        /// </summary>
        private global::System.Guid _RecordId;
        /// <summary>
        /// These partial hooks do nothing unless another part of this partial class gives them a
        /// body. The same pair exists for every property below.
        /// </summary>
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadOrderNo
        {
            get
            {
                return _AbroadOrderNo;
            }
            set
            {
                // Non-key setters have no equality check, unlike the key. Assigning the current
                // value still raises both change reports and both hooks.
                OnAbroadOrderNoChanging(value);
                ReportPropertyChanging("AbroadOrderNo");
                // The true argument lets SetValidValue accept null, matching IsNullable=true on
                // the attribute above.
                _AbroadOrderNo = StructuralObject.SetValidValue(value, true, "AbroadOrderNo");
                ReportPropertyChanged("AbroadOrderNo");
                OnAbroadOrderNoChanged();
            }
        }
        private global::System.String _AbroadOrderNo;
        partial void OnAbroadOrderNoChanging(global::System.String value);
        partial void OnAbroadOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AbroadReceiveById
        {
            get
            {
                return _AbroadReceiveById;
            }
            set
            {
                OnAbroadReceiveByIdChanging(value);
                ReportPropertyChanging("AbroadReceiveById");
                // A Nullable Int64 needs no nullability flag: SetValidValue takes null for it and
                // returns the value as given.
                _AbroadReceiveById = StructuralObject.SetValidValue(value, "AbroadReceiveById");
                ReportPropertyChanged("AbroadReceiveById");
                OnAbroadReceiveByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AbroadReceiveById;
        partial void OnAbroadReceiveByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAbroadReceiveByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadReceiveByName
        {
            get
            {
                return _AbroadReceiveByName;
            }
            set
            {
                OnAbroadReceiveByNameChanging(value);
                ReportPropertyChanging("AbroadReceiveByName");
                // Stored independently of AbroadReceiveById; nothing in this class keeps the id
                // and the name in step, so each must be assigned on its own.
                _AbroadReceiveByName = StructuralObject.SetValidValue(value, true, "AbroadReceiveByName");
                ReportPropertyChanged("AbroadReceiveByName");
                OnAbroadReceiveByNameChanged();
            }
        }
        private global::System.String _AbroadReceiveByName;
        partial void OnAbroadReceiveByNameChanging(global::System.String value);
        partial void OnAbroadReceiveByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadReceiveOn
        {
            get
            {
                return _AbroadReceiveOn;
            }
            set
            {
                OnAbroadReceiveOnChanging(value);
                ReportPropertyChanging("AbroadReceiveOn");
                // No time-zone or range check happens here; the DateTime is kept exactly as
                // passed, including its Kind.
                _AbroadReceiveOn = StructuralObject.SetValidValue(value, "AbroadReceiveOn");
                ReportPropertyChanged("AbroadReceiveOn");
                OnAbroadReceiveOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadReceiveOn;
        partial void OnAbroadReceiveOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadReceiveOnChanged();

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
                // Non-nullable DateTime, so a record made with new instead of the factory holds
                // DateTime.MinValue until this setter runs.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then the Changing hook and ReportPropertyChanging have already run, but the
                // field keeps its old value.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OutOperationTime
        {
            get
            {
                return _OutOperationTime;
            }
            set
            {
                OnOutOperationTimeChanging(value);
                ReportPropertyChanging("OutOperationTime");
                // Required like CreatedOn but set independently; the two times are never compared
                // with each other here.
                _OutOperationTime = StructuralObject.SetValidValue(value, "OutOperationTime");
                ReportPropertyChanged("OutOperationTime");
                OnOutOperationTimeChanged();
            }
        }
        private global::System.DateTime _OutOperationTime;
        partial void OnOutOperationTimeChanging(global::System.DateTime value);
        partial void OnOutOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> RecordTypeId
        {
            get
            {
                return _RecordTypeId;
            }
            set
            {
                OnRecordTypeIdChanging(value);
                ReportPropertyChanging("RecordTypeId");
                // A nullable Byte, so it holds null or any value from 0 to 255; no check here
                // narrows that range.
                _RecordTypeId = StructuralObject.SetValidValue(value, "RecordTypeId");
                ReportPropertyChanged("RecordTypeId");
                OnRecordTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _RecordTypeId;
        partial void OnRecordTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnRecordTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TargetStorageId
        {
            get
            {
                return _TargetStorageId;
            }
            set
            {
                OnTargetStorageIdChanging(value);
                ReportPropertyChanging("TargetStorageId");
                // This is an Int64 while WarehouseId is an Int32. Copying a storage id into an
                // Int32 field needs an explicit cast and can overflow.
                _TargetStorageId = StructuralObject.SetValidValue(value, "TargetStorageId");
                ReportPropertyChanged("TargetStorageId");
                OnTargetStorageIdChanged();
            }
        }
        private global::System.Int64 _TargetStorageId;
        partial void OnTargetStorageIdChanging(global::System.Int64 value);
        partial void OnTargetStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // Optional while WarehouseId is required, so readers must handle null; a record
                // built only by the factory returns null here.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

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
                // Required Int32: a factory-built record always has it assigned, while one made
                // with new holds 0 until this setter runs.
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
