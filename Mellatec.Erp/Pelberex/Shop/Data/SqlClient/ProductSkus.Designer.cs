namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// Представление сущности 'ProductSkus'.
    /// </summary>
    /// <remarks>
    /// Пожалуйста, не изменяйте этот файл с помощью текстового редактора. Для внесения изменений, пожалуйста, переместите сущность в графическую поверхность конструктора модели и внесите изменения с помощью используемых инструментов.
    /// </remarks>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ProductSkus")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ProductSkus : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создание нового объекта ProductSkus.
        /// </summary>
        public static ProductSkus CreateProductSkus(global::System.Int64 id, global::System.Int64 productId, global::System.Decimal price, global::System.DateTime creationTime, global::System.Int32 stockQty, global::System.Boolean isDeleted, global::System.Guid uniqueID)
        {
            ProductSkus productSkus = new ProductSkus();
            productSkus.Id = id;
            productSkus.ProductId = productId;
            productSkus.Price = price;
            productSkus.CreationTime = creationTime;
            productSkus.StockQty = stockQty;
            productSkus.IsDeleted = isDeleted;
            productSkus.UniqueID = uniqueID;
            return productSkus;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// Исходное значение ключа сущности: Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id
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
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ProductId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
                OnProductIdChanged();
            }
        }
        private global::System.Int64 _ProductId;
        partial void OnProductIdChanging(global::System.Int64 value);
        partial void OnProductIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SkuName
        {
            get
            {
                return _SkuName;
            }
            set
            {
                OnSkuNameChanging(value);
                ReportPropertyChanging("SkuName");
                _SkuName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SkuName");
                ReportPropertyChanged("SkuName");
                OnSkuNameChanged();
            }
        }
        private global::System.String _SkuName;
        partial void OnSkuNameChanging(global::System.String value);
        partial void OnSkuNameChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> OriginalPrice
        {
            get
            {
                return _OriginalPrice;
            }
            set
            {
                OnOriginalPriceChanging(value);
                ReportPropertyChanging("OriginalPrice");
                _OriginalPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OriginalPrice");
                ReportPropertyChanged("OriginalPrice");
                OnOriginalPriceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _OriginalPrice;
        partial void OnOriginalPriceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnOriginalPriceChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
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
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
        
        /// <summary>
        /// Нет метаданных документации.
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
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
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
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LastModifierUserId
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
        private global::System.Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 StockQty
        {
            get
            {
                return _StockQty;
            }
            set
            {
                OnStockQtyChanging(value);
                ReportPropertyChanging("StockQty");
                _StockQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockQty");
                ReportPropertyChanged("StockQty");
                OnStockQtyChanged();
            }
        }
        private global::System.Int32 _StockQty;
        partial void OnStockQtyChanging(global::System.Int32 value);
        partial void OnStockQtyChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _IsDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _DeleterUserId;
        partial void OnDeleterUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnDeleterUserIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> StockQtySetDatily
        {
            get
            {
                return _StockQtySetDatily;
            }
            set
            {
                OnStockQtySetDatilyChanging(value);
                ReportPropertyChanging("StockQtySetDatily");
                _StockQtySetDatily = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockQtySetDatily");
                ReportPropertyChanged("StockQtySetDatily");
                OnStockQtySetDatilyChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _StockQtySetDatily;
        partial void OnStockQtySetDatilyChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnStockQtySetDatilyChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                OnUniqueIDChanging(value);
                ReportPropertyChanging("UniqueID");
                _UniqueID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueID");
                ReportPropertyChanged("UniqueID");
                OnUniqueIDChanged();
            }
        }
        private global::System.Guid _UniqueID;
        partial void OnUniqueIDChanging(global::System.Guid value);
        partial void OnUniqueIDChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SkuLength
        {
            get
            {
                return _SkuLength;
            }
            set
            {
                OnSkuLengthChanging(value);
                ReportPropertyChanging("SkuLength");
                _SkuLength = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SkuLength");
                ReportPropertyChanged("SkuLength");
                OnSkuLengthChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SkuLength;
        partial void OnSkuLengthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSkuLengthChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SkuWidth
        {
            get
            {
                return _SkuWidth;
            }
            set
            {
                OnSkuWidthChanging(value);
                ReportPropertyChanging("SkuWidth");
                _SkuWidth = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SkuWidth");
                ReportPropertyChanged("SkuWidth");
                OnSkuWidthChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SkuWidth;
        partial void OnSkuWidthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSkuWidthChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SkuHeight
        {
            get
            {
                return _SkuHeight;
            }
            set
            {
                OnSkuHeightChanging(value);
                ReportPropertyChanging("SkuHeight");
                _SkuHeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SkuHeight");
                ReportPropertyChanged("SkuHeight");
                OnSkuHeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SkuHeight;
        partial void OnSkuHeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSkuHeightChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SkuWeight
        {
            get
            {
                return _SkuWeight;
            }
            set
            {
                OnSkuWeightChanging(value);
                ReportPropertyChanging("SkuWeight");
                _SkuWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SkuWeight");
                ReportPropertyChanged("SkuWeight");
                OnSkuWeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _SkuWeight;
        partial void OnSkuWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSkuWeightChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> InitialPurchaseQuantity
        {
            get
            {
                return _InitialPurchaseQuantity;
            }
            set
            {
                OnInitialPurchaseQuantityChanging(value);
                ReportPropertyChanging("InitialPurchaseQuantity");
                _InitialPurchaseQuantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InitialPurchaseQuantity");
                ReportPropertyChanged("InitialPurchaseQuantity");
                OnInitialPurchaseQuantityChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _InitialPurchaseQuantity;
        partial void OnInitialPurchaseQuantityChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnInitialPurchaseQuantityChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductSkuItems_ProductSkus", "ProductSkuItems")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Pelberex.Shop.Data.SqlClient.ProductSkuItems> ProductSkuItems
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Pelberex.Shop.Data.SqlClient.ProductSkuItems>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkuItems");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Pelberex.Shop.Data.SqlClient.ProductSkuItems>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkuItems", value);
                }
            }
        }
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductSkus_Products", "Products")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Pelberex.Shop.Data.SqlClient.Products Products
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_ProductSkus_Products", "Products").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_ProductSkus_Products", "Products").Value = value;
            }
        }

        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Pelberex.Shop.Data.SqlClient.Products> ProductsReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_ProductSkus_Products", "Products");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_ProductSkus_Products", "Products", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
