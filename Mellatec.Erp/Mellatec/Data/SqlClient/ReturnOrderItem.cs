/*
 * Maps the ReturnOrderItem entity: one line of a return order, keyed by ReturnOrderItemId. It has
 * a required quantity, GUID and refund-reason id, optional links to a customer order item or a
 * purchase item, an optional exchange quantity, a remark and five image strings. Scalars use the
 * same notify, validate, notify setters as the other entities. Four reference navigations, each
 * paired with an EntityReference accessor, read and write related entities through the
 * RelationshipManager inherited from EntityObject, keyed by association name, so the class stores
 * no related object itself.
 */
namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnOrderItem")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ReturnOrderItem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ReturnOrderItem object.
        /// </summary>
        /// <param name="returnOrderItemId">Initial value of the ReturnOrderItemId property.</param>
        /// <param name="returnOrderId">Initial value of the ReturnOrderId property.</param>
        /// <param name="returnQuantity">Initial value of the ReturnQuantity property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="refundReasonId">Initial value of the RefundReasonId property.</param>
        public static ReturnOrderItem CreateReturnOrderItem(long returnOrderItemId, long returnOrderId, int returnQuantity, global::System.Guid uniqueId, byte refundReasonId)
        {
            // The factory takes exactly the five properties the model marks non-nullable.
            // CustomerOrderItemId, PurchaseItemId, ExchangeQuantity, the remark and the image
            // strings start null. For example, CreateReturnOrderItem(5, 12, 3, g, 2) yields item 5
            // of return order 12, returning 3 units with reason 2 and no customer-order or
            // purchase link.
            return new ReturnOrderItem(){ReturnOrderItemId = returnOrderItemId, ReturnOrderId = returnOrderId, ReturnQuantity = returnQuantity, UniqueId = uniqueId, RefundReasonId = refundReasonId};
        }

        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ReturnOrderItemId
        {
            get
            {
                return _ReturnOrderItemId;
            }
            set
            {
                // The equality guard skips notification when the key is reassigned its current
                // value. A real change is reported as a key change, which Entity Framework does
                // not allow on an attached, tracked entity.
                if (_ReturnOrderItemId != value)
                {
                    ReportPropertyChanging("ReturnOrderItemId");
                    _ReturnOrderItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnOrderItemId");
                    ReportPropertyChanged("ReturnOrderItemId");
                }
            }
        }
        private long _ReturnOrderItemId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ReturnOrderId
        {
            get
            {
                return _ReturnOrderId;
            }
            set
            {
                // The scalar ReturnOrderId and the ReturnOrder navigation are separate members,
                // and this setter itself does not touch the reference held by the
                // RelationshipManager.
                ReportPropertyChanging("ReturnOrderId");
                _ReturnOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnOrderId");
                ReportPropertyChanged("ReturnOrderId");
            }
        }
        private long _ReturnOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CustomerOrderItemId
        {
            get
            {
                return _CustomerOrderItemId;
            }
            set
            {
                // CustomerOrderItemId and PurchaseItemId are both nullable and no code here
                // relates them, so both, one or neither may hold a value.
                ReportPropertyChanging("CustomerOrderItemId");
                _CustomerOrderItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderItemId");
                ReportPropertyChanged("CustomerOrderItemId");
            }
        }
        private global::System.Nullable<long> _CustomerOrderItemId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> PurchaseItemId
        {
            get
            {
                return _PurchaseItemId;
            }
            set
            {
                ReportPropertyChanging("PurchaseItemId");
                _PurchaseItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseItemId");
                ReportPropertyChanged("PurchaseItemId");
            }
        }
        private global::System.Nullable<long> _PurchaseItemId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReturnQuantity
        {
            get
            {
                return _ReturnQuantity;
            }
            set
            {
                // SetValidValue does no range check on an int, so 0 or a negative ReturnQuantity
                // is stored as given.
                ReportPropertyChanging("ReturnQuantity");
                _ReturnQuantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnQuantity");
                ReportPropertyChanged("ReturnQuantity");
            }
        }
        private int _ReturnQuantity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExchangeQuantity
        {
            get
            {
                return _ExchangeQuantity;
            }
            set
            {
                // ExchangeQuantity is independent of ReturnQuantity; null means no value was
                // assigned, and nothing here compares the two.
                ReportPropertyChanging("ExchangeQuantity");
                _ExchangeQuantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExchangeQuantity");
                ReportPropertyChanged("ExchangeQuantity");
            }
        }
        private global::System.Nullable<int> _ExchangeQuantity;
    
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
                // As a non-nullable Guid, UniqueId has no null for SetValidValue to reject. It is
                // stored as given and never generated by this class.
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnRemark
        {
            get
            {
                return _ReturnRemark;
            }
            set
            {
                ReportPropertyChanging("ReturnRemark");
                // The true argument permits null, matching IsNullable=true, so ReturnRemark may be
                // cleared by assigning null.
                _ReturnRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReturnRemark");
                ReportPropertyChanged("ReturnRemark");
            }
        }
        private string _ReturnRemark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte RefundReasonId
        {
            get
            {
                return _RefundReasonId;
            }
            set
            {
                // RefundReasonId is required and, as a byte, can hold only 0 through 255, which
                // bounds how many refund reasons a line can refer to.
                ReportPropertyChanging("RefundReasonId");
                _RefundReasonId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RefundReasonId");
                ReportPropertyChanged("RefundReasonId");
            }
        }
        private byte _RefundReasonId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkImg1
        {
            get
            {
                return _RemarkImg1;
            }
            set
            {
                // The five image slots are separate columns rather than a list. Each takes any
                // string or null, and filling RemarkImg3 does not require RemarkImg1 or RemarkImg2
                // to be set.
                ReportPropertyChanging("RemarkImg1");
                _RemarkImg1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkImg1");
                ReportPropertyChanged("RemarkImg1");
            }
        }
        private string _RemarkImg1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkImg2
        {
            get
            {
                return _RemarkImg2;
            }
            set
            {
                ReportPropertyChanging("RemarkImg2");
                _RemarkImg2 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkImg2");
                ReportPropertyChanged("RemarkImg2");
            }
        }
        private string _RemarkImg2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkImg3
        {
            get
            {
                return _RemarkImg3;
            }
            set
            {
                ReportPropertyChanging("RemarkImg3");
                _RemarkImg3 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkImg3");
                ReportPropertyChanged("RemarkImg3");
            }
        }
        private string _RemarkImg3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkImg4
        {
            get
            {
                return _RemarkImg4;
            }
            set
            {
                ReportPropertyChanging("RemarkImg4");
                _RemarkImg4 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkImg4");
                ReportPropertyChanged("RemarkImg4");
            }
        }
        private string _RemarkImg4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarkImg5
        {
            get
            {
                return _RemarkImg5;
            }
            set
            {
                ReportPropertyChanging("RemarkImg5");
                _RemarkImg5 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RemarkImg5");
                ReportPropertyChanged("RemarkImg5");
            }
        }
        private string _RemarkImg5;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_RefundReasons", "RefundReason")]
        public global::Mellatec.Data.SqlClient.RefundReason RefundReason
        {
            get
            {
                // Returns the Value of the EntityReference registered under the association name
                // and the "RefundReason" role. It is null when nothing is attached to the
                // reference and the context does not load it on access, even though RefundReasonId
                // always holds a number.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.RefundReason>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "RefundReason").Value;
            }
            // The setter assigns Value directly, so null passes through and removes the
            // relationship, unlike the RefundReasonReference setter, which ignores null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.RefundReason>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "RefundReason").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.RefundReason> RefundReasonReference
        {
            get
            {
                // Returns the EntityReference object itself, which exposes Load, IsLoaded and
                // EntityKey for the related RefundReason. Browsable(false) keeps it out of
                // designer property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.RefundReason>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "RefundReason");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference,
                // which wires an existing EntityReference, such as one rebuilt by DataContract
                // deserialization, to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.RefundReason>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "RefundReason", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_CustomerOrderItems", "CustomerOrderItem")]
        public global::Mellatec.Data.SqlClient.CustomerOrderItem CustomerOrderItem
        {
            get
            {
                // Reads the CustomerOrderItem through the FK_ReturnOrderItems_CustomerOrderItems
                // association; a null result means no customer order item is present in the
                // reference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "CustomerOrderItem").Value;
            }
            // Assigning null clears the link to the customer order item. Assigning an entity
            // attached to a different ObjectContext than this one is rejected by Entity Framework.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "CustomerOrderItem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.CustomerOrderItem> CustomerOrderItemReference
        {
            get
            {
                // Gives access to the reference for explicit loading, for example calling Load
                // when IsLoaded is false before reading CustomerOrderItem.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "CustomerOrderItem");
            }
            set
            {
                // Only a non-null reference is wired in, so assigning null through this property
                // leaves the current relationship unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_CustomerOrderItems", "CustomerOrderItem", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_PurchaseItems", "PurchaseItem")]
        public global::Mellatec.Data.SqlClient.PurchaseItem PurchaseItem
        {
            get
            {
                // Because PurchaseItemId is nullable, a null PurchaseItem is a normal state for a
                // line with no purchase link, not only a sign that the reference has not been
                // loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "PurchaseItem").Value;
            }
            // Setting Value replaces any purchase item previously linked, since a reference holds
            // at most one related entity; null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "PurchaseItem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.PurchaseItem> PurchaseItemReference
        {
            get
            {
                // The same association name and role string used by PurchaseItem must appear here,
                // or the two properties would address different related ends.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "PurchaseItem");
            }
            set
            {
                // A null assignment is skipped, and a non-null reference is handed to
                // InitializeRelatedReference to be attached to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.PurchaseItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_PurchaseItems", "PurchaseItem", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_ReturnOrders", "ReturnOrder")]
        public global::Mellatec.Data.SqlClient.ReturnOrder ReturnOrder
        {
            get
            {
                // ReturnOrder is the required parent of the line. Reading it returns null until
                // the order is attached to or loaded into the reference, so code that needs the
                // order's fields should check IsLoaded on ReturnOrderReference or call Load.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrder").Value;
            }
            // Setting a new order replaces the one linked before, since the reference holds a
            // single entity; null clears the link rather than being ignored.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.ReturnOrder> ReturnOrderReference
        {
            get
            {
                // Returns the EntityReference for the parent order, whose EntityKey can be read or
                // set without loading the ReturnOrder itself.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrder");
            }
            set
            {
                // Null is ignored here, in contrast to the ReturnOrder setter, so clearing the
                // parent link has to go through ReturnOrder or the reference's Value.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_ReturnOrders", "ReturnOrder", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
