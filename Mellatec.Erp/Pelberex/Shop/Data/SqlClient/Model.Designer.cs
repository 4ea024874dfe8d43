using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_SellersModel", Name = "OrderItem2ShopBills")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class OrderItem2ShopBills : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new OrderItem2ShopBills object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="isNeedSett">Initial value of the IsNeedSett property.</param>
        public static OrderItem2ShopBills CreateOrderItem2ShopBills(global::System.Guid id, global::System.Guid orderId, global::System.Byte feeItem, global::System.DateTime operationTime, global::System.String currencyCode, global::System.Boolean isNeedSett)
        {
            OrderItem2ShopBills orderItem2ShopBills = new OrderItem2ShopBills();
            orderItem2ShopBills.Id = id;
            orderItem2ShopBills.OrderId = orderId;
            orderItem2ShopBills.FeeItem = feeItem;
            orderItem2ShopBills.OperationTime = operationTime;
            orderItem2ShopBills.CurrencyCode = currencyCode;
            orderItem2ShopBills.IsNeedSett = isNeedSett;
            return orderItem2ShopBills;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Guid _OrderId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> BillUniqueId
        {
            get
            {
                return _BillUniqueId;
            }
            set
            {
                ReportPropertyChanging("BillUniqueId");
                _BillUniqueId = StructuralObject.SetValidValue(value, "BillUniqueId");
                ReportPropertyChanged("BillUniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _BillUniqueId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Credit;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                ReportPropertyChanging("Debit");
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Debit;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                ReportPropertyChanging("FeeItem");
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
            }
        }
        private global::System.Byte _FeeItem;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedSett
        {
            get
            {
                return _IsNeedSett;
            }
            set
            {
                ReportPropertyChanging("IsNeedSett");
                _IsNeedSett = StructuralObject.SetValidValue(value, "IsNeedSett");
                ReportPropertyChanged("IsNeedSett");
            }
        }
        private global::System.Boolean _IsNeedSett;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Rate;
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_SellersModel", Name = "OrderItems")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class OrderItems : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new OrderItems object.
        /// </summary>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="productImgUrl">Initial value of the ProductImgUrl property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="itemStatusId">Initial value of the ItemStatusId property.</param>
        /// <param name="outItemId">Initial value of the OutItemId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        public static OrderItems CreateOrderItems(global::System.Guid itemId, global::System.Guid orderId, global::System.String productImgUrl, global::System.Int32 quantity, global::System.Decimal price, global::System.Int64 productId, global::System.String productName, global::System.Byte itemStatusId, global::System.Guid outItemId, global::System.DateTime creationTime, global::System.Boolean isDeleted)
        {
            OrderItems orderItems = new OrderItems();
            orderItems.ItemId = itemId;
            orderItems.OrderId = orderId;
            orderItems.ProductImgUrl = productImgUrl;
            orderItems.Quantity = quantity;
            orderItems.Price = price;
            orderItems.ProductId = productId;
            orderItems.ProductName = productName;
            orderItems.ItemStatusId = itemStatusId;
            orderItems.OutItemId = outItemId;
            orderItems.CreationTime = creationTime;
            orderItems.IsDeleted = isDeleted;
            return orderItems;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                if (_ItemId != value)
                {
                    ReportPropertyChanging("ItemId");
                    _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    ReportPropertyChanged("ItemId");
                }
            }
        }
        private global::System.Guid _ItemId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Guid _OrderId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ProductImgUrl
        {
            get
            {
                return _ProductImgUrl;
            }
            set
            {
                ReportPropertyChanging("ProductImgUrl");
                _ProductImgUrl = StructuralObject.SetValidValue(value, false, "ProductImgUrl");
                ReportPropertyChanged("ProductImgUrl");
            }
        }
        private global::System.String _ProductImgUrl;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Int32 _Quantity;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private global::System.Decimal _Price;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                ReportPropertyChanging("ProductId");
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
            }
        }
        private global::System.Int64 _ProductId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
                ReportPropertyChanged("ProductName");
            }
        }
        private global::System.String _ProductName;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ProductSkuId
        {
            get
            {
                return _ProductSkuId;
            }
            set
            {
                ReportPropertyChanging("ProductSkuId");
                _ProductSkuId = StructuralObject.SetValidValue(value, "ProductSkuId");
                ReportPropertyChanged("ProductSkuId");
            }
        }
        private global::System.Nullable<global::System.Int64> _ProductSkuId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SkuTitle
        {
            get
            {
                return _SkuTitle;
            }
            set
            {
                ReportPropertyChanging("SkuTitle");
                _SkuTitle = StructuralObject.SetValidValue(value, true, "SkuTitle");
                ReportPropertyChanged("SkuTitle");
            }
        }
        private global::System.String _SkuTitle;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte ItemStatusId
        {
            get
            {
                return _ItemStatusId;
            }
            set
            {
                ReportPropertyChanging("ItemStatusId");
                _ItemStatusId = StructuralObject.SetValidValue(value, "ItemStatusId");
                ReportPropertyChanged("ItemStatusId");
            }
        }
        private global::System.Byte _ItemStatusId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DiscountPrice
        {
            get
            {
                return _DiscountPrice;
            }
            set
            {
                ReportPropertyChanging("DiscountPrice");
                _DiscountPrice = StructuralObject.SetValidValue(value, "DiscountPrice");
                ReportPropertyChanged("DiscountPrice");
            }
        }
        private global::System.Nullable<global::System.Decimal> _DiscountPrice;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid OutItemId
        {
            get
            {
                return _OutItemId;
            }
            set
            {
                ReportPropertyChanging("OutItemId");
                _OutItemId = StructuralObject.SetValidValue(value, "OutItemId");
                ReportPropertyChanged("OutItemId");
            }
        }
        private global::System.Guid _OutItemId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
            }
        }
        private global::System.Nullable<global::System.Int64> _DeleterUserId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DeletionTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private global::System.Nullable<global::System.Int64> _LastModifierUserId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Weight;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OldPrice
        {
            get
            {
                return _OldPrice;
            }
            set
            {
                ReportPropertyChanging("OldPrice");
                _OldPrice = StructuralObject.SetValidValue(value, "OldPrice");
                ReportPropertyChanged("OldPrice");
            }
        }
        private global::System.Nullable<global::System.Decimal> _OldPrice;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                ReportPropertyChanging("FeeRate");
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
            }
        }
        private global::System.Nullable<global::System.Decimal> _FeeRate;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_OrderItems_Orders", "Orders")]
        public Orders Orders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderItems_Orders", "Orders").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderItems_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Orders> OrdersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderItems_Orders", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Orders>("PelbeRex_SellersModel.FK_OrderItems_Orders", "Orders", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_SellersModel", Name = "OrderOperationDeliveryRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class OrderOperationDeliveryRecords : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new OrderOperationDeliveryRecords object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="deliveryStatusId">Initial value of the DeliveryStatusId property.</param>
        /// <param name="orderStatuId">Initial value of the OrderStatuId property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        /// <param name="operationByName">Initial value of the OperationByName property.</param>
        public static OrderOperationDeliveryRecords CreateOrderOperationDeliveryRecords(global::System.Guid id, global::System.Guid orderId, global::System.Byte deliveryStatusId, global::System.Byte orderStatuId, global::System.DateTime operationTime, global::System.String operationByName)
        {
            OrderOperationDeliveryRecords orderOperationDeliveryRecords = new OrderOperationDeliveryRecords();
            orderOperationDeliveryRecords.Id = id;
            orderOperationDeliveryRecords.OrderId = orderId;
            orderOperationDeliveryRecords.DeliveryStatusId = deliveryStatusId;
            orderOperationDeliveryRecords.OrderStatuId = orderStatuId;
            orderOperationDeliveryRecords.OperationTime = operationTime;
            orderOperationDeliveryRecords.OperationByName = operationByName;
            return orderOperationDeliveryRecords;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Guid _OrderId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte DeliveryStatusId
        {
            get
            {
                return _DeliveryStatusId;
            }
            set
            {
                ReportPropertyChanging("DeliveryStatusId");
                _DeliveryStatusId = StructuralObject.SetValidValue(value, "DeliveryStatusId");
                ReportPropertyChanged("DeliveryStatusId");
            }
        }
        private global::System.Byte _DeliveryStatusId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte OrderStatuId
        {
            get
            {
                return _OrderStatuId;
            }
            set
            {
                ReportPropertyChanging("OrderStatuId");
                _OrderStatuId = StructuralObject.SetValidValue(value, "OrderStatuId");
                ReportPropertyChanged("OrderStatuId");
            }
        }
        private global::System.Byte _OrderStatuId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                ReportPropertyChanging("OperationByName");
                _OperationByName = StructuralObject.SetValidValue(value, false, "OperationByName");
                ReportPropertyChanged("OperationByName");
            }
        }
        private global::System.String _OperationByName;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_SellersModel", Name = "OrderOperationRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class OrderOperationRecords : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new OrderOperationRecords object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        /// <param name="operationByName">Initial value of the OperationByName property.</param>
        public static OrderOperationRecords CreateOrderOperationRecords(global::System.Guid id, global::System.Guid orderId, global::System.Byte statuId, global::System.DateTime operationTime, global::System.String operationByName)
        {
            OrderOperationRecords orderOperationRecords = new OrderOperationRecords();
            orderOperationRecords.Id = id;
            orderOperationRecords.OrderId = orderId;
            orderOperationRecords.StatuId = statuId;
            orderOperationRecords.OperationTime = operationTime;
            orderOperationRecords.OperationByName = operationByName;
            return orderOperationRecords;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Guid _OrderId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                ReportPropertyChanging("OperationByName");
                _OperationByName = StructuralObject.SetValidValue(value, false, "OperationByName");
                ReportPropertyChanged("OperationByName");
            }
        }
        private global::System.String _OperationByName;
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        #endregion
    }
    #endregion
}
