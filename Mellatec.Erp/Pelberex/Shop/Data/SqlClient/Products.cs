/*
 * Maps one product row to an Entity Framework ObjectContext entity that owns images, SKUs,
 * localizations, specs and promotion rule details. CreateProducts fills the nine non-nullable
 * columns, and every other scalar stays null until set. Each scalar setter reports changing,
 * validates through StructuralObject.SetValidValue and reports changed, so the context's tracker
 * sees the edit. The five collection properties fetch their EntityCollection from the
 * RelationshipManager by association name and role, and the FK_ProductImg_Products name matches
 * the one ProductImg.Products uses from the other end.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Products")]
    public class Products : EntityObject
    {
        /// <summary>
        /// Only required values are set here. Id is the entity key and UniqueID is a separate
        /// non-nullable Guid; both come from the caller, and nothing here generates either. The
        /// returned product is detached, its child collections are empty, and it must be added to a
        /// context before SaveChanges writes it.
        /// </summary>
        public static Products CreateProducts(long id, long categoryId, long shopId, byte saleStatusId, bool hasSKU, byte stockCountTypeId, System.DateTime creationTime, bool isNeedSolr, System.Guid uniqueID)
        {
            Products products = new Products();
            products.Id = id;
            products.CategoryId = categoryId;
            products.ShopId = shopId;
            products.SaleStatusId = saleStatusId;
            products.HasSKU = hasSKU;
            products.StockCountTypeId = stockCountTypeId;
            products.CreationTime = creationTime;
            products.IsNeedSolr = isNeedSolr;
            products.UniqueID = uniqueID;
            return products;
        }
        
        /// <summary>
        /// Entity key; the equality guard makes reassigning the same Int64 a no-op, and any other
        /// value is reported as a change to the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
        
        /// <summary>
        /// No equality guard here, so every assignment, even of the current value, raises both
        /// notifications; the setter accepts 0 or any other Int64.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                this.ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                this.ReportPropertyChanged("CategoryId");
            }
        }
        private global::System.Int64 _CategoryId;
        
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
                this.ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;
        
        /// <summary>
        /// Passing true as isNullable makes SetValidValue accept null. ProductNameCN and
        /// ProductNameEN follow the same rule and are independent columns; nothing in this class
        /// copies one name into another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                this.ReportPropertyChanging("ProductName");
                _ProductName = StructuralObject.SetValidValue(value, true, "ProductName");
                this.ReportPropertyChanged("ProductName");
            }
        }
        private global::System.String _ProductName;
        
        /// <summary>
        /// The setter checks only for null, not length, so the string is stored without trimming or
        /// bounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit; a caller holding an int must cast, and an
        /// unchecked (byte)300 silently becomes 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SaleStatusId
        {
            get
            {
                return _SaleStatusId;
            }
            set
            {
                this.ReportPropertyChanging("SaleStatusId");
                _SaleStatusId = StructuralObject.SetValidValue(value, "SaleStatusId");
                this.ReportPropertyChanged("SaleStatusId");
            }
        }
        private global::System.Byte _SaleStatusId;
        
        /// <summary>
        /// Nullable Guid: null and Guid.Empty are different values here, and SetValidValue passes
        /// either through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FreightId
        {
            get
            {
                return _FreightId;
            }
            set
            {
                this.ReportPropertyChanging("FreightId");
                _FreightId = StructuralObject.SetValidValue(value, "FreightId");
                this.ReportPropertyChanged("FreightId");
            }
        }
        private Nullable<global::System.Guid> _FreightId;
        
        /// <summary>
        /// Required flag set by CreateProducts; nothing in this class ties it to the ProductSkus
        /// collection, so setting it adds or removes no SKU rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasSKU
        {
            get
            {
                return _HasSKU;
            }
            set
            {
                this.ReportPropertyChanging("HasSKU");
                _HasSKU = StructuralObject.SetValidValue(value, "HasSKU");
                this.ReportPropertyChanged("HasSKU");
            }
        }
        private global::System.Boolean _HasSKU;
        
        /// <summary>
        /// Nullable decimal: null means no price is stored, which differs from 0m, and reading
        /// Price.Value while it is null throws InvalidOperationException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                this.ReportPropertyChanged("Price");
            }
        }
        private Nullable<global::System.Decimal> _Price;
        
        /// <summary>
        /// No range check in the setter, so a negative count is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StockQty
        {
            get
            {
                return _StockQty;
            }
            set
            {
                this.ReportPropertyChanging("StockQty");
                _StockQty = StructuralObject.SetValidValue(value, "StockQty");
                this.ReportPropertyChanged("StockQty");
            }
        }
        private Nullable<global::System.Int32> _StockQty;
        
        /// <summary>
        /// Also a required byte; CreateProducts takes it as a byte parameter, so a constant
        /// argument of 5 converts implicitly, while 256 does not compile.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StockCountTypeId
        {
            get
            {
                return _StockCountTypeId;
            }
            set
            {
                this.ReportPropertyChanging("StockCountTypeId");
                _StockCountTypeId = StructuralObject.SetValidValue(value, "StockCountTypeId");
                this.ReportPropertyChanged("StockCountTypeId");
            }
        }
        private global::System.Byte _StockCountTypeId;
        
        /// <summary>
        /// Nullable, unlike CreationTime, so a row can keep null here; the setter stores whatever
        /// DateTime it is given, without stamping the current time or converting its kind.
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
                this.ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        
        /// <summary>
        /// Non-nullable: if never assigned, the field stays default(DateTime), the minimum DateTime
        /// value, and that value is what gets saved.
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
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        
        /// <summary>
        /// Null is accepted and kept, so a row can carry a creation time with no creator id; the
        /// same holds for LastModifierUserId and its time.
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
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        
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
                this.ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                this.ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        
        /// <summary>
        /// Required bool fixed by CreateProducts; like the other scalar setters it has no equality
        /// guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedSolr
        {
            get
            {
                return _IsNeedSolr;
            }
            set
            {
                this.ReportPropertyChanging("IsNeedSolr");
                _IsNeedSolr = StructuralObject.SetValidValue(value, "IsNeedSolr");
                this.ReportPropertyChanged("IsNeedSolr");
            }
        }
        private global::System.Boolean _IsNeedSolr;
        
        /// <summary>
        /// Nullable Int32 with no link in this class to StockQty; writing one leaves the other
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StockQtySetDatily
        {
            get
            {
                return _StockQtySetDatily;
            }
            set
            {
                this.ReportPropertyChanging("StockQtySetDatily");
                _StockQtySetDatily = StructuralObject.SetValidValue(value, "StockQtySetDatily");
                this.ReportPropertyChanged("StockQtySetDatily");
            }
        }
        private Nullable<global::System.Int32> _StockQtySetDatily;
        
        /// <summary>
        /// Typed as int?, not bool, so the setter stores any integer or null unchanged, and no
        /// mapping to true or false happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Islocking
        {
            get
            {
                return _Islocking;
            }
            set
            {
                this.ReportPropertyChanging("Islocking");
                _Islocking = StructuralObject.SetValidValue(value, "Islocking");
                this.ReportPropertyChanged("Islocking");
            }
        }
        private Nullable<global::System.Int32> _Islocking;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProUnit
        {
            get
            {
                return _ProUnit;
            }
            set
            {
                this.ReportPropertyChanging("ProUnit");
                _ProUnit = StructuralObject.SetValidValue(value, "ProUnit");
                this.ReportPropertyChanged("ProUnit");
            }
        }
        private Nullable<global::System.Int32> _ProUnit;
        
        /// <summary>
        /// A bool? has three states; code that tests it with == true treats null the same as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAdvancePurchase
        {
            get
            {
                return _IsAdvancePurchase;
            }
            set
            {
                this.ReportPropertyChanging("IsAdvancePurchase");
                _IsAdvancePurchase = StructuralObject.SetValidValue(value, "IsAdvancePurchase");
                this.ReportPropertyChanged("IsAdvancePurchase");
            }
        }
        private Nullable<global::System.Boolean> _IsAdvancePurchase;
        
        /// <summary>
        /// No range check, so 0 or a negative count is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DeliveryDay
        {
            get
            {
                return _DeliveryDay;
            }
            set
            {
                this.ReportPropertyChanging("DeliveryDay");
                _DeliveryDay = StructuralObject.SetValidValue(value, "DeliveryDay");
                this.ReportPropertyChanged("DeliveryDay");
            }
        }
        private Nullable<global::System.Int32> _DeliveryDay;
        
        /// <summary>
        /// Required Guid but not the key: unlike Id, its setter has no equality guard, and nothing
        /// here enforces uniqueness across rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                this.ReportPropertyChanging("UniqueID");
                _UniqueID = StructuralObject.SetValidValue(value, "UniqueID");
                this.ReportPropertyChanged("UniqueID");
            }
        }
        private global::System.Guid _UniqueID;
        
        /// <summary>
        /// A separate nullable time; setting LastModificationTime does not touch it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RedisLastModificationTime
        {
            get
            {
                return _RedisLastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("RedisLastModificationTime");
                _RedisLastModificationTime = StructuralObject.SetValidValue(value, "RedisLastModificationTime");
                this.ReportPropertyChanged("RedisLastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _RedisLastModificationTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductNameCN
        {
            get
            {
                return _ProductNameCN;
            }
            set
            {
                this.ReportPropertyChanging("ProductNameCN");
                _ProductNameCN = StructuralObject.SetValidValue(value, true, "ProductNameCN");
                this.ReportPropertyChanged("ProductNameCN");
            }
        }
        private global::System.String _ProductNameCN;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductNameEN
        {
            get
            {
                return _ProductNameEN;
            }
            set
            {
                this.ReportPropertyChanging("ProductNameEN");
                _ProductNameEN = StructuralObject.SetValidValue(value, true, "ProductNameEN");
                this.ReportPropertyChanged("ProductNameEN");
            }
        }
        private global::System.String _ProductNameEN;
        
        /// <summary>
        /// Null is stored as null, distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> InitialPurchaseQuantity
        {
            get
            {
                return _InitialPurchaseQuantity;
            }
            set
            {
                this.ReportPropertyChanging("InitialPurchaseQuantity");
                _InitialPurchaseQuantity = StructuralObject.SetValidValue(value, "InitialPurchaseQuantity");
                this.ReportPropertyChanged("InitialPurchaseQuantity");
            }
        }
        private Nullable<global::System.Int32> _InitialPurchaseQuantity;
        
        /// <summary>
        /// ProLength, ProWidth, ProHeight and ProWeight are independent decimal? columns; the
        /// setters neither require all four together nor reject zero or negative values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ProLength
        {
            get
            {
                return _ProLength;
            }
            set
            {
                this.ReportPropertyChanging("ProLength");
                _ProLength = StructuralObject.SetValidValue(value, "ProLength");
                this.ReportPropertyChanged("ProLength");
            }
        }
        private Nullable<global::System.Decimal> _ProLength;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ProWidth
        {
            get
            {
                return _ProWidth;
            }
            set
            {
                this.ReportPropertyChanging("ProWidth");
                _ProWidth = StructuralObject.SetValidValue(value, "ProWidth");
                this.ReportPropertyChanged("ProWidth");
            }
        }
        private Nullable<global::System.Decimal> _ProWidth;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ProHeight
        {
            get
            {
                return _ProHeight;
            }
            set
            {
                this.ReportPropertyChanging("ProHeight");
                _ProHeight = StructuralObject.SetValidValue(value, "ProHeight");
                this.ReportPropertyChanged("ProHeight");
            }
        }
        private Nullable<global::System.Decimal> _ProHeight;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ProWeight
        {
            get
            {
                return _ProWeight;
            }
            set
            {
                this.ReportPropertyChanging("ProWeight");
                _ProWeight = StructuralObject.SetValidValue(value, "ProWeight");
                this.ReportPropertyChanged("ProWeight");
            }
        }
        private Nullable<global::System.Decimal> _ProWeight;

        /// <summary>
        /// Returns the live EntityCollection for the FK_ProductImg_Products association, the same
        /// one ProductImg.Products reads from the image side, so adding an image here and setting
        /// that image's Products to this product produce the same link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductImg_Products", "ProductImg")]
        public EntityCollection<ProductImg> ProductImg
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductImg>("PelbeRex_SellersModel.FK_ProductImg_Products", "ProductImg");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // goes to InitializeRelatedCollection, which the data-contract deserializer
                // reaches through the DataMember attribute. The four collections below follow the
                // same rule.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductImg>("PelbeRex_SellersModel.FK_ProductImg_Products", "ProductImg", value);
                }
            }
        }
        /// <summary>
        /// Unless the context loads SKU rows, Load() on the returned collection reads them; on a
        /// detached product it holds only what was added in memory.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductSkus_Products", "ProductSkus")]
        public EntityCollection<ProductSkus> ProductSkus
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductSkus>("PelbeRex_SellersModel.FK_ProductSkus_Products", "ProductSkus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductSkus>("PelbeRex_SellersModel.FK_ProductSkus_Products", "ProductSkus", value);
                }
            }
        }
        /// <summary>
        /// A separate association from the name columns: nothing in this class fills ProductNameCN
        /// or ProductNameEN from these rows.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductsLocalizations_Products", "ProductsLocalizations")]
        public EntityCollection<ProductsLocalizations> ProductsLocalizations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductsLocalizations>("PelbeRex_SellersModel.FK_ProductsLocalizations_Products", "ProductsLocalizations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductsLocalizations>("PelbeRex_SellersModel.FK_ProductsLocalizations_Products", "ProductsLocalizations", value);
                }
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore drop these collections from XML and SOAP output, while
        /// DataMember keeps them for DataContractSerializer, where IsReference stops the product to
        /// child to product loop.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ProductSpecs_Products", "ProductSpecs")]
        public EntityCollection<ProductSpecs> ProductSpecs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductSpecs>("PelbeRex_SellersModel.FK_ProductSpecs_Products", "ProductSpecs");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductSpecs>("PelbeRex_SellersModel.FK_ProductSpecs_Products", "ProductSpecs", value);
                }
            }
        }
        /// <summary>
        /// The association and role strings must match the model's names exactly; a mismatch is not
        /// caught at compile time and fails only when the getter runs.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRuleDetails_Products", "PromotionRuleDetails")]
        public EntityCollection<PromotionRuleDetails> PromotionRuleDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PromotionRuleDetails>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "PromotionRuleDetails");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PromotionRuleDetails>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "PromotionRuleDetails", value);
                }
            }
        }
    }
}
