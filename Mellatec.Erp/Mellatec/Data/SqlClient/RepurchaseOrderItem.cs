/*
 * Tracks one line of a repurchase as an entity: a Guid key, a Guid RepurchaseId of the same type
 * as RepurchaseOrder's key, the Int64 OrderItemId it concerns, and an optional OldShopId and Url.
 * The factory assigns the key and the two required ids, and the nullable columns stay null until
 * set. Each setter calls the partial Changing hook, notifies the tracker, stores the validated
 * value, notifies again, then calls the Changed hook. Only the ID setter skips that sequence for
 * an unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RepurchaseOrderItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RepurchaseOrderItem : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new RepurchaseOrderItem object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        /// <param name="repurchaseId">Initial value of the RepurchaseId property.</param>
        public static RepurchaseOrderItem CreateRepurchaseOrderItem(global::System.Guid id, global::System.Int64 orderItemId, global::System.Guid repurchaseId)
        {
            // A fresh instance holds Guid.Empty in both Guid fields and 0 in OrderItemId, so the
            // factory's ID assignment fires notifications unless id is Guid.Empty.
            RepurchaseOrderItem repurchaseOrderItem = new RepurchaseOrderItem();
            repurchaseOrderItem.ID = id;
            repurchaseOrderItem.OrderItemId = orderItemId;
            repurchaseOrderItem.RepurchaseId = repurchaseId;
            return repurchaseOrderItem;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Guids compare by value, so assigning an equal Guid built elsewhere is also a
                // no-op.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The value is stored after ReportPropertyChanging, so the tracker can capture
                    // the original key before it is replaced.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> OldShopId
        {
            get
            {
                return _OldShopId;
            }
            set
            {
                // OldShopId is a nullable Int64; assigning null clears it and is reported like any
                // other change.
                OnOldShopIdChanging(value);
                ReportPropertyChanging("OldShopId");
                _OldShopId = StructuralObject.SetValidValue(value, "OldShopId");
                ReportPropertyChanged("OldShopId");
                OnOldShopIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OldShopId;
        partial void OnOldShopIdChanging(Nullable<global::System.Int64> value);
        partial void OnOldShopIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderItemId
        {
            get
            {
                return _OrderItemId;
            }
            set
            {
                // This column is required by the factory and cannot be null; 0 is what an instance
                // created with new holds until it is set.
                OnOrderItemIdChanging(value);
                ReportPropertyChanging("OrderItemId");
                _OrderItemId = StructuralObject.SetValidValue(value, "OrderItemId");
                ReportPropertyChanged("OrderItemId");
                OnOrderItemIdChanged();
            }
        }
        private global::System.Int64 _OrderItemId;
        partial void OnOrderItemIdChanging(global::System.Int64 value);
        partial void OnOrderItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RepurchaseId
        {
            get
            {
                return _RepurchaseId;
            }
            set
            {
                // RepurchaseId is never checked against an existing RepurchaseOrder here; any
                // Guid, including Guid.Empty, is stored.
                OnRepurchaseIdChanging(value);
                ReportPropertyChanging("RepurchaseId");
                _RepurchaseId = StructuralObject.SetValidValue(value, "RepurchaseId");
                ReportPropertyChanged("RepurchaseId");
                OnRepurchaseIdChanged();
            }
        }
        private global::System.Guid _RepurchaseId;
        partial void OnRepurchaseIdChanging(global::System.Guid value);
        partial void OnRepurchaseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                // The string is stored as given, with no format or length check in this setter,
                // and the true argument lets null through.
                _Url = StructuralObject.SetValidValue(value, true, "Url");
                ReportPropertyChanged("Url");
                OnUrlChanged();
            }
        }
        private global::System.String _Url;
        partial void OnUrlChanging(global::System.String value);
        partial void OnUrlChanged();

        #endregion

    }
}
