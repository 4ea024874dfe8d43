/*
 * Maps three Entity Framework entity types, each a row that links order data to other records: a
 * service line on an order with a quantity, a link from an order item to an audit type, and a
 * product suggestion row with creation, modification and e-mail fields. Every scalar setter runs
 * the same chain: a partial hook, a change-tracker notice, a validating store, a second notice and
 * a second hook, so the context learns of each write. Navigation properties keep no fields of
 * their own and reach the related entity through the relationship manager by association and role
 * name. Each factory assigns every non-nullable scalar in one call, and leaves nullable values and
 * references for later. The types are marked for both binary and data contract serialization, and
 * the data contract form keeps object references.
 */
using System;

namespace Mellatec.Data.SqlClient
{
    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem2AccessorialService")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderItem2AccessorialService : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerOrderItem2AccessorialService object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="accessorialServiceId">Initial value of the AccessorialServiceId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        public static CustomerOrderItem2AccessorialService CreateCustomerOrderItem2AccessorialService(global::System.Int64 id, global::System.Int32 accessorialServiceId, global::System.Int64 orderId, global::System.Guid uniqueId, global::System.Int32 quantity)
        {
            // The factory sets only the non-nullable scalars. The navigation references stay empty
            // until a caller assigns them or the context loads them.
            CustomerOrderItem2AccessorialService customerOrderItem2AccessorialService = new CustomerOrderItem2AccessorialService();
            // Id is assigned first, through its guarded setter. On a new object _Id is 0, so an id
            // of 42 passes the inequality check and raises both notices, while an id of 0 skips
            // them and the field stays 0.
            customerOrderItem2AccessorialService.Id = id;
            // This line writes only the scalar value. The AccessorialService navigation property
            // reads a separate relationship entry, and this line does not assign it.
            customerOrderItem2AccessorialService.AccessorialServiceId = accessorialServiceId;
            // The order number arrives as an Int64, matching the column type. Nothing in the
            // factory checks that a matching order exists.
            customerOrderItem2AccessorialService.OrderId = orderId;
            // UniqueId is stored exactly as passed, because the factory creates no Guid of its
            // own.
            customerOrderItem2AccessorialService.UniqueId = uniqueId;
            // Nothing in this path limits the range, so a quantity of 0 or -3 is stored as given.
            customerOrderItem2AccessorialService.Quantity = quantity;
            // The returned object belongs to no context. The caller still has to add or attach it
            // before it can be saved.
            return customerOrderItem2AccessorialService;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Id is the only key property of this type, as EntityKeyProperty=true marks. A context
        /// identifies the row by this value, so two objects with the same Id cannot both be tracked
        /// in one context.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id
        {
            // The getter returns the backing field and calls no tracking method, so reading a
            // property never marks the entity modified.
            get
            {
                return _Id;
            }
            set
            {
                // The key setter runs only when the value really differs. Assigning the same key
                // again then raises no change events. A different key on a tracked, unadded entity
                // makes the change reporting throw, so keys are meant to be set before attaching.
                if (_Id != value)
                {
                    // The order of calls is fixed: partial hook, change-tracker notice, store,
                    // change-tracker notice, partial hook. Keep it so the tracker sees the old
                    // value before the field is overwritten.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The field changes only between the two notices. A PropertyChanging handler
                    // therefore still reads the old Id, and a PropertyChanged handler reads the
                    // new one.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    // OnIdChanged runs last, after the tracker has been told of the new value, so
                    // an implementation of it sees the updated Id.
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It holds 0 on an object created with new, until a setter
        /// writes it.
        /// </summary>
        private global::System.Int64 _Id;
        /// <summary>
        /// A partial hook runs code only if another part of this partial class implements it.
        /// Otherwise the call and the evaluation of its argument are dropped, so every setter pays
        /// nothing for unused hooks.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        
        /// <summary>
        /// Non-nullable Int32 that holds the service id for this line. It stays 0 until the factory
        /// or a caller assigns it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccessorialServiceId
        {
            get
            {
                return _AccessorialServiceId;
            }
            set
            {
                // This setter has no equality check, unlike the key setter. Assigning the current
                // value still reports a change and can mark the property modified.
                OnAccessorialServiceIdChanging(value);
                ReportPropertyChanging("AccessorialServiceId");
                // The store sits between the two notices, as in the key setter, so change handlers
                // see the old value first and the new value after.
                _AccessorialServiceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccessorialServiceId");
                ReportPropertyChanged("AccessorialServiceId");
                OnAccessorialServiceIdChanged();
            }
        }
        /// <summary>
        /// Backing field for the service id. It is written only through the property setter above,
        /// so every change passes through change reporting.
        /// </summary>
        private global::System.Int32 _AccessorialServiceId;
        partial void OnAccessorialServiceIdChanging(global::System.Int32 value);
        partial void OnAccessorialServiceIdChanged();
    
        
        /// <summary>
        /// Non-nullable Int64. Unlike the nullable OrderId of the product suggestion type further
        /// down, every service line must carry an order number.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // The validated value is stored before ReportPropertyChanged runs, so the tracker
                // records the new order number as the current value.
                _OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on a new object. Because the type cannot hold null, 0 is stored as a real
        /// number and is not treated as a missing order.
        /// </summary>
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();
    
        
        /// <summary>
        /// A second identifier beside the Int64 key. It is tracked like any other scalar, so
        /// changing it on a saved row marks this column for update.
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
                // No equality check guards this Guid, so writing the same value again still
                // reports a change.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        
        /// <summary>
        /// Non-nullable Int32 with no range check in this class. For example, an assignment of -3
        /// is stored as -3 and reported to the tracker like any other value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // The store is the only point where _Quantity changes, so the Changing hook and
                // notice always run while the old count is still in place.
                _Quantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        /// <summary>
        /// OnQuantityChanging receives the incoming value while _Quantity still holds the old one,
        /// so an implementation can compare the two before the write.
        /// </summary>
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The XML and SOAP serializers skip this property, so they never walk the object graph.
        /// Only the data contract serializer follows it, and IsReference on the class keeps cycles
        /// from repeating.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods2AccessorialService_AccessorialService", "AccessorialService")]
        public AccessorialService AccessorialService
        {
            get
            {
                // This reads the related entity through the relationship manager, not a stored
                // field. It returns null until the reference is loaded or set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_AccessorialService", "AccessorialService").Value;
            }
            // Assigning an entity makes it the related end of this association. Assigning null
            // removes the relationship, unlike the Reference setter below, which skips null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_AccessorialService", "AccessorialService").Value = value;
            }
        }
        /// <summary>
        /// This is hidden from designers. It is exposed for loading and for serialization of the
        /// relationship end, not for editing.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<AccessorialService> AccessorialServiceReference
        {
            // Returns the EntityReference that the navigation property reads through. Calling Load
            // on it fetches the service from the store when the entity is attached.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_AccessorialService", "AccessorialService");
            }
            set
            {
                // A null reference object is ignored. The existing reference stays in place, so a
                // serialized graph that lacks the reference does not wipe it.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_AccessorialService", "AccessorialService", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to the owning order over the FK_OrderGoods2AccessorialService_MemberOrders
        /// association, role CustomerOrder. These strings are the only tie between this property
        /// and the model's association, so renaming the association in the model without changing
        /// them here breaks the lookup.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrder")]
        public CustomerOrder CustomerOrder
        {
            get
            {
                // This resolves through the FK_OrderGoods2AccessorialService_MemberOrders
                // association. OrderId holds the scalar value but is not tied to this getter in
                // this file.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrder").Value;
            }
            // A null value here clears the order link. The same null given to
            // CustomerOrderReference is skipped, so the two setters differ on null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrder").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself. A caller can check IsLoaded on it or call Load to
        /// fetch the order for an attached entity.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<CustomerOrder> CustomerOrderReference
        {
            get
            {
                // This getter uses the same association and role strings as the CustomerOrder
                // property, so both reach the same relationship end.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrder");
            }
            set
            {
                // As with the service reference, a null assignment is skipped rather than clearing
                // the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrder", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem2OrderItemsAuditTypes")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderItem2OrderItemsAuditTypes : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerOrderItem2OrderItemsAuditTypes object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="orderGoodId">Initial value of the OrderGoodId property.</param>
        /// <param name="orderItemsAuditTypeId">Initial value of the OrderItemsAuditTypeId property.</param>
        public static CustomerOrderItem2OrderItemsAuditTypes CreateCustomerOrderItem2OrderItemsAuditTypes(global::System.Guid id, global::System.Int64 orderGoodId, global::System.Byte orderItemsAuditTypeId)
        {
            // ID is a Guid key here, not a number. The caller must supply a distinct value,
            // because nothing in this factory generates one.
            CustomerOrderItem2OrderItemsAuditTypes customerOrderItem2OrderItemsAuditTypes = new CustomerOrderItem2OrderItemsAuditTypes();
            // ID is set through its guarded setter before the two foreign values are assigned.
            customerOrderItem2OrderItemsAuditTypes.ID = id;
            // OrderGoodId is the scalar order item number. This line does not fill the
            // CustomerOrderItem navigation property.
            customerOrderItem2OrderItemsAuditTypes.OrderGoodId = orderGoodId;
            // The audit type id arrives as a byte, so a caller holding an int has to narrow it
            // first. An int of 256 cast unchecked becomes 0 before it reaches this line.
            customerOrderItem2OrderItemsAuditTypes.OrderItemsAuditTypeId = orderItemsAuditTypeId;
            // Like the other factories, this one returns an object that is attached to no context.
            return customerOrderItem2OrderItemsAuditTypes;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// The Guid ID is the only key property of this type. The two foreign values beside it are
        /// not part of the key, so as far as this class is concerned the same order item and audit
        /// type pair can appear in several rows.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only key changes are compared first. Repeating an identical Guid leaves tracking
                // untouched.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The new Guid is stored between the two notices, in the same order as the
                    // Int64 key setters, so PropertyChanging handlers still see the old ID.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the Guid key. It is written only through the guarded setter.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        
        /// <summary>
        /// Non-nullable Int64 holding the order item number for this audit link. It and the
        /// CustomerOrderItem navigation property are separate values, and this class does not
        /// reconcile them.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 OrderGoodId
        {
            get
            {
                return _OrderGoodId;
            }
            set
            {
                // Every assignment reports a change, even when the number is unchanged.
                OnOrderGoodIdChanging(value);
                ReportPropertyChanging("OrderGoodId");
                _OrderGoodId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderGoodId");
                ReportPropertyChanged("OrderGoodId");
                OnOrderGoodIdChanged();
            }
        }
        private global::System.Int64 _OrderGoodId;
        partial void OnOrderGoodIdChanging(global::System.Int64 value);
        partial void OnOrderGoodIdChanged();
    
        
        /// <summary>
        /// A byte column limits audit type ids to 0 through 255.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte OrderItemsAuditTypeId
        {
            get
            {
                return _OrderItemsAuditTypeId;
            }
            set
            {
                OnOrderItemsAuditTypeIdChanging(value);
                ReportPropertyChanging("OrderItemsAuditTypeId");
                // The store runs after ReportPropertyChanging, so the change tracker records the
                // old audit type id before it is replaced.
                _OrderItemsAuditTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderItemsAuditTypeId");
                ReportPropertyChanged("OrderItemsAuditTypeId");
                OnOrderItemsAuditTypeIdChanged();
            }
        }
        private global::System.Byte _OrderItemsAuditTypeId;
        partial void OnOrderItemsAuditTypeIdChanging(global::System.Byte value);
        partial void OnOrderItemsAuditTypeIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reads and writes the audit type entity on the
        /// FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes association. The value is
        /// null until it is loaded or assigned, as with the references of the first class.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes", "OrderItemsAuditType")]
        public OrderItemsAuditType OrderItemsAuditType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes", "OrderItemsAuditType").Value;
            }
            // Assigning an audit type entity makes it the related end. Assigning null clears the
            // link, in contrast to the Reference setter below, which skips null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes", "OrderItemsAuditType").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the audit type, hidden from designers. Call Load on it to fetch the
        /// audit type for an attached entity.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<OrderItemsAuditType> OrderItemsAuditTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes", "OrderItemsAuditType");
            }
            set
            {
                // A null reference value is ignored, so the link to the audit type is kept.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrderItemsAuditType>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_OrderItemsAuditTypes", "OrderItemsAuditType", value);
                }
            }
        }
        
        /// <summary>
        /// Navigation to the order item this audit row belongs to. The relationship manager
        /// resolves it by the CustomerOrderItems association and the CustomerOrderItem role.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem")]
        public CustomerOrderItem CustomerOrderItem
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem").Value;
            }
            // A null assignment removes the relationship here, the same null behaviour as the
            // other navigation setters.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the order item end, used to load or inspect the related order item
        /// without going through the Value property.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<CustomerOrderItem> CustomerOrderItemReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem");
            }
            set
            {
                // A null reference value is ignored here too, and the link to the order item stays
                // intact.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItem2OrderItemsAuditTypes_CustomerOrderItems", "CustomerOrderItem", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    #region Metadata

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem2ProductRecommend")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderItem2ProductRecommend : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerOrderItem2ProductRecommend object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="isEmail">Initial value of the IsEmail property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static CustomerOrderItem2ProductRecommend CreateCustomerOrderItem2ProductRecommend(global::System.Int64 id, global::System.Boolean isEmail, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Both name strings are required. Passing null for createdByName or modifiedByName
            // makes the property setter throw before the object is returned.
            CustomerOrderItem2ProductRecommend customerOrderItem2ProductRecommend = new CustomerOrderItem2ProductRecommend();
            // Id goes first, behind its equality guard. The nine remaining values follow in
            // parameter order, and each of those setters reports a change even for a value the
            // object already holds.
            customerOrderItem2ProductRecommend.Id = id;
            // IsEmail comes from the caller. Nothing here sets SendEmailOn or SendEmailByName to
            // match it.
            customerOrderItem2ProductRecommend.IsEmail = isEmail;
            // CreatedOn is stored as given. The factory does not read the clock, so the caller
            // supplies both the time and its DateTime kind.
            customerOrderItem2ProductRecommend.CreatedOn = createdOn;
            // The creator's numeric id. The name passed next is stored separately and is not
            // looked up from it.
            customerOrderItem2ProductRecommend.CreatedById = createdById;
            customerOrderItem2ProductRecommend.CreatedByName = createdByName;
            customerOrderItem2ProductRecommend.ModifiedById = modifiedById;
            customerOrderItem2ProductRecommend.ModifiedByName = modifiedByName;
            // ModifiedOn is set independently of createdOn. The factory does not check that it is
            // not earlier.
            customerOrderItem2ProductRecommend.ModifiedOn = modifiedOn;
            // DeletionStateCode is required here, so every new suggestion carries an explicit byte
            // code chosen by the caller.
            customerOrderItem2ProductRecommend.DeletionStateCode = deletionStateCode;
            // UniqueId is the last argument, and it is separate from the Int64 key Id.
            customerOrderItem2ProductRecommend.UniqueId = uniqueId;
            // The nullable fields stay null on the returned object: the four link strings,
            // ProductRecommendStatus, OrderId, GoodsId, SendEmailByName and SendEmailOn.
            return customerOrderItem2ProductRecommend;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Int64 key of the suggestion row. It is the only property here with an equality guard
        /// before change reporting.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The key is written only when it differs, so a repeated Id raises no change
                // events.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        
        /// <summary>
        /// The first of four optional link strings. The setter checks neither format nor length, so
        /// any text, including one that is not a valid address, is stored.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SameProductURL
        {
            get
            {
                return _SameProductURL;
            }
            set
            {
                OnSameProductURLChanging(value);
                ReportPropertyChanging("SameProductURL");
                // The true argument permits null, so a missing link is stored as null rather than
                // rejected.
                _SameProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SameProductURL");
                ReportPropertyChanged("SameProductURL");
                OnSameProductURLChanged();
            }
        }
        private global::System.String _SameProductURL;
        partial void OnSameProductURLChanging(global::System.String value);
        partial void OnSameProductURLChanged();
    
        
        /// <summary>
        /// Optional string that is set independently of the other three links. Assigning it neither
        /// clears nor changes them.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SimilarProductURL
        {
            get
            {
                return _SimilarProductURL;
            }
            set
            {
                OnSimilarProductURLChanging(value);
                ReportPropertyChanging("SimilarProductURL");
                // Null is allowed, matching the nullable column attribute above.
                _SimilarProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SimilarProductURL");
                ReportPropertyChanged("SimilarProductURL");
                OnSimilarProductURLChanged();
            }
        }
        private global::System.String _SimilarProductURL;
        partial void OnSimilarProductURLChanging(global::System.String value);
        partial void OnSimilarProductURLChanged();
    
        
        /// <summary>
        /// Optional string column. No setter in this class fills it from the other link fields.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecommendProductURL
        {
            get
            {
                return _RecommendProductURL;
            }
            set
            {
                OnRecommendProductURLChanging(value);
                ReportPropertyChanging("RecommendProductURL");
                // Null is allowed for the recommended link.
                _RecommendProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecommendProductURL");
                ReportPropertyChanged("RecommendProductURL");
                OnRecommendProductURLChanged();
            }
        }
        private global::System.String _RecommendProductURL;
        partial void OnRecommendProductURLChanging(global::System.String value);
        partial void OnRecommendProductURLChanged();
    
        
        /// <summary>
        /// The fourth optional link string, handled exactly like the three before it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AlibabaProductURL
        {
            get
            {
                return _AlibabaProductURL;
            }
            set
            {
                OnAlibabaProductURLChanging(value);
                ReportPropertyChanging("AlibabaProductURL");
                // Null is allowed for this link as well.
                _AlibabaProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AlibabaProductURL");
                ReportPropertyChanged("AlibabaProductURL");
                OnAlibabaProductURLChanged();
            }
        }
        private global::System.String _AlibabaProductURL;
        partial void OnAlibabaProductURLChanging(global::System.String value);
        partial void OnAlibabaProductURLChanged();
    
        
        /// <summary>
        /// Non-nullable Boolean, so the stored value is always true or false and never unknown.
        /// Compare SendEmailOn, which can be null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsEmail
        {
            get
            {
                return _IsEmail;
            }
            set
            {
                OnIsEmailChanging(value);
                ReportPropertyChanging("IsEmail");
                // A plain bool defaults to false, so an object made without the factory reads as
                // not e-mailed.
                _IsEmail = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsEmail");
                ReportPropertyChanged("IsEmail");
                OnIsEmailChanged();
            }
        }
        private global::System.Boolean _IsEmail;
        partial void OnIsEmailChanging(global::System.Boolean value);
        partial void OnIsEmailChanged();
    
        
        /// <summary>
        /// Required creation timestamp. The factory supplies it, and it can still be changed
        /// afterwards, because the setter has no write-once rule.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // DateTime is a value type and cannot be null. An unset field holds
                // DateTime.MinValue, which older SQL datetime columns reject on save.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        
        /// <summary>
        /// Required Int64 id of the creator. No code here ties it to CreatedByName, so the two can
        /// drift apart.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        
        /// <summary>
        /// Required creator name. IsNullable=false on this attribute matches the false passed to
        /// SetValidValue in the setter.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The false argument forbids null. Assigning null throws a constraint exception
                // and the field keeps its old value.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        
        /// <summary>
        /// Required Int64. The entity does not update it when other properties change, so the
        /// caller has to set it on each edit.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        
        /// <summary>
        /// Required name that goes with ModifiedById but is stored and validated independently of
        /// it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Null is forbidden here, exactly as for CreatedByName.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        
        /// <summary>
        /// Required timestamp that no setter in this class refreshes. Edits to other properties
        /// leave it unchanged.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Like CreatedOn, this starts at DateTime.MinValue unless set explicitly.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        
        /// <summary>
        /// Required byte code. Unlike the nullable ProductRecommendStatus below, it always has a
        /// value: 0 on an object built without the factory.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Byte range 0 to 255. The meaning of each code is not defined in this file.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        
        /// <summary>
        /// A Guid kept beside the Int64 key Id. Only Id is the entity key, so a duplicate UniqueId
        /// does not clash inside the context.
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
                // This Guid is not the entity key. It gets no equality guard, and a default object
                // holds Guid.Empty until assigned.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        
        /// <summary>
        /// Optional byte status. Check HasValue before reading Value, because reading Value on a
        /// null Nullable throws InvalidOperationException.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> ProductRecommendStatus
        {
            get
            {
                return _ProductRecommendStatus;
            }
            set
            {
                OnProductRecommendStatusChanging(value);
                ReportPropertyChanging("ProductRecommendStatus");
                // A nullable byte. Null is a separate state from 0 and survives the round trip.
                _ProductRecommendStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductRecommendStatus");
                ReportPropertyChanged("ProductRecommendStatus");
                OnProductRecommendStatusChanged();
            }
        }
        private Nullable<global::System.Byte> _ProductRecommendStatus;
        partial void OnProductRecommendStatusChanging(Nullable<global::System.Byte> value);
        partial void OnProductRecommendStatusChanged();
    
        
        /// <summary>
        /// Optional order number, stored only as a scalar, because this type has no navigation
        /// property to the order.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // A nullable order number. Unlike the service link entity, a suggestion may exist
                // with no order.
                _OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OrderId;
        partial void OnOrderIdChanging(Nullable<global::System.Int64> value);
        partial void OnOrderIdChanged();
    
        
        /// <summary>
        /// Optional Int64 with no navigation property. It is set independently of OrderId, so a
        /// goods id may be present while OrderId is null, or the reverse.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> GoodsId
        {
            get
            {
                return _GoodsId;
            }
            set
            {
                OnGoodsIdChanging(value);
                ReportPropertyChanging("GoodsId");
                // Null means no goods line is linked.
                _GoodsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GoodsId");
                ReportPropertyChanged("GoodsId");
                OnGoodsIdChanged();
            }
        }
        private Nullable<global::System.Int64> _GoodsId;
        partial void OnGoodsIdChanging(Nullable<global::System.Int64> value);
        partial void OnGoodsIdChanged();
    
        
        /// <summary>
        /// Optional name string whose setter accepts null, with true passed to SetValidValue.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SendEmailByName
        {
            get
            {
                return _SendEmailByName;
            }
            set
            {
                OnSendEmailByNameChanging(value);
                ReportPropertyChanging("SendEmailByName");
                // Null is allowed. It is written independently of IsEmail, so the two can
                // disagree.
                _SendEmailByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendEmailByName");
                ReportPropertyChanged("SendEmailByName");
                OnSendEmailByNameChanged();
            }
        }
        private global::System.String _SendEmailByName;
        partial void OnSendEmailByNameChanging(global::System.String value);
        partial void OnSendEmailByNameChanged();
    
        
        /// <summary>
        /// Optional timestamp whose setter accepts null. The factory leaves it null, so a new
        /// suggestion has no send time until one is assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SendEmailOn
        {
            get
            {
                return _SendEmailOn;
            }
            set
            {
                OnSendEmailOnChanging(value);
                ReportPropertyChanging("SendEmailOn");
                // A nullable timestamp. Null is distinct from DateTime.MinValue and stays separate
                // from IsEmail.
                _SendEmailOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailOn");
                ReportPropertyChanged("SendEmailOn");
                OnSendEmailOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SendEmailOn;
        partial void OnSendEmailOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSendEmailOnChanged();

        #endregion

    }
    
    #endregion

}
