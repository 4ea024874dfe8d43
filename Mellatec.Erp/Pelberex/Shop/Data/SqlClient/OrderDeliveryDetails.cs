/*
 * Holds one delivery record for an order as an Entity Framework entity: customer and shop names,
 * mobiles, addresses and decimal coordinates, optional DeliverName, DeliverMobile, DeliveryCode
 * and DeliveryId values, status and type bytes, creation data, and a link to a parent Orders
 * entity. CreateOrderDeliveryDetails builds an instance by pushing each required value through the
 * public setters, so the same checks and change reports run as for later edits. Every scalar
 * setter follows one fixed sequence: a partial Changing hook, ReportPropertyChanging, a write
 * through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That
 * sequence keeps the EF change tracker and any PropertyChanged listeners in step with the backing
 * fields. Orders and OrdersReference hold no field of their own; both read the same relationship
 * reference from the entity's RelationshipManager.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="OrderDeliveryDetails")]
    public partial class OrderDeliveryDetails : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OrderDeliveryDetails object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="customerMobile">Initial value of the CustomerMobile property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="customerAddress">Initial value of the CustomerAddress property.</param>
        /// <param name="customerLat">Initial value of the CustomerLat property.</param>
        /// <param name="customerLng">Initial value of the CustomerLng property.</param>
        /// <param name="shopName">Initial value of the ShopName property.</param>
        /// <param name="shopMobile">Initial value of the ShopMobile property.</param>
        /// <param name="shopAddress">Initial value of the ShopAddress property.</param>
        /// <param name="shopLat">Initial value of the ShopLat property.</param>
        /// <param name="shopLng">Initial value of the ShopLng property.</param>
        /// <param name="deliveryStatusId">Initial value of the DeliveryStatusId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="deliveryType">Initial value of the DeliveryType property.</param>
        public static OrderDeliveryDetails CreateOrderDeliveryDetails(global::System.Guid id, global::System.Guid orderId, global::System.String customerMobile, global::System.String customerName, global::System.String customerAddress, global::System.Decimal customerLat, global::System.Decimal customerLng, global::System.String shopName, global::System.String shopMobile, global::System.String shopAddress, global::System.Decimal shopLat, global::System.Decimal shopLng, global::System.Byte deliveryStatusId, global::System.DateTime creationTime, global::System.Byte deliveryType)
        {
            // Only the non-nullable columns are parameters, so DeliveryCode, DeliveryId,
            // DeliverName, DeliverMobile, CreatorUserId and PaymentOptions stay null on the
            // returned object until a caller sets them. Because each value goes through its
            // property rather than its field, a null customerMobile, customerName,
            // customerAddress, shopName, shopMobile or shopAddress is rejected by SetValidValue
            // with an exception, and no object is returned.
            OrderDeliveryDetails orderDeliveryDetails = new OrderDeliveryDetails();
            // A new instance starts with _Id equal to Guid.Empty. Passing Guid.Empty therefore
            // fails the Id setter's inequality check, so no hooks or change reports fire, although
            // the field already holds the wanted value.
            orderDeliveryDetails.Id = id;
            orderDeliveryDetails.OrderId = orderId;
            orderDeliveryDetails.CustomerMobile = customerMobile;
            orderDeliveryDetails.CustomerName = customerName;
            orderDeliveryDetails.CustomerAddress = customerAddress;
            orderDeliveryDetails.CustomerLat = customerLat;
            orderDeliveryDetails.CustomerLng = customerLng;
            orderDeliveryDetails.ShopName = shopName;
            orderDeliveryDetails.ShopMobile = shopMobile;
            orderDeliveryDetails.ShopAddress = shopAddress;
            orderDeliveryDetails.ShopLat = shopLat;
            orderDeliveryDetails.ShopLng = shopLng;
            orderDeliveryDetails.DeliveryStatusId = deliveryStatusId;
            orderDeliveryDetails.CreationTime = creationTime;
            orderDeliveryDetails.DeliveryType = deliveryType;
            // The object is returned detached from any context, so the change reports raised above
            // reach no state manager until the entity is added to one.
            return orderDeliveryDetails;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Unlike every other setter in this class, the key setter acts only when the value
                // differs. Reassigning the same Guid raises no hooks and no Changing or Changed
                // reports. EF does not allow the key of an entity attached to a context to be
                // changed, so this path is meant for new or detached instances.
                if (_Id != value)
                {
                    // OnIdChanging receives the incoming value while _Id still holds the old one,
                    // so an implementation can compare the two or throw before anything is
                    // reported.
                    OnIdChanging(value);
                    // ReportPropertyChanging has to come before the field is overwritten so the
                    // change tracker can capture the original value. Moving it after the write
                    // would record the new value as the original.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    // This is reported only after the write, so tracker and PropertyChanged
                    // listeners see the new value when they read the property.
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it is Guid.Empty on a fresh instance.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the calls to them in the
        /// setter do nothing.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                // There is no equality check here. Assigning the current OrderId still runs both
                // hooks and both change reports, as in every setter below.
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        /// <summary>
        /// Guid.Empty until assigned. The column is declared non-nullable, but a Guid has no null
        /// case for SetValidValue to reject.
        /// </summary>
        private global::System.Guid _OrderId;
        partial void OnOrderIdChanging(global::System.Guid value);
        partial void OnOrderIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CustomerMobile
        {
            get
            {
                return _CustomerMobile;
            }
            set
            {
                OnCustomerMobileChanging(value);
                ReportPropertyChanging("CustomerMobile");
                // The false argument declares the column non-nullable, so a null value makes
                // SetValidValue throw before the field changes. OnCustomerMobileChanging and
                // ReportPropertyChanging have already run by then, and the field keeps its old
                // value.
                _CustomerMobile = StructuralObject.SetValidValue(value, false, "CustomerMobile");
                ReportPropertyChanged("CustomerMobile");
                OnCustomerMobileChanged();
            }
        }
        /// <summary>
        /// The column is declared non-nullable, but this field is null on an instance built without
        /// the factory until the setter is called.
        /// </summary>
        private global::System.String _CustomerMobile;
        partial void OnCustomerMobileChanging(global::System.String value);
        partial void OnCustomerMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // This follows the same non-null rule as CustomerMobile: only null is rejected,
                // and no length or format check is made here.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CustomerAddress
        {
            get
            {
                return _CustomerAddress;
            }
            set
            {
                OnCustomerAddressChanging(value);
                ReportPropertyChanging("CustomerAddress");
                // The non-null rule applies to the address text too; any non-null string, whatever
                // its content, is stored as given.
                _CustomerAddress = StructuralObject.SetValidValue(value, false, "CustomerAddress");
                ReportPropertyChanged("CustomerAddress");
                OnCustomerAddressChanged();
            }
        }
        private global::System.String _CustomerAddress;
        partial void OnCustomerAddressChanging(global::System.String value);
        partial void OnCustomerAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal CustomerLat
        {
            get
            {
                return _CustomerLat;
            }
            set
            {
                OnCustomerLatChanging(value);
                ReportPropertyChanging("CustomerLat");
                // Any decimal is accepted; this setter applies no range check to the coordinate.
                _CustomerLat = StructuralObject.SetValidValue(value, "CustomerLat");
                ReportPropertyChanged("CustomerLat");
                OnCustomerLatChanged();
            }
        }
        /// <summary>
        /// This is 0 on a fresh instance, and the factory always overwrites it.
        /// </summary>
        private global::System.Decimal _CustomerLat;
        partial void OnCustomerLatChanging(global::System.Decimal value);
        partial void OnCustomerLatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal CustomerLng
        {
            get
            {
                return _CustomerLng;
            }
            set
            {
                OnCustomerLngChanging(value);
                ReportPropertyChanging("CustomerLng");
                // As with CustomerLat, the value is stored unchanged with no range check.
                _CustomerLng = StructuralObject.SetValidValue(value, "CustomerLng");
                ReportPropertyChanged("CustomerLng");
                OnCustomerLngChanged();
            }
        }
        private global::System.Decimal _CustomerLng;
        partial void OnCustomerLngChanging(global::System.Decimal value);
        partial void OnCustomerLngChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                OnShopNameChanging(value);
                ReportPropertyChanging("ShopName");
                // The shop-side strings repeat the customer-side rule: the false argument makes
                // null throw during assignment.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                ReportPropertyChanged("ShopName");
                OnShopNameChanged();
            }
        }
        private global::System.String _ShopName;
        partial void OnShopNameChanging(global::System.String value);
        partial void OnShopNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ShopMobile
        {
            get
            {
                return _ShopMobile;
            }
            set
            {
                OnShopMobileChanging(value);
                ReportPropertyChanging("ShopMobile");
                // A null value is rejected, so clearing this field requires a non-null value from
                // the caller.
                _ShopMobile = StructuralObject.SetValidValue(value, false, "ShopMobile");
                ReportPropertyChanged("ShopMobile");
                OnShopMobileChanged();
            }
        }
        private global::System.String _ShopMobile;
        partial void OnShopMobileChanging(global::System.String value);
        partial void OnShopMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ShopAddress
        {
            get
            {
                return _ShopAddress;
            }
            set
            {
                OnShopAddressChanging(value);
                ReportPropertyChanging("ShopAddress");
                // Only null is checked here; the address text is stored as given.
                _ShopAddress = StructuralObject.SetValidValue(value, false, "ShopAddress");
                ReportPropertyChanged("ShopAddress");
                OnShopAddressChanged();
            }
        }
        private global::System.String _ShopAddress;
        partial void OnShopAddressChanging(global::System.String value);
        partial void OnShopAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal ShopLat
        {
            get
            {
                return _ShopLat;
            }
            set
            {
                OnShopLatChanging(value);
                ReportPropertyChanging("ShopLat");
                // Shop coordinates follow the same path as the customer ones and are not compared
                // with them anywhere in this class.
                _ShopLat = StructuralObject.SetValidValue(value, "ShopLat");
                ReportPropertyChanged("ShopLat");
                OnShopLatChanged();
            }
        }
        private global::System.Decimal _ShopLat;
        partial void OnShopLatChanging(global::System.Decimal value);
        partial void OnShopLatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal ShopLng
        {
            get
            {
                return _ShopLng;
            }
            set
            {
                OnShopLngChanging(value);
                ReportPropertyChanging("ShopLng");
                // The value is stored unchanged; no rounding or range check happens here.
                _ShopLng = StructuralObject.SetValidValue(value, "ShopLng");
                ReportPropertyChanged("ShopLng");
                OnShopLngChanged();
            }
        }
        private global::System.Decimal _ShopLng;
        partial void OnShopLngChanging(global::System.Decimal value);
        partial void OnShopLngChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> DeliveryCode
        {
            get
            {
                return _DeliveryCode;
            }
            set
            {
                OnDeliveryCodeChanging(value);
                ReportPropertyChanging("DeliveryCode");
                // The column is nullable (IsNullable=true), so null passes through SetValidValue.
                // Assigning null is how the code is cleared, and it still raises both change
                // reports.
                _DeliveryCode = StructuralObject.SetValidValue(value, "DeliveryCode");
                ReportPropertyChanged("DeliveryCode");
                OnDeliveryCodeChanged();
            }
        }
        /// <summary>
        /// This is null on a fresh instance; the factory never sets it.
        /// </summary>
        private Nullable<global::System.Int32> _DeliveryCode;
        partial void OnDeliveryCodeChanging(Nullable<global::System.Int32> value);
        partial void OnDeliveryCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> DeliveryId
        {
            get
            {
                return _DeliveryId;
            }
            set
            {
                OnDeliveryIdChanging(value);
                ReportPropertyChanging("DeliveryId");
                // Nullable long. Null is accepted, and the factory leaves it unset.
                _DeliveryId = StructuralObject.SetValidValue(value, "DeliveryId");
                ReportPropertyChanged("DeliveryId");
                OnDeliveryIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeliveryId;
        partial void OnDeliveryIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeliveryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DeliverName
        {
            get
            {
                return _DeliverName;
            }
            set
            {
                OnDeliverNameChanging(value);
                ReportPropertyChanging("DeliverName");
                // The true argument marks the column nullable, so null is accepted here. This
                // differs from the customer and shop strings, where null throws.
                _DeliverName = StructuralObject.SetValidValue(value, true, "DeliverName");
                ReportPropertyChanged("DeliverName");
                OnDeliverNameChanged();
            }
        }
        private global::System.String _DeliverName;
        partial void OnDeliverNameChanging(global::System.String value);
        partial void OnDeliverNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DeliverMobile
        {
            get
            {
                return _DeliverMobile;
            }
            set
            {
                OnDeliverMobileChanging(value);
                ReportPropertyChanging("DeliverMobile");
                // Like DeliverName, this accepts null, which is its starting value after the
                // factory.
                _DeliverMobile = StructuralObject.SetValidValue(value, true, "DeliverMobile");
                ReportPropertyChanged("DeliverMobile");
                OnDeliverMobileChanged();
            }
        }
        private global::System.String _DeliverMobile;
        partial void OnDeliverMobileChanging(global::System.String value);
        partial void OnDeliverMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeliveryStatusId
        {
            get
            {
                return _DeliveryStatusId;
            }
            set
            {
                OnDeliveryStatusIdChanging(value);
                ReportPropertyChanging("DeliveryStatusId");
                // A byte holds 0 to 255. A wider integer must be cast explicitly before it reaches
                // this setter, and that cast wraps or throws depending on the checked context of
                // the caller.
                _DeliveryStatusId = StructuralObject.SetValidValue(value, "DeliveryStatusId");
                ReportPropertyChanged("DeliveryStatusId");
                OnDeliveryStatusIdChanged();
            }
        }
        private global::System.Byte _DeliveryStatusId;
        partial void OnDeliveryStatusIdChanging(global::System.Byte value);
        partial void OnDeliveryStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // The DateTime is stored exactly as given, including its Kind. No conversion or
                // default is applied here, so a caller that skips the factory leaves it at
                // DateTime.MinValue.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                // Nullable and not set by the factory, so it stays null unless a caller assigns
                // it.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeliveryType
        {
            get
            {
                return _DeliveryType;
            }
            set
            {
                OnDeliveryTypeChanging(value);
                ReportPropertyChanging("DeliveryType");
                // This is a required byte, set by the factory. Any value from 0 to 255 passes this
                // setter unchecked.
                _DeliveryType = StructuralObject.SetValidValue(value, "DeliveryType");
                ReportPropertyChanged("DeliveryType");
                OnDeliveryTypeChanged();
            }
        }
        private global::System.Byte _DeliveryType;
        partial void OnDeliveryTypeChanging(global::System.Byte value);
        partial void OnDeliveryTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> PaymentOptions
        {
            get
            {
                return _PaymentOptions;
            }
            set
            {
                OnPaymentOptionsChanging(value);
                ReportPropertyChanging("PaymentOptions");
                // Nullable byte. Null is accepted, and the factory does not set it.
                _PaymentOptions = StructuralObject.SetValidValue(value, "PaymentOptions");
                ReportPropertyChanged("PaymentOptions");
                OnPaymentOptionsChanged();
            }
        }
        private Nullable<global::System.Byte> _PaymentOptions;
        partial void OnPaymentOptionsChanging(Nullable<global::System.Byte> value);
        partial void OnPaymentOptionsChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_OrderTakeawayAddressDetails_Orders", "Orders")]
        public Orders Orders
        {
            // XmlSerializer and SOAP serialization skip this property, while DataContract
            // serialization includes it. DataContract(IsReference=true) on the class lets this
            // entity and its Orders refer to each other in serialized output without endless
            // recursion.
            get
            {
                // This reads the single related Orders through the RelationshipManager. Value is
                // null when no Orders is related or none has been loaded. The relationship name
                // and role strings must match the model exactly and are repeated below, so
                // renaming one means changing all four copies.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "Orders").Value;
            }
            // Assigning sets the reference's Value, and the RelationshipManager updates the
            // relationship from that. Assigning null removes the link to the current Orders.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Orders> OrdersReference
        {
            get
            {
                // This returns the EntityReference itself rather than its Value. That gives
                // callers Load and IsLoaded for fetching the related Orders explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "Orders");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference goes to InitializeRelatedReference, which wires it into this
                // entity's RelationshipManager. Because the property is a DataMember with a
                // setter, DataContract deserialization sets the reference through this path.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "Orders", value);
                }
            }
        }

        #endregion
    }
    
}
