/*
 * Maps the ReturnOrderCustomerItem entity, a row that pairs a ReturnOrderId with a
 * CustomerOrderItemId under its own AutoId key. It has no navigation properties, so both ids are
 * plain longs and nothing on the object loads or checks the rows they refer to. Each setter
 * notifies the change tracker before and after storing its value.
 */
namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnOrderCustomerItem")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ReturnOrderCustomerItem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ReturnOrderCustomerItem object.
        /// </summary>
        /// <param name="autoId">Initial value of the AutoId property.</param>
        /// <param name="returnOrderId">Initial value of the ReturnOrderId property.</param>
        /// <param name="customerOrderItemId">Initial value of the CustomerOrderItemId property.</param>
        public static ReturnOrderCustomerItem CreateReturnOrderCustomerItem(long autoId, long returnOrderId, long customerOrderItemId)
        {
            // All three values are required longs, and the factory sets them together so an object
            // built this way has each of them assigned.
            return new ReturnOrderCustomerItem(){AutoId = autoId, ReturnOrderId = returnOrderId, CustomerOrderItemId = customerOrderItemId};
        }

        #endregion
        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AutoId
        {
            get
            {
                return _AutoId;
            }
            set
            {
                // Only the key setter skips notification for an unchanged value.
                // CreateReturnOrderCustomerItem(0, 7, 9) therefore reports nothing for AutoId but
                // reports both ReturnOrderId and CustomerOrderItemId.
                if (_AutoId != value)
                {
                    ReportPropertyChanging("AutoId");
                    _AutoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AutoId");
                    ReportPropertyChanged("AutoId");
                }
            }
        }
        private long _AutoId;
    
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
                // Nothing here ties ReturnOrderId to an existing return order; any long, negative
                // values included, is accepted by this setter.
                ReportPropertyChanging("ReturnOrderId");
                _ReturnOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnOrderId");
                ReportPropertyChanged("ReturnOrderId");
            }
        }
        private long _ReturnOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerOrderItemId
        {
            get
            {
                return _CustomerOrderItemId;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderItemId");
                _CustomerOrderItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderItemId");
                ReportPropertyChanged("CustomerOrderItemId");
            }
        }
        private long _CustomerOrderItemId;

        #endregion

    }

    #endregion

    
}
