/*
 * Holds one record of item, order, price, freight and audit columns as an Entity Framework
 * ObjectContext entity, with each column exposed as a property whose setter reports changes to the
 * change tracker. The static factory fills all 23 non-nullable columns through their public
 * setters. The 34 nullable columns stay null until they are assigned one by one. Every setter
 * follows the same order: ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, so the tracker hears about the old value before the field is overwritten.
 * Every non-nullable property is flagged as part of the entity key, and every nullable one is not,
 * so the key is the composite of the required columns.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The EdmEntityType attribute binds this CLR class to the conceptual model type with the given
    /// name, which is how the ObjectContext finds the class when it materializes rows. Serializable
    /// permits binary serialization of the fields. DataContract with IsReference=true makes
    /// DataContractSerializer write object references, so an instance that appears twice in one
    /// graph is written once and referenced afterwards.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="tmp_orderdetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tmp_orderdetail : EntityObject
    {
        /// <summary>
        /// Builds a new instance with all 23 required columns assigned through the public setters
        /// rather than the backing fields, so the same validation and notifications apply. Each
        /// field starts at its type default, and each required setter returns early when the value
        /// equals the current one. So a default argument (0, false, or null for a string) leaves
        /// the field as it was and raises no notification, and a null string never reaches the null
        /// check in SetValidValue. The result is not attached to any context here.
        /// </summary>
        public static tmp_orderdetail Createtmp_orderdetail(global::System.Int64 itemId, global::System.Int64 orderId, global::System.String goodsURL, global::System.String goodsImgURL, global::System.String goodsName, global::System.Int32 quantity, global::System.Decimal price, global::System.Int64 taobaoCategoryId, global::System.String currency, global::System.String shopName, global::System.Boolean isCombinePurchase, global::System.Byte status, global::System.Decimal cN2THFreight, global::System.Byte deletionStateCode, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Int32 needQuantity, global::System.Decimal needPrice, global::System.Guid uniqueId)
        {
            // The local variable has the same name as the class, so inside this method that name
            // refers to the new instance, not the type.
            tmp_orderdetail tmp_orderdetail = new tmp_orderdetail();
            // The assignments follow declaration order only. No setter reads another property, so
            // reordering them gives the same object.
            tmp_orderdetail.ItemId = itemId;
            tmp_orderdetail.OrderId = orderId;
            tmp_orderdetail.GoodsURL = goodsURL;
            tmp_orderdetail.GoodsImgURL = goodsImgURL;
            tmp_orderdetail.GoodsName = goodsName;
            // Quantity and Price are stored exactly as passed. Nothing here checks for zero or
            // negative values or computes a total from them.
            tmp_orderdetail.Quantity = quantity;
            tmp_orderdetail.Price = price;
            tmp_orderdetail.TaobaoCategoryId = taobaoCategoryId;
            tmp_orderdetail.Currency = currency;
            tmp_orderdetail.ShopName = shopName;
            tmp_orderdetail.IsCombinePurchase = isCombinePurchase;
            tmp_orderdetail.Status = status;
            tmp_orderdetail.CN2THFreight = cN2THFreight;
            tmp_orderdetail.DeletionStateCode = deletionStateCode;
            tmp_orderdetail.ModifiedOn = modifiedOn;
            tmp_orderdetail.ModifiedById = modifiedById;
            tmp_orderdetail.ModifiedByName = modifiedByName;
            tmp_orderdetail.CreatedOn = createdOn;
            tmp_orderdetail.CreatedById = createdById;
            tmp_orderdetail.CreatedByName = createdByName;
            // NeedQuantity and NeedPrice are taken as separate arguments. Nothing relates them to
            // Quantity and Price or checks one pair against the other.
            tmp_orderdetail.NeedQuantity = needQuantity;
            tmp_orderdetail.NeedPrice = needPrice;
            // UniqueId is assigned last but depends on no earlier assignment. As with the other
            // key columns, a value equal to the field's default skips the setter body.
            tmp_orderdetail.UniqueId = uniqueId;
            return tmp_orderdetail;
        }
        /// <summary>
        /// Private backing field, written only by the setter below, so every stored change passes
        /// the equality guard and the notification pair.
        /// </summary>
        private Int64 _ItemId;
        /// <summary>
        /// EntityKeyProperty = true puts ItemId in the composite entity key that spans all 23
        /// non-nullable columns. Two instances with equal values in every one of those columns
        /// therefore map to the same EntityKey.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                // Equality guard: assigning the value already held returns without notifications.
                // For example, setting ItemId to 42 twice reports only the first change.
                if (_ItemId != value)
                {
                    // The notifications bracket the write. Changing is raised while the old value
                    // is still in the field, and Changed is raised after the new one is stored.
                    // Dropping or swapping either call would leave the tracker with a wrong before
                    // or after value.
                    this.ReportPropertyChanging("ItemId");
                    // For a non-nullable Int64 there is no null to reject, so SetValidValue
                    // returns the value unchanged and the field takes it as given.
                    _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    this.ReportPropertyChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// A second key column. Nothing in this class links it to any order object or checks that a
        /// matching order exists.
        /// </summary>
        private Int64 _OrderId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                if (_OrderId != value)
                {
                    this.ReportPropertyChanging("OrderId");
                    _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                    this.ReportPropertyChanged("OrderId");
                }
            }
        }

        /// <summary>
        /// GoodsId is nullable and outside the key, so the factory leaves it null.
        /// </summary>
        private Nullable<Int64> _GoodsId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int64> GoodsId
        {
            get
            {
                return _GoodsId;
            }
            set
            {
                // This setter has no equality guard, unlike the required columns. Assigning the
                // value it already holds, including null over null, still raises both
                // notifications.
                this.ReportPropertyChanging("GoodsId");
                _GoodsId = StructuralObject.SetValidValue(value, "GoodsId");
                this.ReportPropertyChanged("GoodsId");
            }
        }

        /// <summary>
        /// A required string key column, set by the factory and guarded by content equality.
        /// </summary>
        private String _GoodsURL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String GoodsURL
        {
            get
            {
                return _GoodsURL;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. An equal string from
                // another instance is therefore skipped, while a change of letter case only, such
                // as "A" to "a", counts as a change.
                if (_GoodsURL != value)
                {
                    this.ReportPropertyChanging("GoodsURL");
                    // The false argument marks the column as non-nullable, so assigning null over
                    // a non-null value makes SetValidValue throw a ConstraintException.
                    // ReportPropertyChanging has already run at that point, but the field keeps
                    // its old value.
                    _GoodsURL = StructuralObject.SetValidValue(value, false, "GoodsURL");
                    this.ReportPropertyChanged("GoodsURL");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as GoodsURL: required, part of the key, guarded by ordinal string
        /// equality, and null rejected once the field holds a value.
        /// </summary>
        private String _GoodsImgURL;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String GoodsImgURL
        {
            get
            {
                return _GoodsImgURL;
            }
            set
            {
                if (_GoodsImgURL != value)
                {
                    this.ReportPropertyChanging("GoodsImgURL");
                    _GoodsImgURL = StructuralObject.SetValidValue(value, false, "GoodsImgURL");
                    this.ReportPropertyChanged("GoodsImgURL");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as GoodsURL. No length or content check is made beyond the null
        /// test in SetValidValue.
        /// </summary>
        private String _GoodsName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String GoodsName
        {
            get
            {
                return _GoodsName;
            }
            set
            {
                if (_GoodsName != value)
                {
                    this.ReportPropertyChanging("GoodsName");
                    _GoodsName = StructuralObject.SetValidValue(value, false, "GoodsName");
                    this.ReportPropertyChanged("GoodsName");
                }
            }
        }

        /// <summary>
        /// Int32 key column with no range check in this class, so zero or negative counts are
        /// stored as given.
        /// </summary>
        private Int32 _Quantity;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    this.ReportPropertyChanging("Quantity");
                    _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                    this.ReportPropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// Required Decimal key column. No rounding or scale adjustment happens here.
        /// </summary>
        private Decimal _Price;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. With 1.0 stored, assigning
                // 1.00 is treated as no change, so the stored value keeps its single decimal
                // place.
                if (_Price != value)
                {
                    this.ReportPropertyChanging("Price");
                    _Price = StructuralObject.SetValidValue(value, "Price");
                    this.ReportPropertyChanged("Price");
                }
            }
        }

        /// <summary>
        /// OutId, OutSkuId and OutSkuTitle are optional strings outside the key, set independently
        /// of one another.
        /// </summary>
        private String _OutId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                this.ReportPropertyChanging("OutId");
                // The true argument permits null, so assigning null here clears the column without
                // throwing.
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                this.ReportPropertyChanged("OutId");
            }
        }

        private String _OutSkuId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String OutSkuId
        {
            get
            {
                return _OutSkuId;
            }
            set
            {
                this.ReportPropertyChanging("OutSkuId");
                _OutSkuId = StructuralObject.SetValidValue(value, true, "OutSkuId");
                this.ReportPropertyChanged("OutSkuId");
            }
        }

        private String _OutSkuTitle;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String OutSkuTitle
        {
            get
            {
                return _OutSkuTitle;
            }
            set
            {
                this.ReportPropertyChanging("OutSkuTitle");
                _OutSkuTitle = StructuralObject.SetValidValue(value, true, "OutSkuTitle");
                this.ReportPropertyChanged("OutSkuTitle");
            }
        }

        /// <summary>
        /// Required Int64 key column like ItemId. A factory argument of 0 leaves it at its default
        /// without a notification.
        /// </summary>
        private Int64 _TaobaoCategoryId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 TaobaoCategoryId
        {
            get
            {
                return _TaobaoCategoryId;
            }
            set
            {
                if (_TaobaoCategoryId != value)
                {
                    this.ReportPropertyChanging("TaobaoCategoryId");
                    _TaobaoCategoryId = StructuralObject.SetValidValue(value, "TaobaoCategoryId");
                    this.ReportPropertyChanged("TaobaoCategoryId");
                }
            }
        }

        /// <summary>
        /// Optional Guid outside the key. It is stored separately from the required UniqueId, and
        /// setting one never touches the other.
        /// </summary>
        private Nullable<Guid> _ProductUniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Guid> ProductUniqueId
        {
            get
            {
                return _ProductUniqueId;
            }
            set
            {
                // For a nullable value type SetValidValue accepts null, so every assignment,
                // including null, is stored.
                this.ReportPropertyChanging("ProductUniqueId");
                _ProductUniqueId = StructuralObject.SetValidValue(value, "ProductUniqueId");
                this.ReportPropertyChanged("ProductUniqueId");
            }
        }

        private Nullable<Guid> _ProductSkuUniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Guid> ProductSkuUniqueId
        {
            get
            {
                return _ProductSkuUniqueId;
            }
            set
            {
                this.ReportPropertyChanging("ProductSkuUniqueId");
                _ProductSkuUniqueId = StructuralObject.SetValidValue(value, "ProductSkuUniqueId");
                this.ReportPropertyChanged("ProductSkuUniqueId");
            }
        }

        /// <summary>
        /// Optional string, independent of OutSkuTitle and SkuCnTitle. Nothing keeps the three
        /// titles consistent.
        /// </summary>
        private String _ProductSkuTitle;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String ProductSkuTitle
        {
            get
            {
                return _ProductSkuTitle;
            }
            set
            {
                this.ReportPropertyChanging("ProductSkuTitle");
                _ProductSkuTitle = StructuralObject.SetValidValue(value, true, "ProductSkuTitle");
                this.ReportPropertyChanged("ProductSkuTitle");
            }
        }

        /// <summary>
        /// Optional string; true lets it be set to null.
        /// </summary>
        private String _SkuCnTitle;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String SkuCnTitle
        {
            get
            {
                return _SkuCnTitle;
            }
            set
            {
                this.ReportPropertyChanging("SkuCnTitle");
                _SkuCnTitle = StructuralObject.SetValidValue(value, true, "SkuCnTitle");
                this.ReportPropertyChanged("SkuCnTitle");
            }
        }

        /// <summary>
        /// Required string key column. No format or list of allowed codes is checked here, and it
        /// is kept apart from CN2THFreightCurrency.
        /// </summary>
        private String _Currency;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                if (_Currency != value)
                {
                    this.ReportPropertyChanging("Currency");
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    this.ReportPropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Required string key column. It is not cross-checked against the optional ShopId below.
        /// </summary>
        private String _ShopName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                if (_ShopName != value)
                {
                    this.ReportPropertyChanging("ShopName");
                    _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                    this.ReportPropertyChanged("ShopName");
                }
            }
        }

        /// <summary>
        /// Optional Int64. It can be set or cleared without affecting ShopName.
        /// </summary>
        private Nullable<Int64> _ShopId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int64> ShopId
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

        /// <summary>
        /// Required Boolean key column. Because the field starts as false, the factory's assignment
        /// raises notifications only when it passes true.
        /// </summary>
        private Boolean _IsCombinePurchase;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Boolean IsCombinePurchase
        {
            get
            {
                return _IsCombinePurchase;
            }
            set
            {
                // Boolean inequality makes this guard skip any write of the current value, so
                // toggling twice produces two change reports.
                if (_IsCombinePurchase != value)
                {
                    this.ReportPropertyChanging("IsCombinePurchase");
                    _IsCombinePurchase = StructuralObject.SetValidValue(value, "IsCombinePurchase");
                    this.ReportPropertyChanged("IsCombinePurchase");
                }
            }
        }

        /// <summary>
        /// Optional Int32, stored as given.
        /// </summary>
        private Nullable<Int32> _MallId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int32> MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                this.ReportPropertyChanging("MallId");
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                this.ReportPropertyChanged("MallId");
            }
        }

        /// <summary>
        /// Optional free text; null is allowed because true is passed to SetValidValue.
        /// </summary>
        private String _CustomerMemo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String CustomerMemo
        {
            get
            {
                return _CustomerMemo;
            }
            set
            {
                this.ReportPropertyChanging("CustomerMemo");
                _CustomerMemo = StructuralObject.SetValidValue(value, true, "CustomerMemo");
                this.ReportPropertyChanged("CustomerMemo");
            }
        }

        /// <summary>
        /// Optional free text, kept separate from CustomerMemo.
        /// </summary>
        private String _ServiceMemo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String ServiceMemo
        {
            get
            {
                return _ServiceMemo;
            }
            set
            {
                this.ReportPropertyChanging("ServiceMemo");
                _ServiceMemo = StructuralObject.SetValidValue(value, true, "ServiceMemo");
                this.ReportPropertyChanged("ServiceMemo");
            }
        }

        /// <summary>
        /// Required Byte key column, so it holds 0 to 255. The meaning of each code is not defined
        /// in this class, and any value in range is stored.
        /// </summary>
        private Byte _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Numeric byte comparison: reassigning the same code is skipped.
                if (_Status != value)
                {
                    this.ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value, "Status");
                    this.ReportPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Optional Byte code, stored as given with no check against Status.
        /// </summary>
        private Nullable<Byte> _ExtraGoodsStatuId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> ExtraGoodsStatuId
        {
            get
            {
                return _ExtraGoodsStatuId;
            }
            set
            {
                this.ReportPropertyChanging("ExtraGoodsStatuId");
                _ExtraGoodsStatuId = StructuralObject.SetValidValue(value, "ExtraGoodsStatuId");
                this.ReportPropertyChanged("ExtraGoodsStatuId");
            }
        }

        /// <summary>
        /// Required Decimal key column with the same scale-insensitive equality as Price. For
        /// example, 5.5 stored and 5.50 assigned count as equal.
        /// </summary>
        private Decimal _CN2THFreight;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal CN2THFreight
        {
            get
            {
                return _CN2THFreight;
            }
            set
            {
                if (_CN2THFreight != value)
                {
                    this.ReportPropertyChanging("CN2THFreight");
                    _CN2THFreight = StructuralObject.SetValidValue(value, "CN2THFreight");
                    this.ReportPropertyChanged("CN2THFreight");
                }
            }
        }

        /// <summary>
        /// Optional string. Nothing here requires it when CN2THFreight is non-zero or derives it
        /// from Currency.
        /// </summary>
        private String _CN2THFreightCurrency;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String CN2THFreightCurrency
        {
            get
            {
                return _CN2THFreightCurrency;
            }
            set
            {
                this.ReportPropertyChanging("CN2THFreightCurrency");
                _CN2THFreightCurrency = StructuralObject.SetValidValue(value, true, "CN2THFreightCurrency");
                this.ReportPropertyChanged("CN2THFreightCurrency");
            }
        }

        /// <summary>
        /// Required Byte key column. Codes are stored as given, with no check of allowed values.
        /// </summary>
        private Byte _DeletionStateCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                if (_DeletionStateCode != value)
                {
                    this.ReportPropertyChanging("DeletionStateCode");
                    _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                    this.ReportPropertyChanged("DeletionStateCode");
                }
            }
        }

        /// <summary>
        /// Optional Decimal. It is not computed from UnitWeight or Quantity in this class.
        /// </summary>
        private Nullable<Decimal> _ChargedWeight;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ChargedWeight
        {
            get
            {
                return _ChargedWeight;
            }
            set
            {
                this.ReportPropertyChanging("ChargedWeight");
                _ChargedWeight = StructuralObject.SetValidValue(value, "ChargedWeight");
                this.ReportPropertyChanged("ChargedWeight");
            }
        }

        /// <summary>
        /// Optional Decimal with the same rules as ChargedWeight.
        /// </summary>
        private Nullable<Decimal> _ChargedVolume;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ChargedVolume
        {
            get
            {
                return _ChargedVolume;
            }
            set
            {
                this.ReportPropertyChanging("ChargedVolume");
                _ChargedVolume = StructuralObject.SetValidValue(value, "ChargedVolume");
                this.ReportPropertyChanged("ChargedVolume");
            }
        }

        /// <summary>
        /// Optional Int32 unit code. No unit conversion of the weight values happens in this class.
        /// </summary>
        private Nullable<Int32> _WeightUnit;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int32> WeightUnit
        {
            get
            {
                return _WeightUnit;
            }
            set
            {
                this.ReportPropertyChanging("WeightUnit");
                _WeightUnit = StructuralObject.SetValidValue(value, "WeightUnit");
                this.ReportPropertyChanged("WeightUnit");
            }
        }

        /// <summary>
        /// Optional Int32 unit code paired with the volume columns. No conversion happens here.
        /// </summary>
        private Nullable<Int32> _VolumeUnit;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int32> VolumeUnit
        {
            get
            {
                return _VolumeUnit;
            }
            set
            {
                this.ReportPropertyChanging("VolumeUnit");
                _VolumeUnit = StructuralObject.SetValidValue(value, "VolumeUnit");
                this.ReportPropertyChanged("VolumeUnit");
            }
        }

        /// <summary>
        /// Required DateTime key column. This class never stamps it itself, so it changes only when
        /// assigned.
        /// </summary>
        private DateTime _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                // DateTime != compares Ticks only and ignores Kind. Replacing a Local value with a
                // Utc value of the same ticks is skipped, so the original Kind is kept.
                if (_ModifiedOn != value)
                {
                    this.ReportPropertyChanging("ModifiedOn");
                    _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                    this.ReportPropertyChanged("ModifiedOn");
                }
            }
        }

        /// <summary>
        /// Required Int64 key column, stored separately from ModifiedByName.
        /// </summary>
        private Int64 _ModifiedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                if (_ModifiedById != value)
                {
                    this.ReportPropertyChanging("ModifiedById");
                    _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                    this.ReportPropertyChanged("ModifiedById");
                }
            }
        }

        /// <summary>
        /// Required string, independent of ModifiedById; nothing keeps the two consistent. Null is
        /// rejected once a value is held.
        /// </summary>
        private String _ModifiedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                if (_ModifiedByName != value)
                {
                    this.ReportPropertyChanging("ModifiedByName");
                    _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                    this.ReportPropertyChanged("ModifiedByName");
                }
            }
        }

        /// <summary>
        /// Required DateTime key column. Nothing here keeps CreatedOn earlier than ModifiedOn or
        /// prevents later reassignment.
        /// </summary>
        private DateTime _CreatedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The same Ticks-only comparison as ModifiedOn applies, so a change of Kind alone
                // is not stored.
                if (_CreatedOn != value)
                {
                    this.ReportPropertyChanging("CreatedOn");
                    _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                    this.ReportPropertyChanged("CreatedOn");
                }
            }
        }

        /// <summary>
        /// Required Int64 key column, set by the factory.
        /// </summary>
        private Int64 _CreatedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                if (_CreatedById != value)
                {
                    this.ReportPropertyChanging("CreatedById");
                    _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                    this.ReportPropertyChanged("CreatedById");
                }
            }
        }

        /// <summary>
        /// Required string with the same null rule as ModifiedByName.
        /// </summary>
        private String _CreatedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                if (_CreatedByName != value)
                {
                    this.ReportPropertyChanging("CreatedByName");
                    _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                    this.ReportPropertyChanged("CreatedByName");
                }
            }
        }

        private Nullable<Boolean> _IsBrand;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Boolean> IsBrand
        {
            get
            {
                return _IsBrand;
            }
            set
            {
                this.ReportPropertyChanging("IsBrand");
                _IsBrand = StructuralObject.SetValidValue(value, "IsBrand");
                this.ReportPropertyChanged("IsBrand");
            }
        }

        /// <summary>
        /// Optional string. Nothing ties it to IsBrand; either can be set without the other.
        /// </summary>
        private String _BrandName;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String BrandName
        {
            get
            {
                return _BrandName;
            }
            set
            {
                this.ReportPropertyChanging("BrandName");
                _BrandName = StructuralObject.SetValidValue(value, true, "BrandName");
                this.ReportPropertyChanged("BrandName");
            }
        }

        /// <summary>
        /// Optional Decimal per-unit value. It is not multiplied by Quantity or compared with
        /// ChargedWeight here.
        /// </summary>
        private Nullable<Decimal> _UnitWeight;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> UnitWeight
        {
            get
            {
                return _UnitWeight;
            }
            set
            {
                this.ReportPropertyChanging("UnitWeight");
                _UnitWeight = StructuralObject.SetValidValue(value, "UnitWeight");
                this.ReportPropertyChanged("UnitWeight");
            }
        }

        /// <summary>
        /// Optional Decimal, handled the same way as UnitWeight.
        /// </summary>
        private Nullable<Decimal> _UnitVolume;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> UnitVolume
        {
            get
            {
                return _UnitVolume;
            }
            set
            {
                this.ReportPropertyChanging("UnitVolume");
                _UnitVolume = StructuralObject.SetValidValue(value, "UnitVolume");
                this.ReportPropertyChanged("UnitVolume");
            }
        }

        /// <summary>
        /// Required Int32 key column, stored independently of Quantity with no range check.
        /// </summary>
        private Int32 _NeedQuantity;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Int32 NeedQuantity
        {
            get
            {
                return _NeedQuantity;
            }
            set
            {
                if (_NeedQuantity != value)
                {
                    this.ReportPropertyChanging("NeedQuantity");
                    _NeedQuantity = StructuralObject.SetValidValue(value, "NeedQuantity");
                    this.ReportPropertyChanged("NeedQuantity");
                }
            }
        }

        /// <summary>
        /// Optional Int32. It is not checked against Quantity or NeedQuantity, so any value,
        /// including a negative one, is stored.
        /// </summary>
        private Nullable<Int32> _NeedReturnQuantity;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int32> NeedReturnQuantity
        {
            get
            {
                return _NeedReturnQuantity;
            }
            set
            {
                this.ReportPropertyChanging("NeedReturnQuantity");
                _NeedReturnQuantity = StructuralObject.SetValidValue(value, "NeedReturnQuantity");
                this.ReportPropertyChanged("NeedReturnQuantity");
            }
        }

        /// <summary>
        /// Optional free text; true permits null.
        /// </summary>
        private String _NeedReturnMemo;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String NeedReturnMemo
        {
            get
            {
                return _NeedReturnMemo;
            }
            set
            {
                this.ReportPropertyChanging("NeedReturnMemo");
                _NeedReturnMemo = StructuralObject.SetValidValue(value, true, "NeedReturnMemo");
                this.ReportPropertyChanged("NeedReturnMemo");
            }
        }

        /// <summary>
        /// Required Decimal key column, separate from Price.
        /// </summary>
        private Decimal _NeedPrice;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Decimal NeedPrice
        {
            get
            {
                return _NeedPrice;
            }
            set
            {
                // Scale-insensitive equality applies here as well. With 10 stored, assigning 10.00
                // is skipped and the stored scale stays zero.
                if (_NeedPrice != value)
                {
                    this.ReportPropertyChanging("NeedPrice");
                    _NeedPrice = StructuralObject.SetValidValue(value, "NeedPrice");
                    this.ReportPropertyChanged("NeedPrice");
                }
            }
        }

        /// <summary>
        /// Optional Byte code, stored as given.
        /// </summary>
        private Nullable<Byte> _ItemFreightTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> ItemFreightTypeId
        {
            get
            {
                return _ItemFreightTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ItemFreightTypeId");
                _ItemFreightTypeId = StructuralObject.SetValidValue(value, "ItemFreightTypeId");
                this.ReportPropertyChanged("ItemFreightTypeId");
            }
        }

        /// <summary>
        /// Optional Byte code. No freight is calculated from it in this class.
        /// </summary>
        private Nullable<Byte> _FreightCalculateModeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> FreightCalculateModeId
        {
            get
            {
                return _FreightCalculateModeId;
            }
            set
            {
                this.ReportPropertyChanging("FreightCalculateModeId");
                _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                this.ReportPropertyChanged("FreightCalculateModeId");
            }
        }

        /// <summary>
        /// Optional Byte code, stored as given with no validation of its range beyond the Byte
        /// type.
        /// </summary>
        private Nullable<Byte> _OrderItemsAuditTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> OrderItemsAuditTypeId
        {
            get
            {
                return _OrderItemsAuditTypeId;
            }
            set
            {
                this.ReportPropertyChanging("OrderItemsAuditTypeId");
                _OrderItemsAuditTypeId = StructuralObject.SetValidValue(value, "OrderItemsAuditTypeId");
                this.ReportPropertyChanged("OrderItemsAuditTypeId");
            }
        }

        /// <summary>
        /// Required Guid key column. Nothing here generates it, so a new row gets whatever value
        /// the factory caller passes.
        /// </summary>
        private Guid _UniqueId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Guid != compares all 16 bytes, so any differing byte counts as a change.
                if (_UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }

        /// <summary>
        /// Optional DateTime; null means not set. No equality guard applies, so reassignment always
        /// notifies.
        /// </summary>
        private Nullable<DateTime> _SystemAuditOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> SystemAuditOn
        {
            get
            {
                return _SystemAuditOn;
            }
            set
            {
                this.ReportPropertyChanging("SystemAuditOn");
                _SystemAuditOn = StructuralObject.SetValidValue(value, "SystemAuditOn");
                this.ReportPropertyChanged("SystemAuditOn");
            }
        }

        /// <summary>
        /// Optional Decimal, unlike the required CN2THFreight. Null and zero are stored as distinct
        /// values.
        /// </summary>
        private Nullable<Decimal> _CN2CNFreight;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CN2CNFreight
        {
            get
            {
                return _CN2CNFreight;
            }
            set
            {
                this.ReportPropertyChanging("CN2CNFreight");
                _CN2CNFreight = StructuralObject.SetValidValue(value, "CN2CNFreight");
                this.ReportPropertyChanged("CN2CNFreight");
            }
        }

        /// <summary>
        /// Optional Byte code, stored as given.
        /// </summary>
        private Nullable<Byte> _PackageReceiveFreightModeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> PackageReceiveFreightModeId
        {
            get
            {
                return _PackageReceiveFreightModeId;
            }
            set
            {
                this.ReportPropertyChanging("PackageReceiveFreightModeId");
                _PackageReceiveFreightModeId = StructuralObject.SetValidValue(value, "PackageReceiveFreightModeId");
                this.ReportPropertyChanged("PackageReceiveFreightModeId");
            }
        }

        /// <summary>
        /// Optional Int64, independent of GoodsId and ProductUniqueId. Nothing here keeps them
        /// consistent.
        /// </summary>
        private Nullable<Int64> _ProductId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Int64> ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                this.ReportPropertyChanging("ProductId");
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }

        /// <summary>
        /// Optional Byte code, stored as given.
        /// </summary>
        private Nullable<Byte> _GoodsTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> GoodsTypeId
        {
            get
            {
                return _GoodsTypeId;
            }
            set
            {
                this.ReportPropertyChanging("GoodsTypeId");
                _GoodsTypeId = StructuralObject.SetValidValue(value, "GoodsTypeId");
                this.ReportPropertyChanged("GoodsTypeId");
            }
        }

        /// <summary>
        /// Optional Byte code, not cross-checked against Status or ExtraGoodsStatuId.
        /// </summary>
        private Nullable<Byte> _SellerDealStatuId;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<Byte> SellerDealStatuId
        {
            get
            {
                return _SellerDealStatuId;
            }
            set
            {
                this.ReportPropertyChanging("SellerDealStatuId");
                _SellerDealStatuId = StructuralObject.SetValidValue(value, "SellerDealStatuId");
                this.ReportPropertyChanged("SellerDealStatuId");
            }
        }

        /// <summary>
        /// Optional string holding its text as given. No parsing or structural validation happens
        /// in this setter.
        /// </summary>
        private String _GoodsXmlPromotions;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public String GoodsXmlPromotions
        {
            get
            {
                return _GoodsXmlPromotions;
            }
            set
            {
                this.ReportPropertyChanging("GoodsXmlPromotions");
                // The true argument allows null, so this column can be cleared. Like every
                // nullable setter here, it notifies even when the value is unchanged.
                _GoodsXmlPromotions = StructuralObject.SetValidValue(value, true, "GoodsXmlPromotions");
                this.ReportPropertyChanged("GoodsXmlPromotions");
            }
        }
    }
}
