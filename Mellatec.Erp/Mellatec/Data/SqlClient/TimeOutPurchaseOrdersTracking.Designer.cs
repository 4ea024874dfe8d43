#pragma warning disable 1591

using System;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TimeOutPurchaseOrdersTracking")]
    public class TimeOutPurchaseOrdersTracking : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TimeOutPurchaseOrdersTracking object.
        /// </summary>
        /// <param name="ordersTrackingId">Initial value of the OrdersTrackingId property.</param>
        public static TimeOutPurchaseOrdersTracking CreateTimeOutPurchaseOrdersTracking(global::System.Guid ordersTrackingId)
        {
            TimeOutPurchaseOrdersTracking timeOutPurchaseOrdersTracking = new TimeOutPurchaseOrdersTracking();
            timeOutPurchaseOrdersTracking.OrdersTrackingId = ordersTrackingId;
            return timeOutPurchaseOrdersTracking;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid OrdersTrackingId
        {
            get
            {
                return _OrdersTrackingId;
            }
            set
            {
                if (_OrdersTrackingId != value)
                {
                    ReportPropertyChanging("OrdersTrackingId");
                    _OrdersTrackingId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrdersTrackingId");
                    ReportPropertyChanged("OrdersTrackingId");
                }
            }
        }
        private global::System.Guid _OrdersTrackingId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderId");
                _PurchaseOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
            }
        }
        private Nullable<global::System.Int64> _PurchaseOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerOrderId
        {
            get
            {
                return _CustomerOrderId;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderId");
                _CustomerOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderId");
                ReportPropertyChanged("CustomerOrderId");
            }
        }
        private Nullable<global::System.Int64> _CustomerOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> TimeOutOrdersCustomerDecisionsId
        {
            get
            {
                return _TimeOutOrdersCustomerDecisionsId;
            }
            set
            {
                ReportPropertyChanging("TimeOutOrdersCustomerDecisionsId");
                _TimeOutOrdersCustomerDecisionsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TimeOutOrdersCustomerDecisionsId");
                ReportPropertyChanged("TimeOutOrdersCustomerDecisionsId");
            }
        }
        private Nullable<global::System.Byte> _TimeOutOrdersCustomerDecisionsId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerDecisionRecordeById
        {
            get
            {
                return _CustomerDecisionRecordeById;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionRecordeById");
                _CustomerDecisionRecordeById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerDecisionRecordeById");
                ReportPropertyChanged("CustomerDecisionRecordeById");
            }
        }
        private Nullable<global::System.Int64> _CustomerDecisionRecordeById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerDecisionRecordedByName
        {
            get
            {
                return _CustomerDecisionRecordedByName;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionRecordedByName");
                _CustomerDecisionRecordedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerDecisionRecordedByName");
                ReportPropertyChanged("CustomerDecisionRecordedByName");
            }
        }
        private global::System.String _CustomerDecisionRecordedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CustomerDecisionRecordedOn
        {
            get
            {
                return _CustomerDecisionRecordedOn;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionRecordedOn");
                _CustomerDecisionRecordedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerDecisionRecordedOn");
                ReportPropertyChanged("CustomerDecisionRecordedOn");
            }
        }
        private Nullable<global::System.DateTime> _CustomerDecisionRecordedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerDecisionRecordedRamark
        {
            get
            {
                return _CustomerDecisionRecordedRamark;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionRecordedRamark");
                _CustomerDecisionRecordedRamark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerDecisionRecordedRamark");
                ReportPropertyChanged("CustomerDecisionRecordedRamark");
            }
        }
        private global::System.String _CustomerDecisionRecordedRamark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> TimeOutOrdersSellerDecisionsId
        {
            get
            {
                return _TimeOutOrdersSellerDecisionsId;
            }
            set
            {
                ReportPropertyChanging("TimeOutOrdersSellerDecisionsId");
                _TimeOutOrdersSellerDecisionsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TimeOutOrdersSellerDecisionsId");
                ReportPropertyChanged("TimeOutOrdersSellerDecisionsId");
            }
        }
        private Nullable<global::System.Byte> _TimeOutOrdersSellerDecisionsId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerDecisionSellRecordeById
        {
            get
            {
                return _CustomerDecisionSellRecordeById;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionSellRecordeById");
                _CustomerDecisionSellRecordeById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerDecisionSellRecordeById");
                ReportPropertyChanged("CustomerDecisionSellRecordeById");
            }
        }
        private Nullable<global::System.Int64> _CustomerDecisionSellRecordeById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerDecisionSellRecordedByName
        {
            get
            {
                return _CustomerDecisionSellRecordedByName;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionSellRecordedByName");
                _CustomerDecisionSellRecordedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerDecisionSellRecordedByName");
                ReportPropertyChanged("CustomerDecisionSellRecordedByName");
            }
        }
        private global::System.String _CustomerDecisionSellRecordedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CustomerDecisionSellRecordedOn
        {
            get
            {
                return _CustomerDecisionSellRecordedOn;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionSellRecordedOn");
                _CustomerDecisionSellRecordedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerDecisionSellRecordedOn");
                ReportPropertyChanged("CustomerDecisionSellRecordedOn");
            }
        }
        private Nullable<global::System.DateTime> _CustomerDecisionSellRecordedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerDecisionSellRecordedRamark
        {
            get
            {
                return _CustomerDecisionSellRecordedRamark;
            }
            set
            {
                ReportPropertyChanging("CustomerDecisionSellRecordedRamark");
                _CustomerDecisionSellRecordedRamark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerDecisionSellRecordedRamark");
                ReportPropertyChanged("CustomerDecisionSellRecordedRamark");
            }
        }
        private global::System.String _CustomerDecisionSellRecordedRamark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                ReportPropertyChanging("CreateById");
                _CreateById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
            }
        }
        private Nullable<global::System.Int64> _CreateById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                ReportPropertyChanging("CreateByName");
                _CreateByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreateByName");
                ReportPropertyChanged("CreateByName");
            }
        }
        private global::System.String _CreateByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutOrdersCustomerDecision")]
        public TimeOutOrdersCustomerDecision TimeOutOrdersCustomerDecision
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersCustomerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutOrdersCustomerDecision").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersCustomerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutOrdersCustomerDecision").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TimeOutOrdersCustomerDecision> TimeOutOrdersCustomerDecisionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersCustomerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutOrdersCustomerDecision");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TimeOutOrdersCustomerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutOrdersCustomerDecision", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersSellerDecisions", "TimeOutOrdersSellerDecision")]
        public TimeOutOrdersSellerDecision TimeOutOrdersSellerDecision
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersSellerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersSellerDecisions", "TimeOutOrdersSellerDecision").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersSellerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersSellerDecisions", "TimeOutOrdersSellerDecision").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TimeOutOrdersSellerDecision> TimeOutOrdersSellerDecisionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TimeOutOrdersSellerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersSellerDecisions", "TimeOutOrdersSellerDecision");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TimeOutOrdersSellerDecision>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersSellerDecisions", "TimeOutOrdersSellerDecision", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "PurchaseOrder")]
        public PurchaseOrder PurchaseOrder
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "PurchaseOrder").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "PurchaseOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<PurchaseOrder> PurchaseOrderReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_PurchaseOrders", "PurchaseOrder", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
