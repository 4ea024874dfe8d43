/*
 * Holds one row that ties a warehouse ID to a user ID, with an optional owner customer ID, as an
 * Entity Framework EntityObject that an object context can track. Instances come from
 * CreateOwnerCustomer2NetworkWarehouse or from the context when it materializes query results.
 * Every setter then follows one order: the partial Changing hook, ReportPropertyChanging, the
 * validated write, ReportPropertyChanged, and the partial Changed hook. That order lets the change
 * tracker record the old value before the field is overwritten. WarehouseId is the only key
 * member.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OwnerCustomer2NetworkWarehouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OwnerCustomer2NetworkWarehouse : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OwnerCustomer2NetworkWarehouse object.
        /// </summary>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static OwnerCustomer2NetworkWarehouse CreateOwnerCustomer2NetworkWarehouse(global::System.Int32 warehouseId, global::System.Int32 userId)
        {
            // Only the two non-nullable columns are required here, so OwnerCustomerId stays null
            // until a caller assigns it.
            OwnerCustomer2NetworkWarehouse ownerCustomer2NetworkWarehouse = new OwnerCustomer2NetworkWarehouse();
            ownerCustomer2NetworkWarehouse.WarehouseId = warehouseId;
            ownerCustomer2NetworkWarehouse.UserId = userId;
            return ownerCustomer2NetworkWarehouse;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Only the key setter has an equality guard, so assigning the value it already
                // holds raises no notifications at all. A real change to the key of an entity that
                // a context already tracks is refused by the tracker.
                if (_WarehouseId != value)
                {
                    OnWarehouseIdChanging(value);
                    ReportPropertyChanging("WarehouseId");
                    // For an Int32, SetValidValue returns the value unchanged, so any number,
                    // including zero or a negative one, is stored.
                    _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                    ReportPropertyChanged("WarehouseId");
                    OnWarehouseIdChanged();
                }
            }
        }
        private global::System.Int32 _WarehouseId;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the language drops both
        /// the declarations and their calls, so they cost nothing. An implementation of the
        /// Changing hook that throws stops the assignment before the tracker or the field changes.
        /// </summary>
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> OwnerCustomerId
        {
            get
            {
                return _OwnerCustomerId;
            }
            set
            {
                // This setter has no equality guard, so assigning the current value still reports
                // a change to the tracker. A null value is stored as null.
                OnOwnerCustomerIdChanging(value);
                ReportPropertyChanging("OwnerCustomerId");
                _OwnerCustomerId = StructuralObject.SetValidValue(value, "OwnerCustomerId");
                ReportPropertyChanged("OwnerCustomerId");
                OnOwnerCustomerIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OwnerCustomerId;
        partial void OnOwnerCustomerIdChanging(Nullable<global::System.Int64> value);
        partial void OnOwnerCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is required but is not part of the key, so it can be changed on a tracked
                // entity without the restriction that applies to WarehouseId.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

        #endregion

    }
}
