/*
 * Defines two change-tracked Entity Framework entities. ShoppingCart is a cart item keyed by the
 * Guid CartId, with required quantity, price, shop, customer and audit columns plus optional goods
 * details. ShopRecommendMethod is a row keyed by a byte ID, with nullable code, name and audit
 * columns and a navigation collection of Shop2RecommendMethods. Each static Create method builds a
 * detached object and fills the required members through the public setters, so creation and later
 * edits share one validation path. Only the two key setters skip an unchanged value; every other
 * setter reports each assignment so an attached ObjectContext can track it.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="ShoppingCart")]
    [DataContract(IsReference=true)]
    public partial class ShoppingCart : EntityObject
    {
        /// <summary>
        /// Builds a cart item with every non-nullable scalar set. The nullable columns (GoodsUrl,
        /// Sku, SkuTitle, GoodsImageUrl, GoodsId, CategoryId, GoodsUniqueId, outSkuId, MallId,
        /// RmbPrice, Remark, RemarkImg) stay null until assigned. Each assignment goes through the
        /// property setters, so the same validation and change events apply as for later edits.
        /// </summary>
        public static ShoppingCart CreateShoppingCart(long quantity, long shopId, long customerId, string userType, string cartGeneraterNo, System.DateTime createTime, long createById, string createByName, System.DateTime createOn, long modifiedById, string modifiedByName, System.DateTime modifiedOn, global::System.Guid uniqueId, global::System.Guid cartId, decimal price, string goodsName, string shopName)
        {
            // The object is not attached to any context here; it is added to one by the caller.
            ShoppingCart shoppingCart = new ShoppingCart();
            // Non-key setters have no equality check, so every assignment in this method raises
            // the hooks and change reports even when the argument equals the field's default.
            // Because no context holds the object yet, no modified state is recorded.
            shoppingCart.Quantity = quantity;
            // ShopId and CustomerId are plain long columns. ShoppingCart has no navigation
            // property for them, so nothing in this class checks that a matching shop or customer
            // row exists.
            shoppingCart.ShopId = shopId;
            shoppingCart.CustomerId = customerId;
            // UserType, CartGeneraterNo, CreateByName, ModifiedByName, GoodsName and ShopName are
            // non-nullable strings, so a null argument makes the setter throw before the method
            // returns.
            shoppingCart.UserType = userType;
            // CartGeneraterNo is required, but the factory takes it from the caller rather than
            // producing one, so the caller decides how it is formed.
            shoppingCart.CartGeneraterNo = cartGeneraterNo;
            // CreateTime and CreateOn are separate required DateTime columns filled from separate
            // arguments; nothing here keeps them equal, so two different values are stored as
            // given.
            shoppingCart.CreateTime = createTime;
            shoppingCart.CreateById = createById;
            // The creator and the modifier are each passed as an id and a name. The names are
            // stored copies, not looked up from the ids, so they can disagree with whatever the
            // ids refer to.
            shoppingCart.CreateByName = createByName;
            shoppingCart.CreateOn = createOn;
            // The modification fields are required even on a newly created cart, so the caller has
            // to supply ModifiedById, ModifiedByName and ModifiedOn at creation as well.
            shoppingCart.ModifiedById = modifiedById;
            shoppingCart.ModifiedByName = modifiedByName;
            shoppingCart.ModifiedOn = modifiedOn;
            // UniqueId is assigned before the key, but the order does not change the result,
            // because no setter here reads or writes any property other than its own.
            shoppingCart.UniqueId = uniqueId;
            // CartId is the entity key. Passing the default Guid leaves the key at its default and
            // skips the key setter's change events, because the value does not differ.
            shoppingCart.CartId = cartId;
            shoppingCart.Price = price;
            shoppingCart.GoodsName = goodsName;
            shoppingCart.ShopName = shopName;
            return shoppingCart;
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GoodsUrl
        {
            get
            {
                // Getters return the backing field as it stands, with no query or lazy load. On a
                // tracked entity this is the current value, not the original one kept by change
                // tracking.
                return _GoodsUrl;
            }
            set
            {
                // Every scalar setter follows the same order: the partial Changing hook sees the
                // new value first, then ReportPropertyChanging, the validated store,
                // ReportPropertyChanged, and the Changed hook. Keeping that order lets change
                // tracking record the original value before the field is overwritten.
                OnGoodsUrlChanging(value);
                ReportPropertyChanging("GoodsUrl");
                // The true argument allows null for this nullable column; the non-nullable string
                // properties pass false, and SetValidValue throws on null for them.
                _GoodsUrl = StructuralObject.SetValidValue(value, true, "GoodsUrl");
                ReportPropertyChanged("GoodsUrl");
                OnGoodsUrlChanged();
            }
        }
        /// <summary>
        /// Backing fields are written only by their own setters in this class. Writing one directly
        /// would skip ReportPropertyChanging and ReportPropertyChanged, so change tracking would
        /// not see the edit.
        /// </summary>
        private string _GoodsUrl;
        /// <summary>
        /// OnGoodsUrlChanging gets the new value before anything is reported or stored. An
        /// implementation in another part of the partial class can throw to reject it, which leaves
        /// the field and the tracked state as they were. With no implementation, the call has no
        /// effect. The same holds for every Changing hook below.
        /// </summary>
        partial void OnGoodsUrlChanging(string value);
        /// <summary>
        /// OnGoodsUrlChanged runs after the field and the change report have been updated, so an
        /// implementation that reads GoodsUrl sees the new value.
        /// </summary>
        partial void OnGoodsUrlChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                // No check here rejects 0 or a negative count; any lower limit on Quantity has to
                // come from an OnQuantityChanging implementation or from the database.
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Value-type columns take no nullability flag, since a long cannot be null.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                // Reporting after the store lets a tracked entity record the new value as current,
                // and lets PropertyChanged subscribers read the updated Quantity.
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        /// <summary>
        /// _Quantity is 0 on an object made with new; the factory overwrites it with the caller's
        /// value.
        /// </summary>
        private long _Quantity;
        partial void OnQuantityChanging(long value);
        partial void OnQuantityChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                // ShopId is not a key, so unlike CartId it can be changed on a tracked cart. The
                // context then records ShopId as modified and includes it in the next save.
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private long _ShopId;
        partial void OnShopIdChanging(long value);
        partial void OnShopIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CustomerId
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
        private long _CustomerId;
        partial void OnCustomerIdChanging(long value);
        partial void OnCustomerIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string UserType
        {
            get
            {
                return _UserType;
            }
            set
            {
                OnUserTypeChanging(value);
                ReportPropertyChanging("UserType");
                // Passing false makes a null UserType throw here, matching IsNullable=false on the
                // mapping.
                _UserType = StructuralObject.SetValidValue(value, false, "UserType");
                ReportPropertyChanged("UserType");
                OnUserTypeChanged();
            }
        }
        /// <summary>
        /// _UserType and the other required string fields are null on an object made with new,
        /// because SetValidValue rejects null only when a setter runs. Building the object through
        /// the factory avoids that state.
        /// </summary>
        private string _UserType;
        partial void OnUserTypeChanging(string value);
        partial void OnUserTypeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CartGeneraterNo
        {
            get
            {
                return _CartGeneraterNo;
            }
            set
            {
                OnCartGeneraterNoChanging(value);
                ReportPropertyChanging("CartGeneraterNo");
                // As with the other required strings, only null is rejected; this class applies no
                // length, format or uniqueness check to CartGeneraterNo.
                _CartGeneraterNo = StructuralObject.SetValidValue(value, false, "CartGeneraterNo");
                ReportPropertyChanged("CartGeneraterNo");
                OnCartGeneraterNoChanged();
            }
        }
        private string _CartGeneraterNo;
        partial void OnCartGeneraterNoChanging(string value);
        partial void OnCartGeneraterNoChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                OnCreateTimeChanging(value);
                ReportPropertyChanging("CreateTime");
                // The DateTime is stored exactly as passed; this class applies no rounding and no
                // time-zone conversion.
                _CreateTime = StructuralObject.SetValidValue(value, "CreateTime");
                ReportPropertyChanged("CreateTime");
                OnCreateTimeChanged();
            }
        }
        /// <summary>
        /// If CreateTime is never assigned, this field holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _CreateTime;
        partial void OnCreateTimeChanging(global::System.DateTime value);
        partial void OnCreateTimeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                // CreateById accepts any long, including 0 or a negative value; this class makes
                // no check that it refers to an existing record.
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private long _CreateById;
        partial void OnCreateByIdChanging(long value);
        partial void OnCreateByIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                OnCreateByNameChanging(value);
                ReportPropertyChanging("CreateByName");
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
                OnCreateByNameChanged();
            }
        }
        private string _CreateByName;
        partial void OnCreateByNameChanging(string value);
        partial void OnCreateByNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // CreateOn is required here, while the CreateOn of ShopRecommendMethod is
                // nullable. Code that copies from that entity to this one has to supply a value
                // when the source is null.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // No setter in this class refreshes ModifiedById, ModifiedByName or ModifiedOn
                // when another property changes; keeping them current on an edit is left to the
                // code that makes the edit.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not part of the key, so it can be reassigned on a tracked cart and
                // is saved as an ordinary column update.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// CartId is the only key column of ShoppingCart, so it identifies the row in the context
        /// and in the database; UniqueId is a separate non-key Guid.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid CartId
        {
            get
            {
                return _CartId;
            }
            set
            {
                // Key members run the change events only when the value actually differs.
                // Reassigning the same key to a tracked entity is then a no-op, while a different
                // value goes through ReportPropertyChanging, which the ObjectContext rejects for a
                // key of an attached entity.
                if (_CartId != value)
                {
                    OnCartIdChanging(value);
                    ReportPropertyChanging("CartId");
                    // Any Guid is accepted here, including one already used by another cart; a
                    // duplicate key shows up in the context or the database, not in this setter.
                    _CartId = StructuralObject.SetValidValue(value, "CartId");
                    ReportPropertyChanged("CartId");
                    OnCartIdChanged();
                }
            }
        }
        private global::System.Guid _CartId;
        partial void OnCartIdChanging(global::System.Guid value);
        partial void OnCartIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Sku
        {
            get
            {
                return _Sku;
            }
            set
            {
                OnSkuChanging(value);
                ReportPropertyChanging("Sku");
                // Because the nullable flag is true, assigning null clears Sku and is reported as
                // a change like any other value.
                _Sku = StructuralObject.SetValidValue(value, true, "Sku");
                ReportPropertyChanged("Sku");
                OnSkuChanged();
            }
        }
        private string _Sku;
        partial void OnSkuChanging(string value);
        partial void OnSkuChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SkuTitle
        {
            get
            {
                return _SkuTitle;
            }
            set
            {
                OnSkuTitleChanging(value);
                ReportPropertyChanging("SkuTitle");
                // SkuTitle is stored independently of Sku; setting one never changes the other, so
                // an item can carry a title with no Sku, or the reverse.
                _SkuTitle = StructuralObject.SetValidValue(value, true, "SkuTitle");
                ReportPropertyChanged("SkuTitle");
                OnSkuTitleChanged();
            }
        }
        private string _SkuTitle;
        partial void OnSkuTitleChanging(string value);
        partial void OnSkuTitleChanged();

        /// <summary>
        /// Price is required and stored as decimal; RmbPrice is a separate nullable decimal, and
        /// neither setter derives one from the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // No range check is made on Price. For Quantity 3 and Price 2.50, the cart item
                // stores exactly those two values; a line total such as 7.50 is neither computed
                // nor stored in this class.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private decimal _Price;
        partial void OnPriceChanging(decimal value);
        partial void OnPriceChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string GoodsName
        {
            get
            {
                return _GoodsName;
            }
            set
            {
                OnGoodsNameChanging(value);
                ReportPropertyChanging("GoodsName");
                // GoodsName is required while GoodsId, GoodsUniqueId and outSkuId are optional, so
                // this class accepts an item that has a name but no goods identifier.
                _GoodsName = StructuralObject.SetValidValue(value, false, "GoodsName");
                ReportPropertyChanged("GoodsName");
                OnGoodsNameChanged();
            }
        }
        private string _GoodsName;
        partial void OnGoodsNameChanging(string value);
        partial void OnGoodsNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                OnShopNameChanging(value);
                ReportPropertyChanging("ShopName");
                // ShopName is a stored copy kept beside ShopId. The two setters are independent,
                // so if the shop's name changes elsewhere, existing cart items keep the old name.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                ReportPropertyChanged("ShopName");
                OnShopNameChanged();
            }
        }
        private string _ShopName;
        partial void OnShopNameChanging(string value);
        partial void OnShopNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GoodsImageUrl
        {
            get
            {
                return _GoodsImageUrl;
            }
            set
            {
                OnGoodsImageUrlChanging(value);
                ReportPropertyChanging("GoodsImageUrl");
                // Stored as a plain nullable string; this class makes no check that the value is a
                // well-formed URL.
                _GoodsImageUrl = StructuralObject.SetValidValue(value, true, "GoodsImageUrl");
                ReportPropertyChanged("GoodsImageUrl");
                OnGoodsImageUrlChanged();
            }
        }
        private string _GoodsImageUrl;
        partial void OnGoodsImageUrlChanging(string value);
        partial void OnGoodsImageUrlChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GoodsId
        {
            get
            {
                return _GoodsId;
            }
            set
            {
                OnGoodsIdChanging(value);
                ReportPropertyChanging("GoodsId");
                // GoodsId is text rather than a number like CategoryId, so a value such as 0012
                // keeps its leading zeros and compares as a string.
                _GoodsId = StructuralObject.SetValidValue(value, true, "GoodsId");
                ReportPropertyChanged("GoodsId");
                OnGoodsIdChanged();
            }
        }
        private string _GoodsId;
        partial void OnGoodsIdChanging(string value);
        partial void OnGoodsIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                // Nullable value columns accept null directly; SetValidValue stores it unchanged.
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        /// <summary>
        /// A null CategoryId differs from 0: HasValue is false and the column holds no number at
        /// all.
        /// </summary>
        private Nullable<long> _CategoryId;
        partial void OnCategoryIdChanging(Nullable<long> value);
        partial void OnCategoryIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GoodsUniqueId
        {
            get
            {
                return _GoodsUniqueId;
            }
            set
            {
                OnGoodsUniqueIdChanging(value);
                ReportPropertyChanging("GoodsUniqueId");
                // GoodsUniqueId is an optional string, separate from the required Guid UniqueId of
                // the cart row; neither setter fills one from the other.
                _GoodsUniqueId = StructuralObject.SetValidValue(value, true, "GoodsUniqueId");
                ReportPropertyChanged("GoodsUniqueId");
                OnGoodsUniqueIdChanged();
            }
        }
        private string _GoodsUniqueId;
        partial void OnGoodsUniqueIdChanging(string value);
        partial void OnGoodsUniqueIdChanged();

        /// <summary>
        /// The property and its hooks keep the lowercase name outSkuId because that name also
        /// appears as the mapped member and serialized data member; renaming it changes both.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string outSkuId
        {
            get
            {
                return _outSkuId;
            }
            set
            {
                OnoutSkuIdChanging(value);
                ReportPropertyChanging("outSkuId");
                _outSkuId = StructuralObject.SetValidValue(value, true, "outSkuId");
                ReportPropertyChanged("outSkuId");
                OnoutSkuIdChanged();
            }
        }
        private string _outSkuId;
        /// <summary>
        /// Partial hook names follow the property name exactly, so an implementation must be
        /// spelled OnoutSkuIdChanging or OnoutSkuIdChanged to match these declarations.
        /// </summary>
        partial void OnoutSkuIdChanging(string value);
        partial void OnoutSkuIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                OnMallIdChanging(value);
                ReportPropertyChanging("MallId");
                // MallId is a nullable int while ShopId is a long, so a MallId above 2147483647
                // cannot be held in this property.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
                OnMallIdChanged();
            }
        }
        private Nullable<int> _MallId;
        partial void OnMallIdChanging(Nullable<int> value);
        partial void OnMallIdChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> RmbPrice
        {
            get
            {
                return _RmbPrice;
            }
            set
            {
                OnRmbPriceChanging(value);
                ReportPropertyChanging("RmbPrice");
                // RmbPrice may be null even when Price is set, so code that reads it needs a
                // HasValue check before using the amount.
                _RmbPrice = StructuralObject.SetValidValue(value, "RmbPrice");
                ReportPropertyChanged("RmbPrice");
                OnRmbPriceChanged();
            }
        }
        private Nullable<decimal> _RmbPrice;
        partial void OnRmbPriceChanging(Nullable<decimal> value);
        partial void OnRmbPriceChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is optional text with no length check in this class; any limit on its
                // size comes from the mapped column.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RemarkImg
        {
            get
            {
                return _RemarkImg;
            }
            set
            {
                OnRemarkImgChanging(value);
                ReportPropertyChanging("RemarkImg");
                // RemarkImg is only a nullable string. This class neither loads nor validates any
                // image for it, and it is set independently of Remark.
                _RemarkImg = StructuralObject.SetValidValue(value, true, "RemarkImg");
                ReportPropertyChanged("RemarkImg");
                OnRemarkImgChanged();
            }
        }
        private string _RemarkImg;
        partial void OnRemarkImgChanging(string value);
        partial void OnRemarkImgChanged();
    }
    
    [Serializable()]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="ShopRecommendMethod")]
    [DataContract(IsReference=true)]
    public partial class ShopRecommendMethod : EntityObject
    {
        /// <summary>
        /// Only the key is required; every other column of ShopRecommendMethod is nullable and
        /// stays null until set.
        /// </summary>
        public static ShopRecommendMethod CreateShopRecommendMethod(byte id)
        {
            // The new object has _ID at 0 and every nullable member null until the key is assigned
            // below.
            ShopRecommendMethod shopRecommendMethod = new ShopRecommendMethod();
            // A byte key limits the table to ids 0 through 255.
            shopRecommendMethod.ID = id;
            return shopRecommendMethod;
        }
        /// <summary>
        /// ID is the entity key; changing it on a tracked entity goes through
        /// ReportPropertyChanging, which the context refuses for keys.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as CartId: ID is the entity key, so an equal value skips change
                // reporting, and a different one is reported as a key change, which is refused
                // once the entity is tracked.
                if (_ID != value)
                {
                    // OnIDChanging sees the new key before ReportPropertyChanging, so an
                    // implementation can reject a key before the context is asked to accept the
                    // change.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The key guard compares against _ID. CreateShopRecommendMethod(7) on a new object finds
        /// that 0 and 7 differ, runs the hooks and reports, and stores 7; assigning 7 again skips
        /// all of them.
        /// </summary>
        private byte _ID;
        partial void OnIDChanging(byte value);
        partial void OnIDChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code is optional and this class enforces no uniqueness, so two
                // ShopRecommendMethod rows with the same Code are accepted here.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // DataIndex is a nullable int that nothing in this class sorts by or keeps
                // distinct, so rows may share a value or have none.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(Nullable<int> value);
        partial void OnDataIndexChanged();

        /// <summary>
        /// DeletionStateCode is a nullable byte, so it holds null or 0 through 255; nothing here
        /// filters rows by it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// _DeletionStateCode starts as null on a new object, and the factory does not set it, so a
        /// freshly created row carries no deletion state until a caller assigns one.
        /// </summary>
        private Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// CreateBy and ModifiedBy are nullable ints here, unlike the long CreateById and
        /// ModifiedById of ShoppingCart, so values beyond the int range cannot be stored in this
        /// entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();

        /// <summary>
        /// All audit columns of this entity are nullable, so a row may carry no creation or
        /// modification time at all.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy and ModifiedOn are set independently, and neither setter updates the
                // other; an edit leaves both as they were unless the caller assigns them.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // This Remark has its own field and hooks. OnRemarkChanging here belongs to
                // ShopRecommendMethod, so an implementation of it does not affect
                // ShoppingCart.Remark.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();

        /// <summary>
        /// UniqueId is nullable here, whereas ShoppingCart requires it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Null is accepted here, so a row can exist with no UniqueId, and this class does
                // not create a Guid for it automatically.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// Each language name is a separate nullable column; a missing translation is null, and no
        /// fallback to another language is applied in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private string _KHName;
        partial void OnKHNameChanging(string value);
        partial void OnKHNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private string _VNName;
        partial void OnVNNameChanging(string value);
        partial void OnVNNameChanged();

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the navigation collection out of XML and SOAP
        /// serialization, while DataMember still sends it through the data contract serializer;
        /// IsReference on the class lets shared or cyclic references survive that round trip.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_ShopRecommendMethods", "Shop2RecommendMethods")]
        public EntityCollection<Shop2RecommendMethods> Shop2RecommendMethods
        {
            // The relationship name and target role passed here match the
            // EdmRelationshipNavigationProperty attribute on this property; changing one without
            // the other makes the lookup fail at run time. The getter does not load anything
            // itself, so related rows appear in the collection only once the context has loaded or
            // attached them.
            get
            {
                // The collection is looked up through the RelationshipManager on every read rather
                // than being cached in a field, so it always reflects the related
                // Shop2RecommendMethods the context knows about.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Shop2RecommendMethods>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "Shop2RecommendMethods");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // collection is passed to InitializeRelatedCollection, which serializers use to
                // restore the collection on a deserialized object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Shop2RecommendMethods>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "Shop2RecommendMethods", value);
                }
            }
        }
    }
}
