/*
 * Represents one ExpressOperationTrace row as a change-tracked Entity Framework entity, keyed by
 * the Guid UniqueId. Each row holds the Guid ExpressId, the Byte ExpressStatuId, the required time
 * OperationOn and optional operator, warehouse and message fields. The factory takes the four
 * non-nullable columns and assigns them through the setters, so the hooks and notifications run
 * for each. Every setter calls the Changing hook, notifies the tracker, stores the value through
 * SetValidValue, reports the change and calls the Changed hook. Only the key setter skips this
 * when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOperationTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressOperationTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressOperationTrace object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="expressStatuId">Initial value of the ExpressStatuId property.</param>
        /// <param name="operationOn">Initial value of the OperationOn property.</param>
        public static ExpressOperationTrace CreateExpressOperationTrace(global::System.Guid uniqueId, global::System.Guid expressId, global::System.Byte expressStatuId, global::System.DateTime operationOn)
        {
            // Built detached and filled through the setters; optional columns such as
            // OperationName, the two warehouse ids and MessageEtoJsonString stay null.
            ExpressOperationTrace expressOperationTrace = new ExpressOperationTrace();
            // The key is assigned here, before any context tracks the entity, because a tracked
            // entity's key may not change afterwards.
            expressOperationTrace.UniqueId = uniqueId;
            expressOperationTrace.ExpressId = expressId;
            // ExpressStatuId is a Byte, so only values 0 to 255 can be passed.
            expressOperationTrace.ExpressStatuId = expressStatuId;
            // OperationOn is required, so the factory takes it rather than leaving it at
            // DateTime.MinValue.
            expressOperationTrace.OperationOn = operationOn;
            return expressOperationTrace;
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
                // The equality guard makes re-assigning the same key a no-op, so no notification
                // fires and no key-change check runs.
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
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // ExpressId is a required Guid but not part of the key; it has no equality guard,
                // so every assignment raises both notifications.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ExpressStatuId
        {
            get
            {
                return _ExpressStatuId;
            }
            set
            {
                // The hook sees the incoming status while _ExpressStatuId still holds the previous
                // one, which allows both values to be compared before the write.
                OnExpressStatuIdChanging(value);
                ReportPropertyChanging("ExpressStatuId");
                _ExpressStatuId = StructuralObject.SetValidValue(value, "ExpressStatuId");
                ReportPropertyChanged("ExpressStatuId");
                OnExpressStatuIdChanged();
            }
        }
        private global::System.Byte _ExpressStatuId;
        partial void OnExpressStatuIdChanging(global::System.Byte value);
        partial void OnExpressStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationName
        {
            get
            {
                return _OperationName;
            }
            set
            {
                OnOperationNameChanging(value);
                ReportPropertyChanging("OperationName");
                // The true argument allows OperationName to be null; non-null text is stored as
                // given.
                _OperationName = StructuralObject.SetValidValue(value, true, "OperationName");
                ReportPropertyChanged("OperationName");
                OnOperationNameChanged();
            }
        }
        private global::System.String _OperationName;
        partial void OnOperationNameChanging(global::System.String value);
        partial void OnOperationNameChanged();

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
                // SetValidValue returns the DateTime unchanged, so its Kind is kept and no
                // time-zone conversion takes place here.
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
                // TargetWarehouseId is nullable and independent of WarehouseId; this class
                // enforces no relation between the two.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId here is nullable, so it can be cleared to null after being set.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// The message (its JSON text) whose step the trace records (029's DealERPMessageHelper).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MessageEtoJsonString
        {
            get
            {
                return _MessageEtoJsonString;
            }
            set
            {
                OnMessageEtoJsonStringChanging(value);
                ReportPropertyChanging("MessageEtoJsonString");
                // Stored as raw nullable text; nothing in this class parses or validates the JSON.
                _MessageEtoJsonString = StructuralObject.SetValidValue(value, true, "MessageEtoJsonString");
                ReportPropertyChanged("MessageEtoJsonString");
                OnMessageEtoJsonStringChanged();
            }
        }
        /// <summary>
        /// Holds the whole JSON text, and each assignment replaces it as a unit.
        /// </summary>
        private global::System.String _MessageEtoJsonString;
        partial void OnMessageEtoJsonStringChanging(global::System.String value);
        partial void OnMessageEtoJsonStringChanged();

        #endregion

    }
}
