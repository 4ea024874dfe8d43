namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// Представление сущности 'ProductSkuItems'.
    /// </summary>
    /// <remarks>
    /// Пожалуйста, не изменяйте этот файл с помощью текстового редактора. Для внесения изменений, пожалуйста, переместите сущность в графическую поверхность конструктора модели и внесите изменения с помощью используемых инструментов.
    /// </remarks>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ProductSkuItems")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ProductSkuItems : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Создание нового объекта ProductSkuItems.
        /// </summary>
        /// <param name="id">Исходное значение свойства Id.</param>
        /// <param name="skuId">Исходное значение свойства SkuId.</param>
        /// <param name="attributeId">Исходное значение свойства AttributeId.</param>
        /// <param name="attributeValueId">Исходное значение свойства AttributeValueId.</param>
        public static ProductSkuItems CreateProductSkuItems(global::System.Guid id, global::System.Int64 skuId, global::System.Guid attributeId, global::System.Guid attributeValueId)
        {
            ProductSkuItems productSkuItems = new ProductSkuItems();
            productSkuItems.ID = id;
            productSkuItems.SkuId = skuId;
            productSkuItems.AttributeId = attributeId;
            productSkuItems.AttributeValueId = attributeValueId;
            return productSkuItems;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// Исходное значение ключа сущности: ID
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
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
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SkuId
        {
            get
            {
                return _SkuId;
            }
            set
            {
                OnSkuIdChanging(value);
                ReportPropertyChanging("SkuId");
                _SkuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SkuId");
                ReportPropertyChanged("SkuId");
                OnSkuIdChanged();
            }
        }
        private global::System.Int64 _SkuId;
        partial void OnSkuIdChanging(global::System.Int64 value);
        partial void OnSkuIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid AttributeId
        {
            get
            {
                return _AttributeId;
            }
            set
            {
                OnAttributeIdChanging(value);
                ReportPropertyChanging("AttributeId");
                _AttributeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AttributeId");
                ReportPropertyChanged("AttributeId");
                OnAttributeIdChanged();
            }
        }
        private global::System.Guid _AttributeId;
        partial void OnAttributeIdChanging(global::System.Guid value);
        partial void OnAttributeIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid AttributeValueId
        {
            get
            {
                return _AttributeValueId;
            }
            set
            {
                OnAttributeValueIdChanging(value);
                ReportPropertyChanging("AttributeValueId");
                _AttributeValueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AttributeValueId");
                ReportPropertyChanged("AttributeValueId");
                OnAttributeValueIdChanged();
            }
        }
        private global::System.Guid _AttributeValueId;
        partial void OnAttributeValueIdChanging(global::System.Guid value);
        partial void OnAttributeValueIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImgUrl
        {
            get
            {
                return _ImgUrl;
            }
            set
            {
                OnImgUrlChanging(value);
                ReportPropertyChanging("ImgUrl");
                _ImgUrl = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ImgUrl");
                ReportPropertyChanged("ImgUrl");
                OnImgUrlChanged();
            }
        }
        private global::System.String _ImgUrl;
        partial void OnImgUrlChanging(global::System.String value);
        partial void OnImgUrlChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                _Sort = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Sort;
        partial void OnSortChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSortChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImageUrlForShopId
        {
            get
            {
                return _ImageUrlForShopId;
            }
            set
            {
                OnImageUrlForShopIdChanging(value);
                ReportPropertyChanging("ImageUrlForShopId");
                _ImageUrlForShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ImageUrlForShopId");
                ReportPropertyChanged("ImageUrlForShopId");
                OnImageUrlForShopIdChanged();
            }
        }
        private global::System.String _ImageUrlForShopId;
        partial void OnImageUrlForShopIdChanging(global::System.String value);
        partial void OnImageUrlForShopIdChanged();
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> creationtime
        {
            get
            {
                return _creationtime;
            }
            set
            {
                OncreationtimeChanging(value);
                ReportPropertyChanging("creationtime");
                _creationtime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "creationtime");
                ReportPropertyChanged("creationtime");
                OncreationtimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _creationtime;
        partial void OncreationtimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OncreationtimeChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductSkuItems_ProductSkus", "ProductSkus")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Pelberex.Shop.Data.SqlClient.ProductSkus ProductSkus
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ProductSkus>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkus").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ProductSkus>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkus").Value = value;
            }
        }

        /// <summary>
        /// Нет метаданных документации.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Pelberex.Shop.Data.SqlClient.ProductSkus> ProductSkusReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ProductSkus>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkus");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.ProductSkus>("PelbeRex_SellersModel.FK_ProductSkuItems_ProductSkus", "ProductSkus", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
