/*
 * Stores one record of an operation on a stock-out car as a change-tracked entity keyed by a Guid.
 * It records creation and modification times, the name of whoever last modified it, and a byte
 * operation type. Every setter reports to the change tracker before and after storing the value,
 * wrapped by partial hooks. The factory requires all five members because none of their columns
 * allows null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCarOperationRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCarOperationRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCarOperationRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="operationTypeId">Initial value of the OperationTypeId property.</param>
        public static StockOutCarOperationRecord CreateStockOutCarOperationRecord(global::System.Guid recordId, global::System.DateTime createdOn, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte operationTypeId)
        {
            // All members pass through their setters here, so the tracker reports and hooks fire
            // once per argument.
            StockOutCarOperationRecord stockOutCarOperationRecord = new StockOutCarOperationRecord();
            stockOutCarOperationRecord.RecordId = recordId;
            stockOutCarOperationRecord.CreatedOn = createdOn;
            // ModifiedByName is required, so the factory throws if it gets null. The key and
            // CreatedOn are already assigned at that point, but the instance is never returned.
            stockOutCarOperationRecord.ModifiedByName = modifiedByName;
            stockOutCarOperationRecord.ModifiedOn = modifiedOn;
            stockOutCarOperationRecord.OperationTypeId = operationTypeId;
            return stockOutCarOperationRecord;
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
                // The key setter skips everything when given its current value. A different Guid
                // on an entity its context already tracks is refused by ReportPropertyChanging,
                // because it is a key member.
                if (_RecordId != value)
                {
                    OnRecordIdChanging(value);
                    // The tracker is told before the field is overwritten, so it can keep the
                    // original key value.
                    ReportPropertyChanging("RecordId");
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    ReportPropertyChanged("RecordId");
                    OnRecordIdChanged();
                }
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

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
                // Non-key setters compare nothing, so setting CreatedOn to its current value still
                // raises both reports.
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
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The false flag makes SetValidValue reject null for this non-nullable name
                // column.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is stored as given and is independent of CreatedOn; this class
                // neither sets it on change nor checks that it is later than CreatedOn.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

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
                // OperationTypeId is a byte, so it ranges from 0 to 255; any meaning of the
                // individual codes is defined outside this class.
                _OperationTypeId = StructuralObject.SetValidValue(value, "OperationTypeId");
                ReportPropertyChanged("OperationTypeId");
                OnOperationTypeIdChanged();
            }
        }
        private global::System.Byte _OperationTypeId;
        /// <summary>
        /// The changing hook gets the new code first and the changed hook runs after the second
        /// report; without bodies, both do nothing.
        /// </summary>
        partial void OnOperationTypeIdChanging(global::System.Byte value);
        partial void OnOperationTypeIdChanged();

        #endregion

    }
}
