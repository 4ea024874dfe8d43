/*
 * Maps one product image row to an Entity Framework ObjectContext entity. CreateProductImg fills
 * the non-nullable columns. Each scalar property wraps a private field and reports every write to
 * the context's change tracking before and after it is stored. Products and ProductsReference
 * reach the owning product through the RelationshipManager by the FK_ProductImg_Products
 * association, whose other end is Products.ProductImg. Data-contract attributes let an image and
 * its related product go through DataContractSerializer together.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data-contract serializer write a shared object once and refer
    /// back to it afterwards, which the image to product to image cycle through the navigation
    /// properties needs in order to serialize without looping.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ProductImg")]
    public class ProductImg : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with every column the model marks non-nullable, while
        /// ThumbnailUrl and ImageUrlForShopId stay null. Values go through the setters, so a null
        /// imageUrl throws a ConstraintException here. The result must be added or attached to a
        /// context before it can be saved.
        /// </summary>
        public static ProductImg CreateProductImg(System.Guid id, long productId, string imageUrl, int sort, bool isMain, System.DateTime creationTime)
        {
            ProductImg productImg = new ProductImg();
            productImg.ID = id;
            productImg.ProductId = productId;
            productImg.ImageUrl = imageUrl;
            productImg.Sort = sort;
            productImg.IsMain = isMain;
            productImg.CreationTime = creationTime;
            return productImg;
        }
        
        /// <summary>
        /// Entity key; the equality guard means assigning the current Guid raises no change events,
        /// and only a different value reaches ReportPropertyChanging, which Entity Framework
        /// rejects for a key of an entity a context already tracks.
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
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// Int64, the same type as Products.Id.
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
                // Changing is reported before the field is written and Changed after it, so the
                // tracker can capture the old value first; unlike ID there is no equality check,
                // so even an unchanged value raises both notifications.
                this.ReportPropertyChanging("ProductId");
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }
        private global::System.Int64 _ProductId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                this.ReportPropertyChanging("ImageUrl");
                // Passing false marks the column non-nullable, so SetValidValue throws on null and
                // the field keeps its previous value.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                this.ReportPropertyChanged("ImageUrl");
            }
        }
        private global::System.String _ImageUrl;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThumbnailUrl
        {
            get
            {
                return _ThumbnailUrl;
            }
            set
            {
                this.ReportPropertyChanging("ThumbnailUrl");
                // Passing true lets null through, so an image may have no thumbnail URL.
                _ThumbnailUrl = StructuralObject.SetValidValue(value, true, "ThumbnailUrl");
                this.ReportPropertyChanged("ThumbnailUrl");
            }
        }
        private global::System.String _ThumbnailUrl;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                this.ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                this.ReportPropertyChanged("Sort");
            }
        }
        private global::System.Int32 _Sort;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsMain
        {
            get
            {
                return _IsMain;
            }
            set
            {
                this.ReportPropertyChanging("IsMain");
                _IsMain = StructuralObject.SetValidValue(value, "IsMain");
                this.ReportPropertyChanged("IsMain");
            }
        }
        private global::System.Boolean _IsMain;
        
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
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImageUrlForShopId
        {
            get
            {
                return _ImageUrlForShopId;
            }
            set
            {
                this.ReportPropertyChanging("ImageUrlForShopId");
                _ImageUrlForShopId = StructuralObject.SetValidValue(value, true, "ImageUrlForShopId");
                this.ReportPropertyChanged("ImageUrlForShopId");
            }
        }
        private global::System.String _ImageUrlForShopId;

        /// <summary>
        /// The getter looks the reference up by association name and role on each call and returns
        /// its Value, which is null until the product is loaded, attached or assigned; assigning
        /// null removes the link to the product.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductImg_Products", "Products")]
        public Products Products
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products>("PelbeRex_SellersModel.FK_ProductImg_Products", "Products").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products>("PelbeRex_SellersModel.FK_ProductImg_Products", "Products").Value = value;
            }
        }
        /// <summary>
        /// A null assignment is ignored, so the link cannot be cleared through this property, only
        /// through Products; a non-null value goes to InitializeRelatedReference, which the
        /// data-contract deserializer reaches because the property is a DataMember.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Products> ProductsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Products>("PelbeRex_SellersModel.FK_ProductImg_Products", "Products");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Products>("PelbeRex_SellersModel.FK_ProductImg_Products", "Products", value);
                }
            }
        }
    }
}
