using System;

namespace Mellatec.Data.Marketing.SqlClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponFullReductionladder")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MarketingCouponFullReductionladder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MarketingCouponFullReductionladder object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="marketingCouponTemplateId">Initial value of the MarketingCouponTemplateId property.</param>
        /// <param name="minDiscountAmount">Initial value of the MinDiscountAmount property.</param>
        /// <param name="discountAmount">Initial value of the DiscountAmount property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static MarketingCouponFullReductionladder CreateMarketingCouponFullReductionladder(global::System.Guid id, global::System.Guid marketingCouponTemplateId, decimal minDiscountAmount, decimal discountAmount, global::System.DateTime creationTime)
        {
            MarketingCouponFullReductionladder marketingCouponFullReductionladder = new MarketingCouponFullReductionladder();
            marketingCouponFullReductionladder.Id = id;
            marketingCouponFullReductionladder.MarketingCouponTemplateId = marketingCouponTemplateId;
            marketingCouponFullReductionladder.MinDiscountAmount = minDiscountAmount;
            marketingCouponFullReductionladder.DiscountAmount = discountAmount;
            marketingCouponFullReductionladder.CreationTime = creationTime;
            return marketingCouponFullReductionladder;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid MarketingCouponTemplateId
        {
            get
            {
                return _MarketingCouponTemplateId;
            }
            set
            {
                OnMarketingCouponTemplateIdChanging(value);
                ReportPropertyChanging("MarketingCouponTemplateId");
                _MarketingCouponTemplateId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MarketingCouponTemplateId");
                ReportPropertyChanged("MarketingCouponTemplateId");
                OnMarketingCouponTemplateIdChanged();
            }
        }
        private global::System.Guid _MarketingCouponTemplateId;
        partial void OnMarketingCouponTemplateIdChanging(global::System.Guid value);
        partial void OnMarketingCouponTemplateIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinDiscountAmount
        {
            get
            {
                return _MinDiscountAmount;
            }
            set
            {
                OnMinDiscountAmountChanging(value);
                ReportPropertyChanging("MinDiscountAmount");
                _MinDiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MinDiscountAmount");
                ReportPropertyChanged("MinDiscountAmount");
                OnMinDiscountAmountChanged();
            }
        }
        private decimal _MinDiscountAmount;
        partial void OnMinDiscountAmountChanging(decimal value);
        partial void OnMinDiscountAmountChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private decimal _DiscountAmount;
        partial void OnDiscountAmountChanging(decimal value);
        partial void OnDiscountAmountChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<long> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<long> value);
        partial void OnCreatorUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<long> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<long> value);
        partial void OnLastModifierUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponsProducts")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MarketingCouponsProducts : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MarketingCouponsProducts object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="marketingCouponTemplateId">Initial value of the MarketingCouponTemplateId property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="creatorUserId">Initial value of the CreatorUserId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static MarketingCouponsProducts CreateMarketingCouponsProducts(global::System.Guid id, global::System.Guid marketingCouponTemplateId, long productId, long creatorUserId, global::System.DateTime creationTime)
        {
            MarketingCouponsProducts marketingCouponsProducts = new MarketingCouponsProducts();
            marketingCouponsProducts.Id = id;
            marketingCouponsProducts.MarketingCouponTemplateId = marketingCouponTemplateId;
            marketingCouponsProducts.ProductId = productId;
            marketingCouponsProducts.CreatorUserId = creatorUserId;
            marketingCouponsProducts.CreationTime = creationTime;
            return marketingCouponsProducts;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid MarketingCouponTemplateId
        {
            get
            {
                return _MarketingCouponTemplateId;
            }
            set
            {
                OnMarketingCouponTemplateIdChanging(value);
                ReportPropertyChanging("MarketingCouponTemplateId");
                _MarketingCouponTemplateId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MarketingCouponTemplateId");
                ReportPropertyChanged("MarketingCouponTemplateId");
                OnMarketingCouponTemplateIdChanged();
            }
        }
        private global::System.Guid _MarketingCouponTemplateId;
        partial void OnMarketingCouponTemplateIdChanging(global::System.Guid value);
        partial void OnMarketingCouponTemplateIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> MarketingCouponsShopsId
        {
            get
            {
                return _MarketingCouponsShopsId;
            }
            set
            {
                OnMarketingCouponsShopsIdChanging(value);
                ReportPropertyChanging("MarketingCouponsShopsId");
                _MarketingCouponsShopsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MarketingCouponsShopsId");
                ReportPropertyChanged("MarketingCouponsShopsId");
                OnMarketingCouponsShopsIdChanged();
            }
        }
        private Nullable<global::System.Guid> _MarketingCouponsShopsId;
        partial void OnMarketingCouponsShopsIdChanging(Nullable<global::System.Guid> value);
        partial void OnMarketingCouponsShopsIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                OnProductIdChanging(value);
                ReportPropertyChanging("ProductId");
                _ProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
                OnProductIdChanged();
            }
        }
        private long _ProductId;
        partial void OnProductIdChanging(long value);
        partial void OnProductIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ProductSkuId
        {
            get
            {
                return _ProductSkuId;
            }
            set
            {
                OnProductSkuIdChanging(value);
                ReportPropertyChanging("ProductSkuId");
                _ProductSkuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductSkuId");
                ReportPropertyChanged("ProductSkuId");
                OnProductSkuIdChanged();
            }
        }
        private Nullable<long> _ProductSkuId;
        partial void OnProductSkuIdChanging(Nullable<long> value);
        partial void OnProductSkuIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ProductStock
        {
            get
            {
                return _ProductStock;
            }
            set
            {
                OnProductStockChanging(value);
                ReportPropertyChanging("ProductStock");
                _ProductStock = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductStock");
                ReportPropertyChanged("ProductStock");
                OnProductStockChanged();
            }
        }
        private Nullable<int> _ProductStock;
        partial void OnProductStockChanging(Nullable<int> value);
        partial void OnProductStockChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> DiscountPrice
        {
            get
            {
                return _DiscountPrice;
            }
            set
            {
                OnDiscountPriceChanging(value);
                ReportPropertyChanging("DiscountPrice");
                _DiscountPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountPrice");
                ReportPropertyChanged("DiscountPrice");
                OnDiscountPriceChanged();
            }
        }
        private Nullable<decimal> _DiscountPrice;
        partial void OnDiscountPriceChanging(Nullable<decimal> value);
        partial void OnDiscountPriceChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> ProductState
        {
            get
            {
                return _ProductState;
            }
            set
            {
                OnProductStateChanging(value);
                ReportPropertyChanging("ProductState");
                _ProductState = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductState");
                ReportPropertyChanged("ProductState");
                OnProductStateChanged();
            }
        }
        private Nullable<byte> _ProductState;
        partial void OnProductStateChanging(Nullable<byte> value);
        partial void OnProductStateChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private long _CreatorUserId;
        partial void OnCreatorUserIdChanging(long value);
        partial void OnCreatorUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<long> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<long> value);
        partial void OnLastModifierUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private Nullable<long> _ShopId;
        partial void OnShopIdChanging(Nullable<long> value);
        partial void OnShopIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Delor
        {
            get
            {
                return _Delor;
            }
            set
            {
                OnDelorChanging(value);
                ReportPropertyChanging("Delor");
                _Delor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Delor");
                ReportPropertyChanged("Delor");
                OnDelorChanged();
            }
        }
        private Nullable<int> _Delor;
        partial void OnDelorChanging(Nullable<int> value);
        partial void OnDelorChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingCouponsShops")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MarketingCouponsShops : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MarketingCouponsShops object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="marketingCouponTemplateId">Initial value of the MarketingCouponTemplateId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="productAllOr">Initial value of the ProductAllOr property.</param>
        /// <param name="creatorUserId">Initial value of the CreatorUserId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static MarketingCouponsShops CreateMarketingCouponsShops(global::System.Guid id, global::System.Guid marketingCouponTemplateId, long shopId, byte productAllOr, long creatorUserId, global::System.DateTime creationTime)
        {
            MarketingCouponsShops marketingCouponsShops = new MarketingCouponsShops();
            marketingCouponsShops.Id = id;
            marketingCouponsShops.MarketingCouponTemplateId = marketingCouponTemplateId;
            marketingCouponsShops.ShopId = shopId;
            marketingCouponsShops.ProductAllOr = productAllOr;
            marketingCouponsShops.CreatorUserId = creatorUserId;
            marketingCouponsShops.CreationTime = creationTime;
            return marketingCouponsShops;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid MarketingCouponTemplateId
        {
            get
            {
                return _MarketingCouponTemplateId;
            }
            set
            {
                OnMarketingCouponTemplateIdChanging(value);
                ReportPropertyChanging("MarketingCouponTemplateId");
                _MarketingCouponTemplateId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MarketingCouponTemplateId");
                ReportPropertyChanged("MarketingCouponTemplateId");
                OnMarketingCouponTemplateIdChanged();
            }
        }
        private global::System.Guid _MarketingCouponTemplateId;
        partial void OnMarketingCouponTemplateIdChanging(global::System.Guid value);
        partial void OnMarketingCouponTemplateIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private long _ShopId;
        partial void OnShopIdChanging(long value);
        partial void OnShopIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ProductAllOr
        {
            get
            {
                return _ProductAllOr;
            }
            set
            {
                OnProductAllOrChanging(value);
                ReportPropertyChanging("ProductAllOr");
                _ProductAllOr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductAllOr");
                ReportPropertyChanged("ProductAllOr");
                OnProductAllOrChanged();
            }
        }
        private byte _ProductAllOr;
        partial void OnProductAllOrChanging(byte value);
        partial void OnProductAllOrChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private long _CreatorUserId;
        partial void OnCreatorUserIdChanging(long value);
        partial void OnCreatorUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<long> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<long> value);
        partial void OnLastModifierUserIdChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Delor
        {
            get
            {
                return _Delor;
            }
            set
            {
                OnDelorChanging(value);
                ReportPropertyChanging("Delor");
                _Delor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Delor");
                ReportPropertyChanged("Delor");
                OnDelorChanged();
            }
        }
        private Nullable<int> _Delor;
        partial void OnDelorChanging(Nullable<int> value);
        partial void OnDelorChanged();

        #endregion

    }

    #endregion
    
}
