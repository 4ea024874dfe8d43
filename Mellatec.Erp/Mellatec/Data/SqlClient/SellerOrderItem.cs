#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 采购单体
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerOrderItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SellerOrderItem : EntityObject
    {
        /// <summary>
        /// Create a new SellerOrderItem object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="sellerOrderId">Initial value of the SellerOrderId property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="needQuantity">Initial value of the NeedQuantity property.</param>
        /// <param name="needPrice">Initial value of the NeedPrice property.</param>
        /// <param name="sellerOrderGoodsStatusId">Initial value of the SellerOrderGoodsStatusId property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="customerOrderItemId">Initial value of the CustomerOrderItemId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="sellerOrderFinancialStatuId">Initial value of the SellerOrderFinancialStatuId property.</param>
        /// <param name="isQCRequired">Initial value of the IsQCRequired property.</param>
        /// <param name="statusId">Initial value of the StatusId property.</param>
        public static SellerOrderItem CreateSellerOrderItem(global::System.Guid uniqueId, global::System.Guid sellerOrderId, global::System.Guid productId, int needQuantity, decimal needPrice, byte sellerOrderGoodsStatusId, int quantity, decimal price, global::System.Guid customerOrderItemId, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, byte sellerOrderFinancialStatuId, bool isQCRequired, byte statusId)
        {
            // Builds a detached instance and assigns every non-nullable property through its
            // public setter, so each assignment raises the same notifications and hooks as a
            // normal edit. The nullable properties are left at null: SkuId, Remark, DiscountInfo,
            // GoodId, GoodName, GoodImgUrl, GoodUrl, CustomerSkuTitle and PurchaseSkuTitle.
            SellerOrderItem sellerOrderItem = new SellerOrderItem();
            // The new object's _UniqueId is already Guid.Empty, so passing Guid.Empty makes the
            // equality guard in the setter skip everything. No Changing or Changed notification
            // fires for the key in that case.
            sellerOrderItem.UniqueId = uniqueId;
            sellerOrderItem.SellerOrderId = sellerOrderId;
            sellerOrderItem.ProductId = productId;
            sellerOrderItem.NeedQuantity = needQuantity;
            sellerOrderItem.NeedPrice = needPrice;
            sellerOrderItem.SellerOrderGoodsStatusId = sellerOrderGoodsStatusId;
            sellerOrderItem.Quantity = quantity;
            sellerOrderItem.Price = price;
            sellerOrderItem.CustomerOrderItemId = customerOrderItemId;
            sellerOrderItem.CreatedById = createdById;
            // The CreatedByName setter calls SetValidValue with isNullable false, so a null
            // createdByName throws here. The partly built object is never returned. ModifiedByName
            // on the next lines follows the same rule.
            sellerOrderItem.CreatedByName = createdByName;
            sellerOrderItem.CreatedOn = createdOn;
            sellerOrderItem.ModifiedById = modifiedById;
            sellerOrderItem.ModifiedByName = modifiedByName;
            sellerOrderItem.ModifiedOn = modifiedOn;
            sellerOrderItem.DeletionStateCode = deletionStateCode;
            sellerOrderItem.SellerOrderFinancialStatuId = sellerOrderFinancialStatuId;
            sellerOrderItem.IsQCRequired = isQCRequired;
            sellerOrderItem.StatusId = statusId;
            // The returned object is not attached to any context. Callers must add it to a context
            // before it is inserted.
            return sellerOrderItem;
        }
        /// <summary>
        /// 编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            // The key setter is the only setter in this class that compares against the current
            // value first.
            set
            {
                // Assigning the value the key already holds does nothing, so no change
                // notification reaches the tracker. Without this guard, re-assigning the same key
                // on a tracked entity would still report a key change, which the tracker rejects
                // for key members.
                if (this._UniqueId != value)
                {
                    // The Changing hook runs before the field is touched, so an implementation in
                    // another part of this partial class can inspect the incoming value while
                    // _UniqueId still holds the old one.
                    this.UniqueIdChanging(value);
                    // ReportPropertyChanging must come before the assignment, because it lets the
                    // change tracker record the original value. If the order were swapped, the
                    // tracker would capture the new value as the original.
                    this.ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value unchanged. It performs no range
                    // or emptiness check, so Guid.Empty is stored like any other key.
                    this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // Raised after the field holds the new value, so the tracker marks the
                    // property modified and PropertyChanged listeners read the updated value.
                    this.ReportPropertyChanged("UniqueId");
                    // The Changed hook runs last, once the value and the notifications are final.
                    this.UniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The backing field is read directly by the getter and written only by the setter above.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These partial methods have no bodies in this file. If no other part of the class
        /// implements them, the compiler removes the calls entirely.
        /// </summary>
        partial void UniqueIdChanging(global::System.Guid value);
        partial void UniqueIdChanged();

        /// <summary>
        /// 采购单Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SellerOrderId
        {
            get
            {
                return this._SellerOrderId;
            }
            // Unlike UniqueId, this and every later setter has no equality check. Assigning the
            // current value still raises Changing and Changed and can mark the property modified.
            set
            {
                this.SellerOrderIdChanging(value);
                this.ReportPropertyChanging("SellerOrderId");
                this._SellerOrderId = StructuralObject.SetValidValue(value, "SellerOrderId");
                this.ReportPropertyChanged("SellerOrderId");
                this.SellerOrderIdChanged();
            }
        }
        private global::System.Guid _SellerOrderId;
        partial void SellerOrderIdChanging(global::System.Guid value);
        partial void SellerOrderIdChanged();

        /// <summary>
        /// 商品Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                this.ProductIdChanging(value);
                this.ReportPropertyChanging("ProductId");
                this._ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
                this.ProductIdChanged();
            }
        }
        private global::System.Guid _ProductId;
        partial void ProductIdChanging(global::System.Guid value);
        partial void ProductIdChanged();

        /// <summary>
        /// SKUId
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SkuId
        {
            // SkuId is the first nullable property in this class. The factory never sets it, so a
            // fresh instance holds null.
            get
            {
                return this._SkuId;
            }
            // Nullable value types pass through SetValidValue unchanged, including null, matching
            // IsNullable=true in the mapping.
            set
            {
                this.SkuIdChanging(value);
                this.ReportPropertyChanging("SkuId");
                this._SkuId = StructuralObject.SetValidValue(value, "SkuId");
                this.ReportPropertyChanged("SkuId");
                this.SkuIdChanged();
            }
        }
        private Nullable<global::System.Guid> _SkuId;
        partial void SkuIdChanging(Nullable<global::System.Guid> value);
        partial void SkuIdChanged();

        /// <summary>
        /// 需求数量
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NeedQuantity
        {
            get
            {
                return this._NeedQuantity;
            }
            // SetValidValue for int returns the value as given. This setter does not reject zero
            // or negative quantities, so any such rule must live in the NeedQuantityChanging hook
            // or in callers.
            set
            {
                this.NeedQuantityChanging(value);
                this.ReportPropertyChanging("NeedQuantity");
                this._NeedQuantity = StructuralObject.SetValidValue(value, "NeedQuantity");
                this.ReportPropertyChanged("NeedQuantity");
                this.NeedQuantityChanged();
            }
        }
        private int _NeedQuantity;
        partial void NeedQuantityChanging(int value);
        partial void NeedQuantityChanged();

        /// <summary>
        /// 需求单价
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NeedPrice
        {
            get
            {
                return this._NeedPrice;
            }
            // No rounding or scale is applied to the decimal here. It is stored exactly as
            // assigned until the database column mapping takes effect.
            set
            {
                this.NeedPriceChanging(value);
                this.ReportPropertyChanging("NeedPrice");
                this._NeedPrice = StructuralObject.SetValidValue(value, "NeedPrice");
                this.ReportPropertyChanged("NeedPrice");
                this.NeedPriceChanged();
            }
        }
        private decimal _NeedPrice;
        partial void NeedPriceChanging(decimal value);
        partial void NeedPriceChanged();

        /// <summary>
        /// 物流状态
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SellerOrderGoodsStatusId
        {
            get
            {
                return this._SellerOrderGoodsStatusId;
            }
            // The status is a raw byte, so only 0 to 255 can be stored. Nothing in this setter
            // checks that the value is one of the defined statuses.
            set
            {
                this.SellerOrderGoodsStatusIdChanging(value);
                this.ReportPropertyChanging("SellerOrderGoodsStatusId");
                this._SellerOrderGoodsStatusId = StructuralObject.SetValidValue(value, "SellerOrderGoodsStatusId");
                this.ReportPropertyChanged("SellerOrderGoodsStatusId");
                this.SellerOrderGoodsStatusIdChanged();
            }
        }
        private byte _SellerOrderGoodsStatusId;
        partial void SellerOrderGoodsStatusIdChanging(byte value);
        partial void SellerOrderGoodsStatusIdChanged();

        /// <summary>
        /// 采购数量
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            // Quantity and NeedQuantity are independent fields, and neither setter compares them.
            // For example, NeedQuantity 10 with Quantity 12 is accepted as is. The same holds for
            // Price against NeedPrice.
            set
            {
                this.QuantityChanging(value);
                this.ReportPropertyChanging("Quantity");
                this._Quantity = StructuralObject.SetValidValue(value, "Quantity");
                this.ReportPropertyChanged("Quantity");
                this.QuantityChanged();
            }
        }
        private int _Quantity;
        partial void QuantityChanging(int value);
        partial void QuantityChanged();

        /// <summary>
        /// 采购单价
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this.PriceChanging(value);
                this.ReportPropertyChanging("Price");
                this._Price = StructuralObject.SetValidValue(value, "Price");
                this.ReportPropertyChanged("Price");
                this.PriceChanged();
            }
        }
        private decimal _Price;
        partial void PriceChanging(decimal value);
        partial void PriceChanged();

        /// <summary>
        /// 订单备注
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            // For string properties, SetValidValue takes an isNullable flag. Passing true here
            // means a null Remark is stored without error, consistent with IsNullable=true.
            set
            {
                this.RemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.RemarkChanged();
            }
        }
        private string _Remark;
        partial void RemarkChanging(string value);
        partial void RemarkChanged();

        /// <summary>
        /// 客户订单Item编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CustomerOrderItemId
        {
            get
            {
                return this._CustomerOrderItemId;
            }
            // CustomerOrderItemId is a non-nullable Guid, so an unlinked item can only hold
            // Guid.Empty. No check in this setter prevents that.
            set
            {
                this.CustomerOrderItemIdChanging(value);
                this.ReportPropertyChanging("CustomerOrderItemId");
                this._CustomerOrderItemId = StructuralObject.SetValidValue(value, "CustomerOrderItemId");
                this.ReportPropertyChanged("CustomerOrderItemId");
                this.CustomerOrderItemIdChanged();
            }
        }
        private global::System.Guid _CustomerOrderItemId;
        partial void CustomerOrderItemIdChanging(global::System.Guid value);
        partial void CustomerOrderItemIdChanged();

        /// <summary>
        /// 创建人ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.CreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.CreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void CreatedByIdChanging(long value);
        partial void CreatedByIdChanged();

        /// <summary>
        /// 创建人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            // The false flag makes SetValidValue throw when value is null, which enforces the
            // non-null column on the client before any save. Empty strings are accepted.
            set
            {
                this.CreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.CreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void CreatedByNameChanging(string value);
        partial void CreatedByNameChanged();

        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            // The DateTime is stored with whatever Kind it carries. No conversion to local or UTC
            // time happens here.
            set
            {
                this.CreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.CreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void CreatedOnChanging(global::System.DateTime value);
        partial void CreatedOnChanged();

        /// <summary>
        /// 最新编辑人ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.ModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void ModifiedByIdChanging(long value);
        partial void ModifiedByIdChanged();

        /// <summary>
        /// 最新编辑人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            // Same null rule as CreatedByName: null throws, because isNullable is false.
            set
            {
                this.ModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.ModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void ModifiedByNameChanging(string value);
        partial void ModifiedByNameChanged();

        /// <summary>
        /// 最新编辑时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            // Nothing in this class updates ModifiedOn or ModifiedById when other properties
            // change. Callers must set the audit fields themselves.
            set
            {
                this.ModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.ModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void ModifiedOnChanging(global::System.DateTime value);
        partial void ModifiedOnChanged();

        /// <summary>
        /// 删除标示
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            // Setting DeletionStateCode only changes a byte column. Within this class it does not
            // remove the row or affect the navigation properties.
            set
            {
                this.DeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.DeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void DeletionStateCodeChanging(byte value);
        partial void DeletionStateCodeChanged();

        /// <summary>
        /// 财务状态
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SellerOrderFinancialStatuId
        {
            get
            {
                return this._SellerOrderFinancialStatuId;
            }
            // The property name is used as it stands. The string passed to ReportPropertyChanging
            // must match the property name exactly for change tracking to find the member.
            set
            {
                this.SellerOrderFinancialStatuIdChanging(value);
                this.ReportPropertyChanging("SellerOrderFinancialStatuId");
                this._SellerOrderFinancialStatuId = StructuralObject.SetValidValue(value, "SellerOrderFinancialStatuId");
                this.ReportPropertyChanged("SellerOrderFinancialStatuId");
                this.SellerOrderFinancialStatuIdChanged();
            }
        }
        private byte _SellerOrderFinancialStatuId;
        partial void SellerOrderFinancialStatuIdChanging(byte value);
        partial void SellerOrderFinancialStatuIdChanged();

        /// <summary>
        /// 是否质检
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsQCRequired
        {
            get
            {
                return this._IsQCRequired;
            }
            // A plain bool column. The factory requires a value, so a fresh item from
            // CreateSellerOrderItem never relies on the default false by accident.
            set
            {
                this.IsQCRequiredChanging(value);
                this.ReportPropertyChanging("IsQCRequired");
                this._IsQCRequired = StructuralObject.SetValidValue(value, "IsQCRequired");
                this.ReportPropertyChanged("IsQCRequired");
                this.IsQCRequiredChanged();
            }
        }
        private bool _IsQCRequired;
        partial void IsQCRequiredChanging(bool value);
        partial void IsQCRequiredChanged();

        /// <summary>
        /// 折扣信息
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DiscountInfo
        {
            get
            {
                return this._DiscountInfo;
            }
            // DiscountInfo is free text: null and any length are accepted by this setter. Length
            // limits, if any, are enforced only by the database.
            set
            {
                this.DiscountInfoChanging(value);
                this.ReportPropertyChanging("DiscountInfo");
                this._DiscountInfo = StructuralObject.SetValidValue(value, true, "DiscountInfo");
                this.ReportPropertyChanged("DiscountInfo");
                this.DiscountInfoChanged();
            }
        }
        private string _DiscountInfo;
        partial void DiscountInfoChanging(string value);
        partial void DiscountInfoChanged();

        /// <summary>
        /// 采购中的商品Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> GoodId
        {
            get
            {
                return this._GoodId;
            }
            // GoodId is a nullable long, unlike ProductId and SkuId, which are Guids. Null means
            // no value has been recorded.
            set
            {
                this.GoodIdChanging(value);
                this.ReportPropertyChanging("GoodId");
                this._GoodId = StructuralObject.SetValidValue(value, "GoodId");
                this.ReportPropertyChanged("GoodId");
                this.GoodIdChanged();
            }
        }
        private Nullable<long> _GoodId;
        partial void GoodIdChanging(Nullable<long> value);
        partial void GoodIdChanged();

        /// <summary>
        /// 商品名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GoodName
        {
            get
            {
                return this._GoodName;
            }
            // GoodName, GoodImgUrl, GoodUrl, CustomerSkuTitle and PurchaseSkuTitle all use
            // isNullable true, so null is stored without error.
            set
            {
                this.GoodNameChanging(value);
                this.ReportPropertyChanging("GoodName");
                this._GoodName = StructuralObject.SetValidValue(value, true, "GoodName");
                this.ReportPropertyChanged("GoodName");
                this.GoodNameChanged();
            }
        }
        private string _GoodName;
        partial void GoodNameChanging(string value);
        partial void GoodNameChanged();

        /// <summary>
        /// 商品图片
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GoodImgUrl
        {
            get
            {
                return this._GoodImgUrl;
            }
            // The URL text is stored as given. It is not parsed or validated here.
            set
            {
                this.GoodImgUrlChanging(value);
                this.ReportPropertyChanging("GoodImgUrl");
                this._GoodImgUrl = StructuralObject.SetValidValue(value, true, "GoodImgUrl");
                this.ReportPropertyChanged("GoodImgUrl");
                this.GoodImgUrlChanged();
            }
        }
        private string _GoodImgUrl;
        partial void GoodImgUrlChanging(string value);
        partial void GoodImgUrlChanged();

        /// <summary>
        /// 商品链接
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GoodUrl
        {
            get
            {
                return this._GoodUrl;
            }
            set
            {
                this.GoodUrlChanging(value);
                this.ReportPropertyChanging("GoodUrl");
                this._GoodUrl = StructuralObject.SetValidValue(value, true, "GoodUrl");
                this.ReportPropertyChanged("GoodUrl");
                this.GoodUrlChanged();
            }
        }
        private string _GoodUrl;
        partial void GoodUrlChanging(string value);
        partial void GoodUrlChanged();

        /// <summary>
        /// 客户Sku的标题
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerSkuTitle
        {
            get
            {
                return this._CustomerSkuTitle;
            }
            // CustomerSkuTitle and PurchaseSkuTitle are separate columns, so the two titles can
            // differ for the same item.
            set
            {
                this.CustomerSkuTitleChanging(value);
                this.ReportPropertyChanging("CustomerSkuTitle");
                this._CustomerSkuTitle = StructuralObject.SetValidValue(value, true, "CustomerSkuTitle");
                this.ReportPropertyChanged("CustomerSkuTitle");
                this.CustomerSkuTitleChanged();
            }
        }
        private string _CustomerSkuTitle;
        partial void CustomerSkuTitleChanging(string value);
        partial void CustomerSkuTitleChanged();

        /// <summary>
        /// 采购中的Sku标题
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PurchaseSkuTitle
        {
            get
            {
                return this._PurchaseSkuTitle;
            }
            set
            {
                this.PurchaseSkuTitleChanging(value);
                this.ReportPropertyChanging("PurchaseSkuTitle");
                this._PurchaseSkuTitle = StructuralObject.SetValidValue(value, true, "PurchaseSkuTitle");
                this.ReportPropertyChanged("PurchaseSkuTitle");
                this.PurchaseSkuTitleChanged();
            }
        }
        private string _PurchaseSkuTitle;
        partial void PurchaseSkuTitleChanging(string value);
        partial void PurchaseSkuTitleChanged();

        /// <summary>
        /// 状态
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte StatusId
        {
            get
            {
                return this._StatusId;
            }
            // StatusId is a separate byte from SellerOrderGoodsStatusId and
            // SellerOrderFinancialStatuId. Each setter changes only its own column.
            set
            {
                this.StatusIdChanging(value);
                this.ReportPropertyChanging("StatusId");
                this._StatusId = StructuralObject.SetValidValue(value, "StatusId");
                this.ReportPropertyChanged("StatusId");
                this.StatusIdChanged();
            }
        }
        private byte _StatusId;
        partial void StatusIdChanging(byte value);
        partial void StatusIdChanged();

        #region Navigation Properties
    
        /// <summary>
        /// 采购单
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrderItems_SellerOrders", "SellerOrder")]
        public SellerOrder SellerOrder
        {
            // There is no backing field for this property. Each read asks the relationship manager
            // for the reference under the named relationship and role. Value is null if the parent
            // has not been loaded or no relationship exists.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrder").Value;
            }
            // Assigning Value re-points the relationship, and assigning null removes the link to
            // the parent SellerOrder. Either change is tracked by the context when the item is
            // attached.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrder").Value = value;
            }
        }
        /// <summary>
        /// 采购单
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SellerOrder> SellerOrderReference
        {
            // Returns the EntityReference object itself rather than the parent. This gives access
            // to members such as Load and IsLoaded when the parent needs to be fetched explicitly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrder");
            }
            set
            {
                // InitializeRelatedReference is meant for filling a reference during
                // deserialization. A null value is ignored, so the existing reference stays in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrder", value);
                }
            }
        }
    
        /// <summary>
        /// 退货单Item关系
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrderItems_OrderItems", "SellerReturnOrderItem")]
        public EntityCollection<SellerReturnOrderItem> SellerReturnOrderItems
        {
            // Returns the live related collection for this item. It is not a copy, so adding or
            // removing entries changes the tracked relationship directly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerReturnOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerReturnOrderItem");
            }
            set
            {
                // A null assignment is ignored, so the collection can never be replaced with null.
                // A non-null value is attached through InitializeRelatedCollection, which is used
                // when deserializing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerReturnOrderItem>("PelbeRex_DevelopeModel.FK_SellerReturnOrderItems_OrderItems", "SellerReturnOrderItem", value);
                }
            }
        }

        #endregion
    }
}
