/*
 * Defines a StockOutCarRecordsMapNode row as an Entity Framework entity. It is an Int32-keyed
 * entry tying a RecordId Guid and its own UniqueID Guid to an Int32 NodeEnumValue. It also holds a
 * creator name, a creation time, an optional occurrence time, an optional remark and an Int32
 * IsDelete column. The factory takes every non-nullable column, so NodeOccurrenceTime and Remark
 * start as null. Each setter follows the order hook, change report, SetValidValue, change report,
 * hook, and only the ID setter skips that order for an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCarRecordsMapNode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCarRecordsMapNode : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCarRecordsMapNode object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="isDelete">Initial value of the IsDelete property.</param>
        /// <param name="nodeEnumValue">Initial value of the NodeEnumValue property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="uniqueID">Initial value of the UniqueID property.</param>
        public static StockOutCarRecordsMapNode CreateStockOutCarRecordsMapNode(global::System.Int32 id, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int32 isDelete, global::System.Int32 nodeEnumValue, global::System.Guid recordId, global::System.Guid uniqueID)
        {
            // Values pass through the setters, so a null createdByName throws a
            // ConstraintException here, because CreatedByName is validated as non-nullable.
            StockOutCarRecordsMapNode stockOutCarRecordsMapNode = new StockOutCarRecordsMapNode();
            stockOutCarRecordsMapNode.ID = id;
            stockOutCarRecordsMapNode.CreatedByName = createdByName;
            stockOutCarRecordsMapNode.CreatedOn = createdOn;
            stockOutCarRecordsMapNode.IsDelete = isDelete;
            stockOutCarRecordsMapNode.NodeEnumValue = nodeEnumValue;
            stockOutCarRecordsMapNode.RecordId = recordId;
            stockOutCarRecordsMapNode.UniqueID = uniqueID;
            return stockOutCarRecordsMapNode;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // A same-value assignment to this Int32 key is skipped. A different value reports
                // a key change, which Entity Framework refuses for a tracked entity that is not
                // newly added.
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
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument rejects null with a ConstraintException. The Changing hook
                // and ReportPropertyChanging have already run by the time that happens.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // Required DateTime, left at DateTime.MinValue on a node created with new instead
                // of the factory.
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
        public global::System.Int32 IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                OnIsDeleteChanging(value);
                ReportPropertyChanging("IsDelete");
                // IsDelete is an Int32, not a bool, so any integer is stored. Nothing here limits
                // it to 0 and 1, and readers decide how other values count.
                _IsDelete = StructuralObject.SetValidValue(value, "IsDelete");
                ReportPropertyChanged("IsDelete");
                OnIsDeleteChanged();
            }
        }
        private global::System.Int32 _IsDelete;
        partial void OnIsDeleteChanging(global::System.Int32 value);
        partial void OnIsDeleteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NodeEnumValue
        {
            get
            {
                return _NodeEnumValue;
            }
            set
            {
                OnNodeEnumValueChanging(value);
                ReportPropertyChanging("NodeEnumValue");
                // NodeEnumValue is kept as a raw Int32; this class applies no enum type or range
                // check, so any integer is accepted.
                _NodeEnumValue = StructuralObject.SetValidValue(value, "NodeEnumValue");
                ReportPropertyChanged("NodeEnumValue");
                OnNodeEnumValueChanged();
            }
        }
        private global::System.Int32 _NodeEnumValue;
        partial void OnNodeEnumValueChanging(global::System.Int32 value);
        partial void OnNodeEnumValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NodeOccurrenceTime
        {
            get
            {
                return _NodeOccurrenceTime;
            }
            set
            {
                OnNodeOccurrenceTimeChanging(value);
                ReportPropertyChanging("NodeOccurrenceTime");
                // Nullable, so null is valid, and it is what a factory-built node holds until a
                // time is assigned.
                _NodeOccurrenceTime = StructuralObject.SetValidValue(value, "NodeOccurrenceTime");
                ReportPropertyChanged("NodeOccurrenceTime");
                OnNodeOccurrenceTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _NodeOccurrenceTime;
        partial void OnNodeOccurrenceTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnNodeOccurrenceTimeChanged();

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
                // Not part of the key: only ID is marked EntityKeyProperty, so nothing in this
                // class stops several nodes from sharing one RecordId.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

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
                // The true argument lets Remark be null, which it is on every node the factory
                // builds.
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
        public global::System.Guid UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                OnUniqueIDChanging(value);
                ReportPropertyChanging("UniqueID");
                // UniqueID is a second Guid but not the entity key. The node is still identified
                // by ID, so changing UniqueID on a tracked node is an ordinary modification with
                // no guard.
                _UniqueID = StructuralObject.SetValidValue(value, "UniqueID");
                ReportPropertyChanged("UniqueID");
                OnUniqueIDChanged();
            }
        }
        private global::System.Guid _UniqueID;
        partial void OnUniqueIDChanging(global::System.Guid value);
        partial void OnUniqueIDChanged();

        #endregion

    }
}
