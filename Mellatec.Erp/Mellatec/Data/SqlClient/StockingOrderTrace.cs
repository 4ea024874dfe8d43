/*
 * Maps one trace entry of a stocking order to an Entity Framework entity: a 64-bit key, the
 * order's Guid, a message-format id, operator id and name, five optional string parameters, a
 * remark, a creation time and a required Guid. Scalar setters run a partial changing hook,
 * ReportPropertyChanging, SetValidValue, the field write, ReportPropertyChanged and a changed
 * hook. Of these setters, only TraceId first checks whether the value differs. Two many-to-one
 * links, to ApplyForStockingOrder and to MessageFormat, are each exposed twice: as the related
 * entity and as its EntityReference. Both forms resolve through the RelationshipManager with the
 * same relationship and role names. CreateStockingOrderTrace builds an instance with every
 * non-nullable column assigned.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    
    #pragma warning disable 1591

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockingOrderTrace")]
    public partial class StockingOrderTrace : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StockingOrderTrace object.
        /// </summary>
        /// <param name="traceId">Initial value of the TraceId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="orderTraceMessageFormatId">Initial value of the OrderTraceMessageFormatId property.</param>
        /// <param name="operatorId">Initial value of the OperatorId property.</param>
        /// <param name="operatorName">Initial value of the OperatorName property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StockingOrderTrace CreateStockingOrderTrace(global::System.Int64 traceId, global::System.Guid orderId, global::System.Int64 orderTraceMessageFormatId, global::System.Int64 operatorId, global::System.String operatorName, global::System.DateTime createOn, global::System.Guid uniqueId)
        {
            // Each parameter corresponds to a column marked IsNullable=false, while Param1 to
            // Param5 and Remark stay null. Values pass through the setters, so a null operatorName
            // throws a ConstraintException here and no object is returned.
            StockingOrderTrace stockingOrderTrace = new StockingOrderTrace();
            // A fresh instance holds 0 in _TraceId. A traceId of 0 therefore skips the key setter
            // body, while a traceId of 42 runs the full notification sequence on the detached
            // object.
            stockingOrderTrace.TraceId = traceId;
            // Assigning OrderId fetches no related order. The ApplyForStockingOrder property
            // returns only an entity that is already loaded or attached.
            stockingOrderTrace.OrderId = orderId;
            stockingOrderTrace.OrderTraceMessageFormatId = orderTraceMessageFormatId;
            stockingOrderTrace.OperatorId = operatorId;
            stockingOrderTrace.OperatorName = operatorName;
            stockingOrderTrace.CreateOn = createOn;
            stockingOrderTrace.UniqueId = uniqueId;
            return stockingOrderTrace;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 TraceId
        {
            get
            {
                return _TraceId;
            }
            set
            {
                // The equality guard exists only on the key. Re-assigning an unchanged TraceId
                // raises no notification and reports no key change to the change tracker.
                if (_TraceId != value)
                {
                    // The changing hook and ReportPropertyChanging run while the old value is
                    // still in the field. The changed notifications follow the write.
                    OnTraceIdChanging(value);
                    ReportPropertyChanging("TraceId");
                    // For an Int64, SetValidValue returns its argument as is. Any value, negative
                    // or zero included, is stored.
                    _TraceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TraceId");
                    ReportPropertyChanged("TraceId");
                    OnTraceIdChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is read by the getter. Writing to it directly would skip notification
        /// and leave the change tracker unaware of the new key.
        /// </summary>
        private global::System.Int64 _TraceId;
        /// <summary>
        /// These hooks have no effect unless another part of this partial class implements them.
        /// The changing hook sees the new value before it is stored.
        /// </summary>
        partial void OnTraceIdChanging(global::System.Int64 value);
        partial void OnTraceIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                // This setter has no equality guard. Setting the same Guid again still raises both
                // notifications.
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // Guid is a value type, so IsNullable=false needs no runtime check, and
                // SetValidValue returns the argument.
                _OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Guid _OrderId;
        partial void OnOrderIdChanging(global::System.Guid value);
        partial void OnOrderIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 OrderTraceMessageFormatId
        {
            get
            {
                return _OrderTraceMessageFormatId;
            }
            set
            {
                OnOrderTraceMessageFormatIdChanging(value);
                ReportPropertyChanging("OrderTraceMessageFormatId");
                // The message-format id is a plain Int64 column. Changing it does not by itself
                // update the MessageFormat property in this class.
                _OrderTraceMessageFormatId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderTraceMessageFormatId");
                ReportPropertyChanged("OrderTraceMessageFormatId");
                OnOrderTraceMessageFormatIdChanged();
            }
        }
        private global::System.Int64 _OrderTraceMessageFormatId;
        partial void OnOrderTraceMessageFormatIdChanging(global::System.Int64 value);
        partial void OnOrderTraceMessageFormatIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 OperatorId
        {
            get
            {
                return _OperatorId;
            }
            set
            {
                OnOperatorIdChanging(value);
                ReportPropertyChanging("OperatorId");
                // The operator id has no range check here. Any Int64 is accepted as given.
                _OperatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperatorId");
                ReportPropertyChanged("OperatorId");
                OnOperatorIdChanged();
            }
        }
        private global::System.Int64 _OperatorId;
        partial void OnOperatorIdChanging(global::System.Int64 value);
        partial void OnOperatorIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OperatorName
        {
            get
            {
                return _OperatorName;
            }
            set
            {
                OnOperatorNameChanging(value);
                ReportPropertyChanging("OperatorName");
                // The false argument rejects null. Assigning null throws a ConstraintException
                // from SetValidValue after ReportPropertyChanging has already run, so no changed
                // notification or changed hook follows. An empty string is still accepted.
                _OperatorName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OperatorName");
                ReportPropertyChanged("OperatorName");
                OnOperatorNameChanged();
            }
        }
        private global::System.String _OperatorName;
        partial void OnOperatorNameChanging(global::System.String value);
        partial void OnOperatorNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Param1
        {
            get
            {
                return _Param1;
            }
            set
            {
                OnParam1Changing(value);
                ReportPropertyChanging("Param1");
                // Param1 to Param5 are independent optional strings. Each accepts null and is
                // stored without any transformation.
                _Param1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Param1");
                ReportPropertyChanged("Param1");
                OnParam1Changed();
            }
        }
        private global::System.String _Param1;
        partial void OnParam1Changing(global::System.String value);
        partial void OnParam1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Param2
        {
            get
            {
                return _Param2;
            }
            set
            {
                OnParam2Changing(value);
                ReportPropertyChanging("Param2");
                // Param2 uses the same nullable check as Param1, so a null or any other string is
                // stored.
                _Param2 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Param2");
                ReportPropertyChanged("Param2");
                OnParam2Changed();
            }
        }
        private global::System.String _Param2;
        partial void OnParam2Changing(global::System.String value);
        partial void OnParam2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Param3
        {
            get
            {
                return _Param3;
            }
            set
            {
                OnParam3Changing(value);
                ReportPropertyChanging("Param3");
                _Param3 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Param3");
                ReportPropertyChanged("Param3");
                OnParam3Changed();
            }
        }
        private global::System.String _Param3;
        partial void OnParam3Changing(global::System.String value);
        partial void OnParam3Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Param4
        {
            get
            {
                return _Param4;
            }
            set
            {
                OnParam4Changing(value);
                ReportPropertyChanging("Param4");
                // The Param4 setter follows the same nullable-string validation as its neighbours.
                _Param4 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Param4");
                ReportPropertyChanged("Param4");
                OnParam4Changed();
            }
        }
        private global::System.String _Param4;
        partial void OnParam4Changing(global::System.String value);
        partial void OnParam4Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Param5
        {
            get
            {
                return _Param5;
            }
            set
            {
                OnParam5Changing(value);
                ReportPropertyChanging("Param5");
                // Param5 is the last parameter column. Its setter mirrors the others, with its own
                // pair of hooks and notifications.
                _Param5 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Param5");
                ReportPropertyChanged("Param5");
                OnParam5Changed();
            }
        }
        private global::System.String _Param5;
        partial void OnParam5Changing(global::System.String value);
        partial void OnParam5Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Remark accepts null. Re-setting the same text still raises both notifications
                // because no equality check precedes them.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // CreateOn is a non-nullable DateTime, so an unassigned instance holds
                // DateTime.MinValue. The factory assigns it from createOn. SetValidValue passes
                // the value through without conversion.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // This UniqueId is required, unlike StockInMode.UniqueId. Nothing in this class
                // generates it, so callers supply it through the factory or this setter.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockingOrderTraces_ApplyForStockingOrders", "ApplyForStockingOrder")]
        public global::Mellatec.Data.SqlClient.ApplyForStockingOrder ApplyForStockingOrder
        {
            get
            {
                // The getter returns the Value of the EntityReference for this relationship and
                // role. That Value is null when the related order has not been loaded or attached,
                // so a null result does not show that the trace has no order.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "ApplyForStockingOrder").Value;
            }
            // Assigning Value replaces the related entity on this side of the relationship, and
            // assigning null clears it. The relationship and role strings must match the
            // navigation attribute above.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "ApplyForStockingOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.ApplyForStockingOrder> ApplyForStockingOrderReference
        {
            get
            {
                // The getter exposes the EntityReference itself, which provides Load, IsLoaded and
                // EntityKey. It resolves through the same relationship and role as
                // ApplyForStockingOrder, so the two properties reflect the same state.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "ApplyForStockingOrder");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, such as one set during
                // deserialization through the DataMember setter, is passed to
                // InitializeRelatedReference to attach it to this entity's relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "ApplyForStockingOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockingOrderTraces_MessageFormats", "MessageFormat")]
        public global::Mellatec.Data.SqlClient.MessageFormat MessageFormat
        {
            get
            {
                // MessageFormat is read through its own relationship name. The result is null
                // until the format entity is loaded or attached, whatever
                // OrderTraceMessageFormatId holds.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.MessageFormat>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "MessageFormat").Value;
            }
            // Setting MessageFormat writes the reference's Value, and null removes the link from
            // this side.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.MessageFormat>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "MessageFormat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.MessageFormat> MessageFormatReference
        {
            get
            {
                // The reference object for MessageFormat is returned for explicit loading or key
                // inspection. It shares its relationship and role with the MessageFormat property,
                // so both stay in step.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.MessageFormat>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "MessageFormat");
            }
            set
            {
                // A null assignment is dropped, matching the ApplyForStockingOrderReference
                // setter. A non-null reference is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.MessageFormat>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "MessageFormat", value);
                }
            }
        }

        #endregion

    }

    #pragma warning restore 1591
}
