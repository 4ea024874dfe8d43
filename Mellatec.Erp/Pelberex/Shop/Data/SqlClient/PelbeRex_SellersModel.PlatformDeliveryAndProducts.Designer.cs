using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PlatformDeliveryFeesForRideToShop")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformDeliveryFeesForRideToShop : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PlatformDeliveryFeesForRideToShop object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="platformDeliveryFeesForRideId">Initial value of the PlatformDeliveryFeesForRideId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static PlatformDeliveryFeesForRideToShop CreatePlatformDeliveryFeesForRideToShop(global::System.Guid id, global::System.Guid platformDeliveryFeesForRideId, global::System.Int64 shopId, global::System.DateTime creationTime)
        {
            PlatformDeliveryFeesForRideToShop platformDeliveryFeesForRideToShop = new PlatformDeliveryFeesForRideToShop();
            platformDeliveryFeesForRideToShop.Id = id;
            platformDeliveryFeesForRideToShop.PlatformDeliveryFeesForRideId = platformDeliveryFeesForRideId;
            platformDeliveryFeesForRideToShop.ShopId = shopId;
            platformDeliveryFeesForRideToShop.CreationTime = creationTime;
            return platformDeliveryFeesForRideToShop;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PlatformDeliveryFeesForRideId
        {
            get
            {
                return _PlatformDeliveryFeesForRideId;
            }
            set
            {
                OnPlatformDeliveryFeesForRideIdChanging(value);
                ReportPropertyChanging("PlatformDeliveryFeesForRideId");
                _PlatformDeliveryFeesForRideId = StructuralObject.SetValidValue(value, "PlatformDeliveryFeesForRideId");
                ReportPropertyChanged("PlatformDeliveryFeesForRideId");
                OnPlatformDeliveryFeesForRideIdChanged();
            }
        }
        private global::System.Guid _PlatformDeliveryFeesForRideId;
        partial void OnPlatformDeliveryFeesForRideIdChanging(global::System.Guid value);
        partial void OnPlatformDeliveryFeesForRideIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PlatformDeliveryFeeToShop")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformDeliveryFeeToShop : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PlatformDeliveryFeeToShop object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="platformDistributionSiteId">Initial value of the PlatformDistributionSiteId property.</param>
        public static PlatformDeliveryFeeToShop CreatePlatformDeliveryFeeToShop(global::System.Guid id, global::System.Decimal price, global::System.DateTime creationTime, global::System.Guid platformDistributionSiteId)
        {
            PlatformDeliveryFeeToShop platformDeliveryFeeToShop = new PlatformDeliveryFeeToShop();
            platformDeliveryFeeToShop.Id = id;
            platformDeliveryFeeToShop.Price = price;
            platformDeliveryFeeToShop.CreationTime = creationTime;
            platformDeliveryFeeToShop.PlatformDistributionSiteId = platformDistributionSiteId;
            return platformDeliveryFeeToShop;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> StartDistance
        {
            get
            {
                return _StartDistance;
            }
            set
            {
                OnStartDistanceChanging(value);
                ReportPropertyChanging("StartDistance");
                _StartDistance = StructuralObject.SetValidValue(value, "StartDistance");
                ReportPropertyChanged("StartDistance");
                OnStartDistanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _StartDistance;
        partial void OnStartDistanceChanging(Nullable<global::System.Decimal> value);
        partial void OnStartDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EndDistance
        {
            get
            {
                return _EndDistance;
            }
            set
            {
                OnEndDistanceChanging(value);
                ReportPropertyChanging("EndDistance");
                _EndDistance = StructuralObject.SetValidValue(value, "EndDistance");
                ReportPropertyChanged("EndDistance");
                OnEndDistanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _EndDistance;
        partial void OnEndDistanceChanging(Nullable<global::System.Decimal> value);
        partial void OnEndDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PlatformDistributionSiteId
        {
            get
            {
                return _PlatformDistributionSiteId;
            }
            set
            {
                OnPlatformDistributionSiteIdChanging(value);
                ReportPropertyChanging("PlatformDistributionSiteId");
                _PlatformDistributionSiteId = StructuralObject.SetValidValue(value, "PlatformDistributionSiteId");
                ReportPropertyChanged("PlatformDistributionSiteId");
                OnPlatformDistributionSiteIdChanged();
            }
        }
        private global::System.Guid _PlatformDistributionSiteId;
        partial void OnPlatformDistributionSiteIdChanging(global::System.Guid value);
        partial void OnPlatformDistributionSiteIdChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PlatformDistributionSite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformDistributionSite : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PlatformDistributionSite object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="cityId">Initial value of the CityId property.</param>
        /// <param name="lat">Initial value of the Lat property.</param>
        /// <param name="lng">Initial value of the Lng property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static PlatformDistributionSite CreatePlatformDistributionSite(global::System.Guid id, global::System.Int64 cityId, global::System.Decimal lat, global::System.Decimal lng, global::System.DateTime creationTime)
        {
            PlatformDistributionSite platformDistributionSite = new PlatformDistributionSite();
            platformDistributionSite.Id = id;
            platformDistributionSite.CityId = cityId;
            platformDistributionSite.Lat = lat;
            platformDistributionSite.Lng = lng;
            platformDistributionSite.CreationTime = creationTime;
            return platformDistributionSite;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SiteName
        {
            get
            {
                return _SiteName;
            }
            set
            {
                OnSiteNameChanging(value);
                ReportPropertyChanging("SiteName");
                _SiteName = StructuralObject.SetValidValue(value, true, "SiteName");
                ReportPropertyChanged("SiteName");
                OnSiteNameChanged();
            }
        }
        private global::System.String _SiteName;
        partial void OnSiteNameChanging(global::System.String value);
        partial void OnSiteNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CityId
        {
            get
            {
                return _CityId;
            }
            set
            {
                OnCityIdChanging(value);
                ReportPropertyChanging("CityId");
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
                OnCityIdChanged();
            }
        }
        private global::System.Int64 _CityId;
        partial void OnCityIdChanging(global::System.Int64 value);
        partial void OnCityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DistrictId;
        partial void OnDistrictIdChanging(Nullable<global::System.Int64> value);
        partial void OnDistrictIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Address
        {
            get
            {
                return _Address;
            }
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private Nullable<global::System.Int64> _Address;
        partial void OnAddressChanging(Nullable<global::System.Int64> value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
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
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Lat
        {
            get
            {
                return _Lat;
            }
            set
            {
                OnLatChanging(value);
                ReportPropertyChanging("Lat");
                _Lat = StructuralObject.SetValidValue(value, "Lat");
                ReportPropertyChanged("Lat");
                OnLatChanged();
            }
        }
        private global::System.Decimal _Lat;
        partial void OnLatChanging(global::System.Decimal value);
        partial void OnLatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Lng
        {
            get
            {
                return _Lng;
            }
            set
            {
                OnLngChanging(value);
                ReportPropertyChanging("Lng");
                _Lng = StructuralObject.SetValidValue(value, "Lng");
                ReportPropertyChanged("Lng");
                OnLngChanged();
            }
        }
        private global::System.Decimal _Lng;
        partial void OnLngChanging(global::System.Decimal value);
        partial void OnLngChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ProductComments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProductComments : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProductComments object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="commentDesc">Initial value of the CommentDesc property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="commenter">Initial value of the Commenter property.</param>
        public static ProductComments CreateProductComments(global::System.Guid id, global::System.Guid orderItemId, global::System.Int64 productId, global::System.Int64 shopId, global::System.Int64 customerId, global::System.String commentDesc, global::System.DateTime creationTime, global::System.String commenter)
        {
            ProductComments productComments = new ProductComments();
            productComments.Id = id;
            productComments.OrderItemId = orderItemId;
            productComments.ProductId = productId;
            productComments.ShopId = shopId;
            productComments.CustomerId = customerId;
            productComments.CommentDesc = commentDesc;
            productComments.CreationTime = creationTime;
            productComments.Commenter = commenter;
            return productComments;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ReplyId
        {
            get
            {
                return _ReplyId;
            }
            set
            {
                OnReplyIdChanging(value);
                ReportPropertyChanging("ReplyId");
                _ReplyId = StructuralObject.SetValidValue(value, "ReplyId");
                ReportPropertyChanged("ReplyId");
                OnReplyIdChanged();
            }
        }
        private Nullable<global::System.Guid> _ReplyId;
        partial void OnReplyIdChanging(Nullable<global::System.Guid> value);
        partial void OnReplyIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid OrderItemId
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
        private global::System.Guid _OrderItemId;
        partial void OnOrderItemIdChanging(global::System.Guid value);
        partial void OnOrderItemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                OnProductIdChanging(value);
                ReportPropertyChanging("ProductId");
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
                OnProductIdChanged();
            }
        }
        private global::System.Int64 _ProductId;
        partial void OnProductIdChanging(global::System.Int64 value);
        partial void OnProductIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CommentDesc
        {
            get
            {
                return _CommentDesc;
            }
            set
            {
                OnCommentDescChanging(value);
                ReportPropertyChanging("CommentDesc");
                _CommentDesc = StructuralObject.SetValidValue(value, false, "CommentDesc");
                ReportPropertyChanged("CommentDesc");
                OnCommentDescChanged();
            }
        }
        private global::System.String _CommentDesc;
        partial void OnCommentDescChanging(global::System.String value);
        partial void OnCommentDescChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CommentRating
        {
            get
            {
                return _CommentRating;
            }
            set
            {
                OnCommentRatingChanging(value);
                ReportPropertyChanging("CommentRating");
                _CommentRating = StructuralObject.SetValidValue(value, "CommentRating");
                ReportPropertyChanged("CommentRating");
                OnCommentRatingChanged();
            }
        }
        private Nullable<global::System.Int32> _CommentRating;
        partial void OnCommentRatingChanging(Nullable<global::System.Int32> value);
        partial void OnCommentRatingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Commenter
        {
            get
            {
                return _Commenter;
            }
            set
            {
                OnCommenterChanging(value);
                ReportPropertyChanging("Commenter");
                _Commenter = StructuralObject.SetValidValue(value, false, "Commenter");
                ReportPropertyChanged("Commenter");
                OnCommenterChanged();
            }
        }
        private global::System.String _Commenter;
        partial void OnCommenterChanging(global::System.String value);
        partial void OnCommenterChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopCommentRating_ProductComments", "ShopCommentRating")]
        public EntityCollection<ShopCommentRating> ShopCommentRating
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopCommentRating>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ShopCommentRating");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopCommentRating>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ShopCommentRating", value);
                }
            }
        }

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ProductExtends")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProductExtends : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProductExtends object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ProductExtends CreateProductExtends(global::System.Guid id, global::System.Int64 productId, global::System.DateTime creationTime)
        {
            ProductExtends productExtends = new ProductExtends();
            productExtends.Id = id;
            productExtends.ProductId = productId;
            productExtends.CreationTime = creationTime;
            return productExtends;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                OnProductIdChanging(value);
                ReportPropertyChanging("ProductId");
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
                OnProductIdChanged();
            }
        }
        private global::System.Int64 _ProductId;
        partial void OnProductIdChanging(global::System.Int64 value);
        partial void OnProductIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FeeTypeId
        {
            get
            {
                return _FeeTypeId;
            }
            set
            {
                OnFeeTypeIdChanging(value);
                ReportPropertyChanging("FeeTypeId");
                _FeeTypeId = StructuralObject.SetValidValue(value, "FeeTypeId");
                ReportPropertyChanged("FeeTypeId");
                OnFeeTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _FeeTypeId;
        partial void OnFeeTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnFeeTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

        #endregion

    
    }

    #endregion

    
}
