/*
 * Defines an Entity Framework entity for a good: a catalog item that has pricing, category and
 * brand ids, freight settings, audit stamps and sales counters, plus links to related entities.
 * Each scalar property keeps a private backing field and routes every write through the
 * EntityObject change-notification calls, so the context's change tracker sees the edit.
 * Navigation properties don't store anything themselves. They resolve references and collections
 * on demand from the entity's RelationshipManager, by relationship name and target role.
 * CreateGood is the factory that fills every required column in one call.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient;

/// <summary>
/// Serializable enables binary serialization. DataContract with IsReference = true makes the
/// data-contract serializer keep object identity, so cycles such as a good pointing to its order
/// items and back are written once instead of recursing. EdmEntityType maps this class to the Good
/// type of the named conceptual model.
/// </summary>
[Serializable]
[EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "Good")]
[DataContract(IsReference = true)]
public class Good : EntityObject
{
    /// <summary>
    /// These backing fields hold the scalar values. Always assign through the matching property
    /// rather than the field, because a direct field write skips ReportPropertyChanging and
    /// ReportPropertyChanged, and the change tracker would then never send the new value to the
    /// database.
    /// </summary>
    private long _GoodsId;
    private string _GoodsName;
    private string _Keywords;
    private string _Description;
    private long _CategoryId;
    private string _CategoryName;
    private long? _BrandId;
    private string _BrandName;
    private bool _IsRecommended;
    private long? _CategoryId1;
    private long? _CategoryId2;
    private long? _CategoryId3;
    private long? _CategoryId4;
    private decimal _Price;
    private string _Tag;
    private string _DefaultImageUrl;
    private DateTime _CreateOn;
    private long _CreateById;
    private string _CreateByName;
    private DateTime? _ModifiedOn;
    private long? _ModifiedById;
    private string _ModifiedByName;
    private byte _DeletionStateCode;
    private string _GoodURL;
    private string _OutId;
    private long? _ShopId;
    private int? _MallId;
    private bool? _IsBrandItem;
    private byte? _ItemFreightTypeId;
    private decimal? _StandardWeight;
    private decimal? _StandardVolume;
    private int? _NeedQuantity;
    private decimal? _NeedPrice;
    private byte? _FreightCalculateModeId;
    private Guid _UniqueId;
    private int _Capacity;
    private DateTime _LastSoldOn;
    private long _TotalSoldTimes;
    private long _TotalSoldQuantity;

    /// <summary>
    /// Casts to IEntityWithRelationships because EntityObject implements RelationshipManager
    /// explicitly. Every navigation property below goes through this accessor to reach its
    /// reference or collection.
    /// </summary>
    private RelationshipManager Relationships
    {
        get { return ((IEntityWithRelationships)this).RelationshipManager; }
    }

    /// <summary>
    /// Takes one parameter for each property marked IsNullable = false, fourteen in all. Nullable
    /// columns such as GoodsName, BrandId and the freight fields are left at null and can be set
    /// afterwards.
    /// </summary>
    public static Good CreateGood(long goodsId, long categoryId, bool isRecommended, decimal price, string defaultImageUrl, DateTime createOn, long createById, string createByName, byte deletionStateCode, Guid uniqueId, int capacity, DateTime lastSoldOn, long totalSoldTimes, long totalSoldQuantity)
    {
        // The object initializer runs each property setter. The null checks on DefaultImageUrl and
        // CreateByName therefore apply here too: passing null for either makes SetValidValue throw
        // before the object is returned.
        return new Good
        {
            GoodsId = goodsId,
            CategoryId = categoryId,
            IsRecommended = isRecommended,
            Price = price,
            DefaultImageUrl = defaultImageUrl,
            CreateOn = createOn,
            CreateById = createById,
            CreateByName = createByName,
            DeletionStateCode = deletionStateCode,
            UniqueId = uniqueId,
            Capacity = capacity,
            LastSoldOn = lastSoldOn,
            TotalSoldTimes = totalSoldTimes,
            TotalSoldQuantity = totalSoldQuantity
        };
    }

    /// <summary>
    /// EntityKeyProperty = true marks GoodsId as the entity key, and the model declares it
    /// non-nullable.
    /// </summary>
    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    [DataMember]
    public long GoodsId
    {
        get { return _GoodsId; }
        set
        {
            // Unlike the other setters, this one compares first, so assigning the current key is a
            // no-op with no change events. For example, setting 42 when GoodsId is already 42
            // raises nothing. Entity Framework rejects a real key change on an entity that the
            // context is tracking, so the check keeps identical reassignments from tripping that.
            if (_GoodsId != value)
            {
                ReportPropertyChanging("GoodsId");
                _GoodsId = StructuralObject.SetValidValue(value, "GoodsId");
                ReportPropertyChanged("GoodsId");
            }
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string GoodsName
    {
        get { return _GoodsName; }
        set
        {
            // No equality check here or in the later setters. Assigning the same text again still
            // raises PropertyChanging and PropertyChanged.
            ReportPropertyChanging("GoodsName");
            // The true argument tells SetValidValue that null is allowed, matching IsNullable =
            // true on the attribute, so the value is stored as given.
            _GoodsName = StructuralObject.SetValidValue(value, true, "GoodsName");
            ReportPropertyChanged("GoodsName");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string Keywords
    {
        get { return _Keywords; }
        set
        {
            ReportPropertyChanging("Keywords");
            _Keywords = StructuralObject.SetValidValue(value, true, "Keywords");
            ReportPropertyChanged("Keywords");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string Description
    {
        get { return _Description; }
        set
        {
            ReportPropertyChanging("Description");
            _Description = StructuralObject.SetValidValue(value, true, "Description");
            ReportPropertyChanged("Description");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public long CategoryId
    {
        get { return _CategoryId; }
        set
        {
            ReportPropertyChanging("CategoryId");
            // For value types SetValidValue has no null to reject and hands the value back
            // unchanged. No range check is applied here, so zero or negative ids are stored as
            // given.
            _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
            ReportPropertyChanged("CategoryId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string CategoryName
    {
        get { return _CategoryName; }
        set
        {
            ReportPropertyChanging("CategoryName");
            _CategoryName = StructuralObject.SetValidValue(value, true, "CategoryName");
            ReportPropertyChanged("CategoryName");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? BrandId
    {
        get { return _BrandId; }
        set
        {
            // BrandId and the Brand navigation property further down are read and written
            // independently in this class. Nothing here copies one into the other when either
            // changes.
            ReportPropertyChanging("BrandId");
            _BrandId = StructuralObject.SetValidValue(value, "BrandId");
            ReportPropertyChanged("BrandId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string BrandName
    {
        get { return _BrandName; }
        set
        {
            ReportPropertyChanging("BrandName");
            _BrandName = StructuralObject.SetValidValue(value, true, "BrandName");
            ReportPropertyChanged("BrandName");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public bool IsRecommended
    {
        get { return _IsRecommended; }
        set
        {
            ReportPropertyChanging("IsRecommended");
            _IsRecommended = StructuralObject.SetValidValue(value, "IsRecommended");
            ReportPropertyChanged("IsRecommended");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CategoryId1
    {
        get { return _CategoryId1; }
        set
        {
            // The four optional category ids are each set on their own. Nothing in this class
            // relates them to CategoryId, CategoryName or the Category navigation property.
            ReportPropertyChanging("CategoryId1");
            _CategoryId1 = StructuralObject.SetValidValue(value, "CategoryId1");
            ReportPropertyChanged("CategoryId1");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CategoryId2
    {
        get { return _CategoryId2; }
        set
        {
            ReportPropertyChanging("CategoryId2");
            _CategoryId2 = StructuralObject.SetValidValue(value, "CategoryId2");
            ReportPropertyChanged("CategoryId2");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CategoryId3
    {
        get { return _CategoryId3; }
        set
        {
            ReportPropertyChanging("CategoryId3");
            _CategoryId3 = StructuralObject.SetValidValue(value, "CategoryId3");
            ReportPropertyChanged("CategoryId3");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CategoryId4
    {
        get { return _CategoryId4; }
        set
        {
            ReportPropertyChanging("CategoryId4");
            _CategoryId4 = StructuralObject.SetValidValue(value, "CategoryId4");
            ReportPropertyChanged("CategoryId4");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public decimal Price
    {
        get { return _Price; }
        set
        {
            // Price is a non-nullable decimal that is stored exactly as given. Nothing here
            // enforces a sign, a scale or a range; those limits come only from the database
            // column.
            ReportPropertyChanging("Price");
            _Price = StructuralObject.SetValidValue(value, "Price");
            ReportPropertyChanged("Price");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string Tag
    {
        get { return _Tag; }
        set
        {
            ReportPropertyChanging("Tag");
            _Tag = StructuralObject.SetValidValue(value, true, "Tag");
            ReportPropertyChanged("Tag");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public string DefaultImageUrl
    {
        get { return _DefaultImageUrl; }
        set
        {
            ReportPropertyChanging("DefaultImageUrl");
            // The false argument makes SetValidValue reject null for this column. Assigning null
            // throws instead of storing, while an empty string is accepted as is.
            _DefaultImageUrl = StructuralObject.SetValidValue(value, false, "DefaultImageUrl");
            ReportPropertyChanged("DefaultImageUrl");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public DateTime CreateOn
    {
        get { return _CreateOn; }
        set
        {
            // CreateOn is required, while ModifiedOn below is nullable. A good that has never been
            // edited can therefore carry a creation stamp with ModifiedOn, ModifiedById and
            // ModifiedByName all still null.
            ReportPropertyChanging("CreateOn");
            _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
            ReportPropertyChanged("CreateOn");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public long CreateById
    {
        get { return _CreateById; }
        set
        {
            ReportPropertyChanging("CreateById");
            _CreateById = StructuralObject.SetValidValue(value, "CreateById");
            ReportPropertyChanged("CreateById");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public string CreateByName
    {
        get { return _CreateByName; }
        set
        {
            ReportPropertyChanging("CreateByName");
            // Like DefaultImageUrl, CreateByName is declared non-nullable. The false flag makes a
            // null assignment throw, and CreateGood hits the same check.
            _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
            ReportPropertyChanged("CreateByName");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? ModifiedOn
    {
        get { return _ModifiedOn; }
        set
        {
            ReportPropertyChanging("ModifiedOn");
            _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
            ReportPropertyChanged("ModifiedOn");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? ModifiedById
    {
        get { return _ModifiedById; }
        set
        {
            ReportPropertyChanging("ModifiedById");
            _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
            ReportPropertyChanged("ModifiedById");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string ModifiedByName
    {
        get { return _ModifiedByName; }
        set
        {
            ReportPropertyChanging("ModifiedByName");
            _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
            ReportPropertyChanged("ModifiedByName");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public byte DeletionStateCode
    {
        get { return _DeletionStateCode; }
        set
        {
            // DeletionStateCode is a byte, so only values 0 through 255 fit. This class gives no
            // meaning to the codes; it only stores and reports them.
            ReportPropertyChanging("DeletionStateCode");
            _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
            ReportPropertyChanged("DeletionStateCode");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string GoodURL
    {
        get { return _GoodURL; }
        set
        {
            ReportPropertyChanging("GoodURL");
            _GoodURL = StructuralObject.SetValidValue(value, true, "GoodURL");
            ReportPropertyChanged("GoodURL");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string OutId
    {
        get { return _OutId; }
        set
        {
            ReportPropertyChanging("OutId");
            _OutId = StructuralObject.SetValidValue(value, true, "OutId");
            ReportPropertyChanged("OutId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? ShopId
    {
        get { return _ShopId; }
        set
        {
            // ShopId is a nullable long and MallId a nullable int, so the two ids have different
            // ranges. Copying a ShopId into MallId needs an explicit narrowing cast that can
            // overflow.
            ReportPropertyChanging("ShopId");
            _ShopId = StructuralObject.SetValidValue(value, "ShopId");
            ReportPropertyChanged("ShopId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? MallId
    {
        get { return _MallId; }
        set
        {
            ReportPropertyChanging("MallId");
            _MallId = StructuralObject.SetValidValue(value, "MallId");
            ReportPropertyChanged("MallId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public bool? IsBrandItem
    {
        get { return _IsBrandItem; }
        set
        {
            ReportPropertyChanging("IsBrandItem");
            _IsBrandItem = StructuralObject.SetValidValue(value, "IsBrandItem");
            ReportPropertyChanged("IsBrandItem");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte? ItemFreightTypeId
    {
        get { return _ItemFreightTypeId; }
        set
        {
            // ItemFreightTypeId is stored separately from the ItemFreightType navigation property.
            // Likewise FreightCalculateModeId is stored separately from FreightCalculateMode. The
            // shown setters never keep an id and its navigation property in step.
            ReportPropertyChanging("ItemFreightTypeId");
            _ItemFreightTypeId = StructuralObject.SetValidValue(value, "ItemFreightTypeId");
            ReportPropertyChanged("ItemFreightTypeId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? StandardWeight
    {
        get { return _StandardWeight; }
        set
        {
            ReportPropertyChanging("StandardWeight");
            _StandardWeight = StructuralObject.SetValidValue(value, "StandardWeight");
            ReportPropertyChanged("StandardWeight");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? StandardVolume
    {
        get { return _StandardVolume; }
        set
        {
            ReportPropertyChanging("StandardVolume");
            _StandardVolume = StructuralObject.SetValidValue(value, "StandardVolume");
            ReportPropertyChanged("StandardVolume");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? NeedQuantity
    {
        get { return _NeedQuantity; }
        set
        {
            // NeedQuantity and NeedPrice are optional and unchecked. A null value is kept as null
            // rather than turned into zero.
            ReportPropertyChanging("NeedQuantity");
            _NeedQuantity = StructuralObject.SetValidValue(value, "NeedQuantity");
            ReportPropertyChanged("NeedQuantity");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? NeedPrice
    {
        get { return _NeedPrice; }
        set
        {
            ReportPropertyChanging("NeedPrice");
            _NeedPrice = StructuralObject.SetValidValue(value, "NeedPrice");
            ReportPropertyChanged("NeedPrice");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte? FreightCalculateModeId
    {
        get { return _FreightCalculateModeId; }
        set
        {
            ReportPropertyChanging("FreightCalculateModeId");
            _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
            ReportPropertyChanged("FreightCalculateModeId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public Guid UniqueId
    {
        get { return _UniqueId; }
        set
        {
            ReportPropertyChanging("UniqueId");
            _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
            ReportPropertyChanged("UniqueId");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public int Capacity
    {
        get { return _Capacity; }
        set
        {
            // Capacity is a required int. Through CreateGood it must be supplied at construction,
            // and the setter accepts any int value, negatives included.
            ReportPropertyChanging("Capacity");
            _Capacity = StructuralObject.SetValidValue(value, "Capacity");
            ReportPropertyChanged("Capacity");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public DateTime LastSoldOn
    {
        get { return _LastSoldOn; }
        set
        {
            // LastSoldOn is non-nullable, so even a good with no sales must carry a date.
            // CreateGood requires the caller to supply one.
            ReportPropertyChanging("LastSoldOn");
            _LastSoldOn = StructuralObject.SetValidValue(value, "LastSoldOn");
            ReportPropertyChanged("LastSoldOn");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public long TotalSoldTimes
    {
        get { return _TotalSoldTimes; }
        set
        {
            // TotalSoldTimes and TotalSoldQuantity are plain stored counters. Nothing in this
            // class increments them, so callers are responsible for updating them alongside the
            // order data.
            ReportPropertyChanging("TotalSoldTimes");
            _TotalSoldTimes = StructuralObject.SetValidValue(value, "TotalSoldTimes");
            ReportPropertyChanged("TotalSoldTimes");
        }
    }

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    [DataMember]
    public long TotalSoldQuantity
    {
        get { return _TotalSoldQuantity; }
        set
        {
            ReportPropertyChanging("TotalSoldQuantity");
            _TotalSoldQuantity = StructuralObject.SetValidValue(value, "TotalSoldQuantity");
            ReportPropertyChanged("TotalSoldQuantity");
        }
    }

    /// <summary>
    /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into related entities,
    /// while DataMember still includes the link in data-contract serialization.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Goods_FreightCalculateModes", "FreightCalculateMode")]
    public FreightCalculateMode FreightCalculateMode
    {
        // The getter reads Value from the EntityReference. It is null when no related entity is
        // loaded or attached, so a null result does not prove that no related row exists.
        get { return Relationships.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "FreightCalculateMode").Value; }
        // Setting Value relates this good to the given mode, and assigning null removes the
        // relationship. This is the way to clear a link, because the Reference setter below
        // ignores null.
        set { Relationships.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "FreightCalculateMode").Value = value; }
    }

    /// <summary>
    /// Browsable(false) hides this wrapper from property grids and designers. Callers use it for
    /// loading state and explicit loading rather than for everyday reads.
    /// </summary>
    [Browsable(false)]
    [DataMember]
    public EntityReference<FreightCalculateMode> FreightCalculateModeReference
    {
        get { return Relationships.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "FreightCalculateMode"); }
        set
        {
            // A null assignment is ignored rather than clearing the link. A non-null reference is
            // attached to this entity's RelationshipManager through InitializeRelatedReference.
            if (value != null)
            {
                Relationships.InitializeRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "FreightCalculateMode", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Goods_ItemFreightTypes", "ItemFreightType")]
    public ItemFreightType ItemFreightType
    {
        // The same pattern as FreightCalculateMode, but for the item freight type relationship.
        // The getter returns null until the related entity is loaded or attached.
        get { return Relationships.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_Goods_ItemFreightTypes", "ItemFreightType").Value; }
        set { Relationships.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_Goods_ItemFreightTypes", "ItemFreightType").Value = value; }
    }

    [Browsable(false)]
    [DataMember]
    public EntityReference<ItemFreightType> ItemFreightTypeReference
    {
        get { return Relationships.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_Goods_ItemFreightTypes", "ItemFreightType"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_Goods_ItemFreightTypes", "ItemFreightType", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Goods_Brands", "Brand")]
    public Brand Brand
    {
        // Resolves the related brand through the FK_Goods_Brands relationship. This is independent
        // of the BrandId and BrandName scalars stored above.
        get { return Relationships.GetRelatedReference<Brand>("PelbeRex_DevelopeModel.FK_Goods_Brands", "Brand").Value; }
        set { Relationships.GetRelatedReference<Brand>("PelbeRex_DevelopeModel.FK_Goods_Brands", "Brand").Value = value; }
    }

    [Browsable(false)]
    [DataMember]
    public EntityReference<Brand> BrandReference
    {
        get { return Relationships.GetRelatedReference<Brand>("PelbeRex_DevelopeModel.FK_Goods_Brands", "Brand"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedReference<Brand>("PelbeRex_DevelopeModel.FK_Goods_Brands", "Brand", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Goods_Category", "Category")]
    public Category Category
    {
        // Resolves the related category through FK_Goods_Category. Reading or setting this
        // navigation property does not touch CategoryId or CategoryName in this class.
        get { return Relationships.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Goods_Category", "Category").Value; }
        set { Relationships.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Goods_Category", "Category").Value = value; }
    }

    [Browsable(false)]
    [DataMember]
    public EntityReference<Category> CategoryReference
    {
        get { return Relationships.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Goods_Category", "Category"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Goods_Category", "Category", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Goods2Properties_Goods", "Goods2Properties")]
    public EntityCollection<Goods2Properties> Goods2Properties
    {
        // Returns the live EntityCollection for this relationship. It may be empty until it is
        // loaded, and adding or removing items through it changes the relationship rather than a
        // copy.
        get { return Relationships.GetRelatedCollection<Goods2Properties>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Goods2Properties"); }
        set
        {
            // As with the references, null is ignored. A non-null collection is wired into the
            // RelationshipManager with InitializeRelatedCollection rather than replacing the
            // existing one by assignment.
            if (value != null)
            {
                Relationships.InitializeRelatedCollection<Goods2Properties>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Goods2Properties", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_Goods", "CustomerOrderItem")]
    public EntityCollection<CustomerOrderItem> CustomerOrderItems
    {
        // Gives the order items that point at this good through FK_OrderGoods_Goods. The role name
        // is the singular CustomerOrderItem even though the property name is plural.
        get { return Relationships.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "CustomerOrderItem"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Goods", "CustomerOrderItem", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseItems_Goods", "PurchaseItem")]
    public EntityCollection<PurchaseItem> PurchaseItems
    {
        // Gives the purchase items linked through FK_PurchaseItems_Goods. The collection behaves
        // like the others: it is live, it may be unloaded, and null assignments are ignored.
        get { return Relationships.GetRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "PurchaseItem"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_Goods", "PurchaseItem", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockInOrderDetails_Goods", "StockInOrderDetail")]
    public EntityCollection<StockInOrderDetail> StockInOrderDetails
    {
        // Gives the stock-in order detail rows linked through FK_StockInOrderDetails_Goods. This
        // is the last collection that the RelationshipManager resolves for a good.
        get { return Relationships.GetRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "StockInOrderDetail"); }
        set
        {
            if (value != null)
            {
                Relationships.InitializeRelatedCollection<StockInOrderDetail>("PelbeRex_DevelopeModel.FK_StockInOrderDetails_Goods", "StockInOrderDetail", value);
            }
        }
    }
}
