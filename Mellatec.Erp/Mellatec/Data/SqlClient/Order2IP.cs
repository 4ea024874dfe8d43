/*
 * Defines an entity object that ties an order, by Guid OrderId and integer OrderType, to a
 * creation time, an optional IP string and an optional remark, under its own Guid key. The factory
 * fills the key and the three required members through their setters; IP and Remark stay null
 * until assigned. Each setter runs these steps in order: the partial Changing hook, the change
 * report to the tracker, validation and storage of the value, the completion report, and the
 * Changed hook. The key setter alone returns early when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Order2IP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Order2IP : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Order2IP object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="orderType">Initial value of the OrderType property.</param>
        public static Order2IP CreateOrder2IP(global::System.Guid id, global::System.DateTime createdOn, global::System.Guid orderId, global::System.Int32 orderType)
        {
            // Building through the factory instead of an object initializer uses the same setter
            // path, so any implemented partial hooks also run for the initial values.
            Order2IP order2IP = new Order2IP();
            order2IP.ID = id;
            order2IP.CreatedOn = createdOn;
            order2IP.OrderId = orderId;
            order2IP.OrderType = orderType;
            return order2IP;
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
                // The guard keeps a repeated assignment of the same key from raising
                // notifications; setting ID to the value it already holds does nothing at all.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reporting before the assignment lets the tracker capture the old key. On an
                    // attached object, the tracker refuses to let a key member change.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // There is no equality guard, so assigning an identical CreatedOn still raises
                // PropertyChanging and PropertyChanged.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IP
        {
            get
            {
                return _IP;
            }
            set
            {
                OnIPChanging(value);
                ReportPropertyChanging("IP");
                // The true argument lets IP be null. The setter does no format check, so any
                // string is stored as given.
                _IP = StructuralObject.SetValidValue(value, true, "IP");
                ReportPropertyChanged("IP");
                OnIPChanged();
            }
        }
        private global::System.String _IP;
        partial void OnIPChanging(global::System.String value);
        partial void OnIPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId is a plain Guid column; setting it loads or checks no related order.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrderType
        {
            get
            {
                return _OrderType;
            }
            set
            {
                OnOrderTypeChanging(value);
                ReportPropertyChanging("OrderType");
                // Any Int32 is accepted; nothing here restricts which OrderType values are stored.
                _OrderType = StructuralObject.SetValidValue(value, "OrderType");
                ReportPropertyChanged("OrderType");
                OnOrderTypeChanged();
            }
        }
        /// <summary>
        /// The field defaults to 0, which any Order2IP created without the factory carries until
        /// OrderType is set.
        /// </summary>
        private global::System.Int32 _OrderType;
        partial void OnOrderTypeChanging(global::System.Int32 value);
        partial void OnOrderTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Remark, like IP, is nullable; assigning null clears it and still raises both
                // notifications.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// The backing field starts null, which is also what the factory leaves here.
        /// </summary>
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
