namespace Mellatec.Data.SqlClient {
    
    
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="tmp_purchaseOrdersInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tmp_purchaseOrdersInfo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        private string _CustomerOrderNo;

        private string _ShopName;

        private string _PurchaseOrderNo;

        private System.DateTime _PurchasedOn;

        private long _PurchaseOrderId;

        private long _OrderId;

        private global::System.Nullable<decimal> _ExchangeRate;

        private long _shopId;

        private byte _PurchaseGoodsStatuId;

        private decimal _cn2cnFreightAmount;

        private global::System.Nullable<decimal> _actualPayment;

        private global::System.Nullable<decimal> _PayAmount;

        private global::System.Nullable<int> _PurchaseQuantity;

        private global::System.Nullable<decimal> _PurchaseAmount;
        
        /// <summary>
        /// 创建 "tmp_purchaseOrdersInfo" 类型的新 <see cref="tmp_purchaseOrdersInfo" /> 对象。
        /// </summary>
        /// <param name="customerOrderNo">CustomerOrderNo 属性的初始值。</param>
        /// <param name="shopName">ShopName 属性的初始值。</param>
        /// <param name="purchaseOrderNo">PurchaseOrderNo 属性的初始值。</param>
        /// <param name="purchasedOn">PurchasedOn 属性的初始值。</param>
        /// <param name="purchaseOrderId">PurchaseOrderId 属性的初始值。</param>
        /// <param name="orderId">OrderId 属性的初始值。</param>
        /// <param name="shopId">shopId 属性的初始值。</param>
        /// <param name="purchaseGoodsStatuId">PurchaseGoodsStatuId 属性的初始值。</param>
        /// <param name="cn2cnFreightAmount">cn2cnFreightAmount 属性的初始值。</param>
        public static tmp_purchaseOrdersInfo Createtmp_purchaseOrdersInfo(string customerOrderNo, string shopName, string purchaseOrderNo, global::System.DateTime purchasedOn, long purchaseOrderId, long orderId, long shopId, byte purchaseGoodsStatuId, decimal cn2cnFreightAmount) {
            tmp_purchaseOrdersInfo tmp_purchaseOrdersInfo = new tmp_purchaseOrdersInfo();
            tmp_purchaseOrdersInfo.CustomerOrderNo = customerOrderNo;
            tmp_purchaseOrdersInfo.ShopName = shopName;
            tmp_purchaseOrdersInfo.PurchaseOrderNo = purchaseOrderNo;
            tmp_purchaseOrdersInfo.PurchasedOn = purchasedOn;
            tmp_purchaseOrdersInfo.PurchaseOrderId = purchaseOrderId;
            tmp_purchaseOrdersInfo.OrderId = orderId;
            tmp_purchaseOrdersInfo.shopId = shopId;
            tmp_purchaseOrdersInfo.PurchaseGoodsStatuId = purchaseGoodsStatuId;
            tmp_purchaseOrdersInfo.cn2cnFreightAmount = cn2cnFreightAmount;
            return tmp_purchaseOrdersInfo;
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerOrderNo {
            get {
                return _CustomerOrderNo;
            }
            set {
                if ((_CustomerOrderNo != value)) {
                    this.ReportPropertyChanging("CustomerOrderNo");
                    _CustomerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerOrderNo");
                    this.ReportPropertyChanged("CustomerOrderNo");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShopName {
            get {
                return _ShopName;
            }
            set {
                if ((_ShopName != value)) {
                    this.ReportPropertyChanging("ShopName");
                    _ShopName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ShopName");
                    this.ReportPropertyChanged("ShopName");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PurchaseOrderNo {
            get {
                return _PurchaseOrderNo;
            }
            set {
                if ((_PurchaseOrderNo != value)) {
                    this.ReportPropertyChanging("PurchaseOrderNo");
                    _PurchaseOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PurchaseOrderNo");
                    this.ReportPropertyChanged("PurchaseOrderNo");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PurchasedOn {
            get {
                return _PurchasedOn;
            }
            set {
                if ((_PurchasedOn != value)) {
                    this.ReportPropertyChanging("PurchasedOn");
                    _PurchasedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchasedOn");
                    this.ReportPropertyChanged("PurchasedOn");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long PurchaseOrderId {
            get {
                return _PurchaseOrderId;
            }
            set {
                if ((_PurchaseOrderId != value)) {
                    this.ReportPropertyChanging("PurchaseOrderId");
                    _PurchaseOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseOrderId");
                    this.ReportPropertyChanged("PurchaseOrderId");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long OrderId {
            get {
                return _OrderId;
            }
            set {
                if ((_OrderId != value)) {
                    this.ReportPropertyChanging("OrderId");
                    _OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                    this.ReportPropertyChanged("OrderId");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ExchangeRate {
            get {
                return _ExchangeRate;
            }
            set {
                this.ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExchangeRate");
                this.ReportPropertyChanged("ExchangeRate");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long shopId {
            get {
                return _shopId;
            }
            set {
                if ((_shopId != value)) {
                    this.ReportPropertyChanging("shopId");
                    _shopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "shopId");
                    this.ReportPropertyChanged("shopId");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte PurchaseGoodsStatuId {
            get {
                return _PurchaseGoodsStatuId;
            }
            set {
                if ((_PurchaseGoodsStatuId != value)) {
                    this.ReportPropertyChanging("PurchaseGoodsStatuId");
                    _PurchaseGoodsStatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseGoodsStatuId");
                    this.ReportPropertyChanged("PurchaseGoodsStatuId");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal cn2cnFreightAmount {
            get {
                return _cn2cnFreightAmount;
            }
            set {
                if ((_cn2cnFreightAmount != value)) {
                    this.ReportPropertyChanging("cn2cnFreightAmount");
                    _cn2cnFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "cn2cnFreightAmount");
                    this.ReportPropertyChanged("cn2cnFreightAmount");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> actualPayment {
            get {
                return _actualPayment;
            }
            set {
                this.ReportPropertyChanging("actualPayment");
                _actualPayment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "actualPayment");
                this.ReportPropertyChanged("actualPayment");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PayAmount {
            get {
                return _PayAmount;
            }
            set {
                this.ReportPropertyChanging("PayAmount");
                _PayAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayAmount");
                this.ReportPropertyChanged("PayAmount");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PurchaseQuantity {
            get {
                return _PurchaseQuantity;
            }
            set {
                this.ReportPropertyChanging("PurchaseQuantity");
                _PurchaseQuantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseQuantity");
                this.ReportPropertyChanged("PurchaseQuantity");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PurchaseAmount {
            get {
                return _PurchaseAmount;
            }
            set {
                this.ReportPropertyChanging("PurchaseAmount");
                _PurchaseAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchaseAmount");
                this.ReportPropertyChanged("PurchaseAmount");
            }
        }
    }
}
