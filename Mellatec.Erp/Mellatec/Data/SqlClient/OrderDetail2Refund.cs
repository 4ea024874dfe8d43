/*
 * Defines an entity object that holds a required refund serial number under a Guid key, together
 * with two optional references: a numeric customer order item id and a Guid detail id. The factory
 * sets only the key and the serial number, so both optional members start null. Every setter
 * shares one sequence of partial hook, change report, validation, change report and partial hook.
 * Only the key setter skips unchanged values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderDetail2Refund")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderDetail2Refund : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderDetail2Refund object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="refundSerialNo">Initial value of the RefundSerialNo property.</param>
        public static OrderDetail2Refund CreateOrderDetail2Refund(global::System.Guid id, global::System.String refundSerialNo)
        {
            // RefundSerialNo is non-nullable, so passing null makes this setter throw a
            // ConstraintException after ID has already been assigned, and no object is returned.
            OrderDetail2Refund orderDetail2Refund = new OrderDetail2Refund();
            orderDetail2Refund.ID = id;
            orderDetail2Refund.RefundSerialNo = refundSerialNo;
            return orderDetail2Refund;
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
                // Because the values are compared first, CreateOrderDetail2Refund(Guid.Empty, ...)
                // leaves ID at its default without any notifications.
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
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerOrderItemId
        {
            get
            {
                return _CustomerOrderItemId;
            }
            set
            {
                // Nullable<Int64> lets the item id be absent. This value and DetailId may both be
                // null at once, since nothing here requires either.
                OnCustomerOrderItemIdChanging(value);
                ReportPropertyChanging("CustomerOrderItemId");
                _CustomerOrderItemId = StructuralObject.SetValidValue(value, "CustomerOrderItemId");
                ReportPropertyChanged("CustomerOrderItemId");
                OnCustomerOrderItemIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CustomerOrderItemId;
        partial void OnCustomerOrderItemIdChanging(Nullable<global::System.Int64> value);
        partial void OnCustomerOrderItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DetailId
        {
            get
            {
                return _DetailId;
            }
            set
            {
                OnDetailIdChanging(value);
                ReportPropertyChanging("DetailId");
                // SetValidValue returns the nullable Guid as passed, so null and Guid.Empty are
                // stored as different values.
                _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                ReportPropertyChanged("DetailId");
                OnDetailIdChanged();
            }
        }
        private Nullable<global::System.Guid> _DetailId;
        partial void OnDetailIdChanging(Nullable<global::System.Guid> value);
        partial void OnDetailIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RefundSerialNo
        {
            get
            {
                return _RefundSerialNo;
            }
            set
            {
                OnRefundSerialNoChanging(value);
                ReportPropertyChanging("RefundSerialNo");
                // The false argument makes null fail with a ConstraintException before
                // _RefundSerialNo is overwritten, so a failed set leaves the previous serial
                // number in place.
                _RefundSerialNo = StructuralObject.SetValidValue(value, false, "RefundSerialNo");
                ReportPropertyChanged("RefundSerialNo");
                // OnRefundSerialNoChanged runs only after a successful store, so it never sees a
                // rejected null.
                OnRefundSerialNoChanged();
            }
        }
        /// <summary>
        /// A detached instance made with the default constructor holds null here, even though the
        /// column is non-nullable, until the setter is called.
        /// </summary>
        private global::System.String _RefundSerialNo;
        partial void OnRefundSerialNoChanging(global::System.String value);
        partial void OnRefundSerialNoChanged();

        #endregion

    }
}
