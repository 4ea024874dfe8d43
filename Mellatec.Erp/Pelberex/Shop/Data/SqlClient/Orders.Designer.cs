namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="Orders")]
    public partial class Orders : EntityObject
    {
        public static Orders CreateOrders(global::System.Guid orderId, global::System.String orderNo, global::System.Int64 customerId, global::System.String customerName, global::System.String receiverAddress, global::System.String receiverName, global::System.String mobile, global::System.Byte orderStatusId, global::System.Int64 shopId, global::System.Byte paymentTypeId, global::System.Int64 websiteId, global::System.String defaultCurrencyCode, global::System.DateTime creationTime, global::System.Boolean isDeleted)
        {
            return new Orders
            {
                OrderId = orderId,
                OrderNo = orderNo,
                CustomerId = customerId,
                CustomerName = customerName,
                ReceiverAddress = receiverAddress,
                ReceiverName = receiverName,
                Mobile = mobile,
                OrderStatusId = orderStatusId,
                ShopId = shopId,
                PaymentTypeId = paymentTypeId,
                WebsiteId = websiteId,
                DefaultCurrencyCode = defaultCurrencyCode,
                CreationTime = creationTime,
                IsDeleted = isDeleted
            };
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                if (_OrderId != value)
                {
                    OnOrderIdChanging(value);
                    ReportPropertyChanging("OrderId");
                    _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                    ReportPropertyChanged("OrderId");
                    OnOrderIdChanged();
                }
            }
        }
        private global::System.Guid _OrderId;
        partial void OnOrderIdChanging(global::System.Guid value);
        partial void OnOrderIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                _OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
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
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ReceiverAddress
        {
            get
            {
                return _ReceiverAddress;
            }
            set
            {
                OnReceiverAddressChanging(value);
                ReportPropertyChanging("ReceiverAddress");
                _ReceiverAddress = StructuralObject.SetValidValue(value, false, "ReceiverAddress");
                ReportPropertyChanged("ReceiverAddress");
                OnReceiverAddressChanged();
            }
        }
        private global::System.String _ReceiverAddress;
        partial void OnReceiverAddressChanging(global::System.String value);
        partial void OnReceiverAddressChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, false, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CustomerRemark
        {
            get
            {
                return _CustomerRemark;
            }
            set
            {
                OnCustomerRemarkChanging(value);
                ReportPropertyChanging("CustomerRemark");
                _CustomerRemark = StructuralObject.SetValidValue(value, true, "CustomerRemark");
                ReportPropertyChanged("CustomerRemark");
                OnCustomerRemarkChanged();
            }
        }
        private global::System.String _CustomerRemark;
        partial void OnCustomerRemarkChanging(global::System.String value);
        partial void OnCustomerRemarkChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ServiceRemark
        {
            get
            {
                return _ServiceRemark;
            }
            set
            {
                OnServiceRemarkChanging(value);
                ReportPropertyChanging("ServiceRemark");
                _ServiceRemark = StructuralObject.SetValidValue(value, true, "ServiceRemark");
                ReportPropertyChanged("ServiceRemark");
                OnServiceRemarkChanged();
            }
        }
        private global::System.String _ServiceRemark;
        partial void OnServiceRemarkChanging(global::System.String value);
        partial void OnServiceRemarkChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte OrderStatusId
        {
            get
            {
                return _OrderStatusId;
            }
            set
            {
                OnOrderStatusIdChanging(value);
                ReportPropertyChanging("OrderStatusId");
                _OrderStatusId = StructuralObject.SetValidValue(value, "OrderStatusId");
                ReportPropertyChanged("OrderStatusId");
                OnOrderStatusIdChanged();
            }
        }
        private global::System.Byte _OrderStatusId;
        partial void OnOrderStatusIdChanging(global::System.Byte value);
        partial void OnOrderStatusIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte PaymentTypeId
        {
            get
            {
                return _PaymentTypeId;
            }
            set
            {
                OnPaymentTypeIdChanging(value);
                ReportPropertyChanging("PaymentTypeId");
                _PaymentTypeId = StructuralObject.SetValidValue(value, "PaymentTypeId");
                ReportPropertyChanged("PaymentTypeId");
                OnPaymentTypeIdChanged();
            }
        }
        private global::System.Byte _PaymentTypeId;
        partial void OnPaymentTypeIdChanging(global::System.Byte value);
        partial void OnPaymentTypeIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> PaymentOn
        {
            get
            {
                return _PaymentOn;
            }
            set
            {
                OnPaymentOnChanging(value);
                ReportPropertyChanging("PaymentOn");
                _PaymentOn = StructuralObject.SetValidValue(value, "PaymentOn");
                ReportPropertyChanged("PaymentOn");
                OnPaymentOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PaymentOn;
        partial void OnPaymentOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPaymentOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DeliveryOn
        {
            get
            {
                return _DeliveryOn;
            }
            set
            {
                OnDeliveryOnChanging(value);
                ReportPropertyChanging("DeliveryOn");
                _DeliveryOn = StructuralObject.SetValidValue(value, "DeliveryOn");
                ReportPropertyChanged("DeliveryOn");
                OnDeliveryOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeliveryOn;
        partial void OnDeliveryOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeliveryOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> TransactionOn
        {
            get
            {
                return _TransactionOn;
            }
            set
            {
                OnTransactionOnChanging(value);
                ReportPropertyChanging("TransactionOn");
                _TransactionOn = StructuralObject.SetValidValue(value, "TransactionOn");
                ReportPropertyChanged("TransactionOn");
                OnTransactionOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _TransactionOn;
        partial void OnTransactionOnChanging(Nullable<global::System.DateTime> value);
        partial void OnTransactionOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OrderEndOn
        {
            get
            {
                return _OrderEndOn;
            }
            set
            {
                OnOrderEndOnChanging(value);
                ReportPropertyChanging("OrderEndOn");
                _OrderEndOn = StructuralObject.SetValidValue(value, "OrderEndOn");
                ReportPropertyChanged("OrderEndOn");
                OnOrderEndOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _OrderEndOn;
        partial void OnOrderEndOnChanging(Nullable<global::System.DateTime> value);
        partial void OnOrderEndOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TotalPayment
        {
            get
            {
                return _TotalPayment;
            }
            set
            {
                OnTotalPaymentChanging(value);
                ReportPropertyChanging("TotalPayment");
                _TotalPayment = StructuralObject.SetValidValue(value, "TotalPayment");
                ReportPropertyChanged("TotalPayment");
                OnTotalPaymentChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalPayment;
        partial void OnTotalPaymentChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalPaymentChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> Freight
        {
            get
            {
                return _Freight;
            }
            set
            {
                OnFreightChanging(value);
                ReportPropertyChanging("Freight");
                _Freight = StructuralObject.SetValidValue(value, "Freight");
                ReportPropertyChanged("Freight");
                OnFreightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Freight;
        partial void OnFreightChanging(Nullable<global::System.Decimal> value);
        partial void OnFreightChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> PaidAmount
        {
            get
            {
                return _PaidAmount;
            }
            set
            {
                OnPaidAmountChanging(value);
                ReportPropertyChanging("PaidAmount");
                _PaidAmount = StructuralObject.SetValidValue(value, "PaidAmount");
                ReportPropertyChanged("PaidAmount");
                OnPaidAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PaidAmount;
        partial void OnPaidAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPaidAmountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> CancelReasonTypeID
        {
            get
            {
                return _CancelReasonTypeID;
            }
            set
            {
                OnCancelReasonTypeIDChanging(value);
                ReportPropertyChanging("CancelReasonTypeID");
                _CancelReasonTypeID = StructuralObject.SetValidValue(value, "CancelReasonTypeID");
                ReportPropertyChanged("CancelReasonTypeID");
                OnCancelReasonTypeIDChanged();
            }
        }
        private Nullable<global::System.Byte> _CancelReasonTypeID;
        partial void OnCancelReasonTypeIDChanging(Nullable<global::System.Byte> value);
        partial void OnCancelReasonTypeIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int64 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int64 value);
        partial void OnWebsiteIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DefaultCurrencyCode
        {
            get
            {
                return _DefaultCurrencyCode;
            }
            set
            {
                OnDefaultCurrencyCodeChanging(value);
                ReportPropertyChanging("DefaultCurrencyCode");
                _DefaultCurrencyCode = StructuralObject.SetValidValue(value, false, "DefaultCurrencyCode");
                ReportPropertyChanged("DefaultCurrencyCode");
                OnDefaultCurrencyCodeChanged();
            }
        }
        private global::System.String _DefaultCurrencyCode;
        partial void OnDefaultCurrencyCodeChanging(global::System.String value);
        partial void OnDefaultCurrencyCodeChanged();
    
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
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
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
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
        partial void OnDeleterUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeleterUserIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> IsSelf
        {
            get
            {
                return _IsSelf;
            }
            set
            {
                OnIsSelfChanging(value);
                ReportPropertyChanging("IsSelf");
                _IsSelf = StructuralObject.SetValidValue(value, "IsSelf");
                ReportPropertyChanged("IsSelf");
                OnIsSelfChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsSelf;
        partial void OnIsSelfChanging(Nullable<global::System.Boolean> value);
        partial void OnIsSelfChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> TakeDeliveryOn
        {
            get
            {
                return _TakeDeliveryOn;
            }
            set
            {
                OnTakeDeliveryOnChanging(value);
                ReportPropertyChanging("TakeDeliveryOn");
                _TakeDeliveryOn = StructuralObject.SetValidValue(value, "TakeDeliveryOn");
                ReportPropertyChanged("TakeDeliveryOn");
                OnTakeDeliveryOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _TakeDeliveryOn;
        partial void OnTakeDeliveryOnChanging(Nullable<global::System.DateTime> value);
        partial void OnTakeDeliveryOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ShopVATRate
        {
            get
            {
                return _ShopVATRate;
            }
            set
            {
                OnShopVATRateChanging(value);
                ReportPropertyChanging("ShopVATRate");
                _ShopVATRate = StructuralObject.SetValidValue(value, "ShopVATRate");
                ReportPropertyChanged("ShopVATRate");
                OnShopVATRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _ShopVATRate;
        partial void OnShopVATRateChanging(Nullable<global::System.Decimal> value);
        partial void OnShopVATRateChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> ShortageOperationTypeId
        {
            get
            {
                return _ShortageOperationTypeId;
            }
            set
            {
                OnShortageOperationTypeIdChanging(value);
                ReportPropertyChanging("ShortageOperationTypeId");
                _ShortageOperationTypeId = StructuralObject.SetValidValue(value, "ShortageOperationTypeId");
                ReportPropertyChanged("ShortageOperationTypeId");
                OnShortageOperationTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _ShortageOperationTypeId;
        partial void OnShortageOperationTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnShortageOperationTypeIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CancelReasonDescribe
        {
            get
            {
                return _CancelReasonDescribe;
            }
            set
            {
                OnCancelReasonDescribeChanging(value);
                ReportPropertyChanging("CancelReasonDescribe");
                _CancelReasonDescribe = StructuralObject.SetValidValue(value, true, "CancelReasonDescribe");
                ReportPropertyChanged("CancelReasonDescribe");
                OnCancelReasonDescribeChanged();
            }
        }
        private global::System.String _CancelReasonDescribe;
        partial void OnCancelReasonDescribeChanging(global::System.String value);
        partial void OnCancelReasonDescribeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> SMSyncDateTime
        {
            get
            {
                return _SMSyncDateTime;
            }
            set
            {
                OnSMSyncDateTimeChanging(value);
                ReportPropertyChanging("SMSyncDateTime");
                _SMSyncDateTime = StructuralObject.SetValidValue(value, "SMSyncDateTime");
                ReportPropertyChanged("SMSyncDateTime");
                OnSMSyncDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SMSyncDateTime;
        partial void OnSMSyncDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnSMSyncDateTimeChanged();

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_OrderItems_Orders", "OrderItems")]
        public EntityCollection<OrderItems> OrderItems
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderItems>("PelbeRex_SellersModel.FK_OrderItems_Orders", "OrderItems");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderItems>("PelbeRex_SellersModel.FK_OrderItems_Orders", "OrderItems", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_OrderTakeawayAddressDetails_Orders", "OrderDeliveryDetails")]
        public EntityCollection<OrderDeliveryDetails> OrderDeliveryDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderDeliveryDetails>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "OrderDeliveryDetails");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderDeliveryDetails>("PelbeRex_SellersModel.FK_OrderTakeawayAddressDetails_Orders", "OrderDeliveryDetails", value);
                }
            }
        }
    }
}
