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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderItemDeclaredInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderItemDeclaredInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderItemDeclaredInfo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        public static OrderItemDeclaredInfo CreateOrderItemDeclaredInfo(global::System.Byte id, global::System.Int64 orderItemId)
        {
            OrderItemDeclaredInfo orderItemDeclaredInfo = new OrderItemDeclaredInfo();
            orderItemDeclaredInfo.ID = id;
            orderItemDeclaredInfo.OrderItemId = orderItemId;
            return orderItemDeclaredInfo;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HSCode
        {
            get
            {
                return _HSCode;
            }
            set
            {
                OnHSCodeChanging(value);
                ReportPropertyChanging("HSCode");
                _HSCode = StructuralObject.SetValidValue(value, true, "HSCode");
                ReportPropertyChanged("HSCode");
                OnHSCodeChanged();
            }
        }
        private global::System.String _HSCode;
        partial void OnHSCodeChanging(global::System.String value);
        partial void OnHSCodeChanged();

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

        #endregion

    }
}
