/*
 * Maps a link record between an order item and a stock-out, keyed by its own UniqueId, into the
 * Entity Framework model named in its attribute. The factory sets both Guids through their
 * setters. The key setter ignores an assignment that equals its current value, while the
 * ItemUniqueId setter always reports the change. Each write is wrapped in the partial Changing and
 * Changed hooks and the tracker calls of EntityObject.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderItem2ArriveStockOut")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderItem2ArriveStockOut : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrderItem2ArriveStockOut object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="itemUniqueId">Initial value of the ItemUniqueId property.</param>
        public static CustomerOrderItem2ArriveStockOut CreateCustomerOrderItem2ArriveStockOut(global::System.Guid uniqueId, global::System.Guid itemUniqueId)
        {
            // Both values are required by the mapping, so the factory takes both, and they are set
            // key first, then item.
            CustomerOrderItem2ArriveStockOut customerOrderItem2ArriveStockOut = new CustomerOrderItem2ArriveStockOut();
            customerOrderItem2ArriveStockOut.UniqueId = uniqueId;
            customerOrderItem2ArriveStockOut.ItemUniqueId = itemUniqueId;
            return customerOrderItem2ArriveStockOut;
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
                // Reassigning the key to its present value leaves the hooks and the change tracker
                // untouched.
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
        public global::System.Guid ItemUniqueId
        {
            get
            {
                return _ItemUniqueId;
            }
            set
            {
                // With no equality check, writing the same ItemUniqueId again still marks the
                // property modified and raises PropertyChanged.
                OnItemUniqueIdChanging(value);
                ReportPropertyChanging("ItemUniqueId");
                _ItemUniqueId = StructuralObject.SetValidValue(value, "ItemUniqueId");
                ReportPropertyChanged("ItemUniqueId");
                OnItemUniqueIdChanged();
            }
        }
        /// <summary>
        /// ItemUniqueId is a plain Guid here; nothing in this class ties it to a specific item row.
        /// </summary>
        private global::System.Guid _ItemUniqueId;
        partial void OnItemUniqueIdChanging(global::System.Guid value);
        partial void OnItemUniqueIdChanged();

        #endregion

    }
}
