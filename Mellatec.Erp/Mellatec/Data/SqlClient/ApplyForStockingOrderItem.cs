/*
 * Maps one line of a stocking-application order onto an Entity Framework EntityObject, holding the
 * product, SKU, quantity, price and per-line status. The static factory fills every non-nullable
 * column through the setters. Each setter calls a partial Changing hook, reports the change to the
 * tracker, validates with StructuralObject.SetValidValue, stores the field, reports completion and
 * calls a partial Changed hook. The line links up to its order through the ApplyForStockingOrder
 * reference, which uses the same association name as the order's item collection, so both ends
 * stay in step. It links down to purchase items through a collection.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
[Serializable]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ApplyForStockingOrderItem")]
public partial class ApplyForStockingOrderItem : EntityObject
{
    #region 工厂方法

    /// <summary>
    /// 创建一个新的 ApplyForStockingOrderItem 对象。
    /// </summary>
    /// <param name="itemID">初始化 ItemID 属性。</param>
    /// <param name="orderID">初始化 OrderID 属性。</param>
    /// <param name="productID">初始化 ProductID 属性。</param>
    /// <param name="productUniqueId">初始化 ProductUniqueId 属性。</param>
    /// <param name="productName">初始化 ProductName 属性。</param>
    /// <param name="productUrl">初始化 ProductUrl 属性。</param>
    /// <param name="quantity">初始化 Quantity 属性。</param>
    /// <param name="price">初始化 Price 属性。</param>
    /// <param name="createdOn">初始化 CreatedOn 属性。</param>
    /// <param name="createById">初始化 CreateById 属性。</param>
    /// <param name="createByName">初始化 CreateByName 属性。</param>
    /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
    /// <param name="modifiedById">初始化 ModifiedById 属性。</param>
    /// <param name="modifiedByName">初始化 ModifiedByName 属性。</param>
    /// <param name="deletionStateCode">初始化 DeletionStateCode 属性。</param>
    /// <param name="orderStatusID">初始化 OrderStatusID 属性。</param>
    public static ApplyForStockingOrderItem CreateApplyForStockingOrderItem(global::System.Guid itemID, global::System.Guid orderID, global::System.Int64 productID, global::System.Guid productUniqueId, global::System.String productName, global::System.String productUrl, global::System.Int32 quantity, global::System.Decimal price, global::System.DateTime createdOn, global::System.Int64 createById, global::System.String createByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Byte orderStatusID)
    {
        // The factory returns a detached line that the caller must add to a context or to an
        // order's ApplyForStockingOrderItems. The orderID argument only fills the scalar column,
        // so on this detached object the ApplyForStockingOrder reference is still null. A null
        // productName, productUrl, createByName or modifiedByName throws during the assignments.
        // SkuID, SkuTitle, Remark and RejectionReason stay null.
        ApplyForStockingOrderItem applyForStockingOrderItem = new ApplyForStockingOrderItem();
        applyForStockingOrderItem.ItemID = itemID;
        applyForStockingOrderItem.OrderID = orderID;
        applyForStockingOrderItem.ProductID = productID;
        applyForStockingOrderItem.ProductUniqueId = productUniqueId;
        applyForStockingOrderItem.ProductName = productName;
        applyForStockingOrderItem.ProductUrl = productUrl;
        applyForStockingOrderItem.Quantity = quantity;
        applyForStockingOrderItem.Price = price;
        applyForStockingOrderItem.CreatedOn = createdOn;
        applyForStockingOrderItem.CreateById = createById;
        applyForStockingOrderItem.CreateByName = createByName;
        applyForStockingOrderItem.ModifiedOn = modifiedOn;
        applyForStockingOrderItem.ModifiedById = modifiedById;
        applyForStockingOrderItem.ModifiedByName = modifiedByName;
        applyForStockingOrderItem.DeletionStateCode = deletionStateCode;
        applyForStockingOrderItem.OrderStatusID = orderStatusID;
        return applyForStockingOrderItem;
    }
    #endregion

    #region 基元属性
    /// <summary>
    /// ItemID is the line's own Guid key, and the caller supplies it. An object built with the
    /// parameterless constructor holds Guid.Empty.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Guid ItemID
    {
        get
        {
            return _ItemID;
        }
        set
        {
            // Only this key setter has an equality guard. Reassigning the current key reports
            // nothing, while any other value goes through ReportPropertyChanging, where Entity
            // Framework refuses a key change on a tracked entity outside the Added state.
            if (_ItemID != value)
            {
                // The hook sees the new key while _ItemID still holds the old one. If it throws,
                // nothing is reported or stored.
                OnItemIDChanging(value);
                ReportPropertyChanging("ItemID");
                _ItemID = StructuralObject.SetValidValue(value, "ItemID");
                ReportPropertyChanged("ItemID");
                OnItemIDChanged();
            }
        }
    }
    /// <summary>
    /// Deserialization goes through the public DataMember property, so restoring an object also
    /// runs the setter and its change reports.
    /// </summary>
    private global::System.Guid _ItemID;
    partial void OnItemIDChanging(global::System.Guid value);
    partial void OnItemIDChanged();

    /// <summary>
    /// OrderID holds the parent order's Guid. Unlike ItemID it has no equality guard, so assigning
    /// the same value again still fires both hooks and both change reports.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Guid OrderID
    {
        get
        {
            return _OrderID;
        }
        set
        {
            OnOrderIDChanging(value);
            ReportPropertyChanging("OrderID");
            _OrderID = StructuralObject.SetValidValue(value, "OrderID");
            ReportPropertyChanged("OrderID");
            OnOrderIDChanged();
        }
    }
    private global::System.Guid _OrderID;
    partial void OnOrderIDChanging(global::System.Guid value);
    partial void OnOrderIDChanged();

    /// <summary>
    /// A product is identified twice, by the Int64 ProductID and by the Guid ProductUniqueId. Both
    /// are required and set independently, and nothing here checks that they name the same product.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int64 ProductID
    {
        get
        {
            return _ProductID;
        }
        set
        {
            OnProductIDChanging(value);
            ReportPropertyChanging("ProductID");
            _ProductID = StructuralObject.SetValidValue(value, "ProductID");
            ReportPropertyChanged("ProductID");
            OnProductIDChanged();
        }
    }
    private global::System.Int64 _ProductID;
    partial void OnProductIDChanging(global::System.Int64 value);
    partial void OnProductIDChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Guid ProductUniqueId
    {
        get
        {
            return _ProductUniqueId;
        }
        set
        {
            OnProductUniqueIdChanging(value);
            ReportPropertyChanging("ProductUniqueId");
            _ProductUniqueId = StructuralObject.SetValidValue(value, "ProductUniqueId");
            ReportPropertyChanged("ProductUniqueId");
            OnProductUniqueIdChanged();
        }
    }
    private global::System.Guid _ProductUniqueId;
    partial void OnProductUniqueIdChanging(global::System.Guid value);
    partial void OnProductUniqueIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String ProductName
    {
        get
        {
            return _ProductName;
        }
        set
        {
            OnProductNameChanging(value);
            ReportPropertyChanging("ProductName");
            // The false flag makes a null ProductName throw a ConstraintException; ProductUrl
            // below follows the same rule.
            _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
            ReportPropertyChanged("ProductName");
            OnProductNameChanged();
        }
    }
    private global::System.String _ProductName;
    partial void OnProductNameChanging(global::System.String value);
    partial void OnProductNameChanged();

    /// <summary>
    /// SkuID and SkuTitle are both optional and independent, so a line may carry a title without an
    /// id or the reverse.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.Guid> SkuID
    {
        get
        {
            return _SkuID;
        }
        set
        {
            OnSkuIDChanging(value);
            ReportPropertyChanging("SkuID");
            _SkuID = StructuralObject.SetValidValue(value, "SkuID");
            ReportPropertyChanged("SkuID");
            OnSkuIDChanged();
        }
    }
    private Nullable<global::System.Guid> _SkuID;
    partial void OnSkuIDChanging(Nullable<global::System.Guid> value);
    partial void OnSkuIDChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String SkuTitle
    {
        get
        {
            return _SkuTitle;
        }
        set
        {
            OnSkuTitleChanging(value);
            ReportPropertyChanging("SkuTitle");
            _SkuTitle = StructuralObject.SetValidValue(value, true, "SkuTitle");
            ReportPropertyChanged("SkuTitle");
            OnSkuTitleChanged();
        }
    }
    private global::System.String _SkuTitle;
    partial void OnSkuTitleChanging(global::System.String value);
    partial void OnSkuTitleChanged();

    /// <summary>
    /// ProductUrl is required, but its format is not checked; any non-null text, including an empty
    /// string, is stored.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String ProductUrl
    {
        get
        {
            return _ProductUrl;
        }
        set
        {
            OnProductUrlChanging(value);
            ReportPropertyChanging("ProductUrl");
            _ProductUrl = StructuralObject.SetValidValue(value, false, "ProductUrl");
            ReportPropertyChanged("ProductUrl");
            OnProductUrlChanged();
        }
    }
    private global::System.String _ProductUrl;
    partial void OnProductUrlChanging(global::System.String value);
    partial void OnProductUrlChanged();

    /// <summary>
    /// Quantity is an Int32 with no sign or range check here, so zero or a negative number is
    /// stored as given.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 Quantity
    {
        get
        {
            return _Quantity;
        }
        set
        {
            OnQuantityChanging(value);
            ReportPropertyChanging("Quantity");
            _Quantity = StructuralObject.SetValidValue(value, "Quantity");
            ReportPropertyChanged("Quantity");
            OnQuantityChanged();
        }
    }
    private global::System.Int32 _Quantity;
    partial void OnQuantityChanging(global::System.Int32 value);
    partial void OnQuantityChanged();

    /// <summary>
    /// Price is a decimal stored exactly as given. This class does not round it and keeps no line
    /// total built from Quantity.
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

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.DateTime CreatedOn
    {
        get
        {
            return _CreatedOn;
        }
        set
        {
            OnCreatedOnChanging(value);
            ReportPropertyChanging("CreatedOn");
            _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
            ReportPropertyChanged("CreatedOn");
            OnCreatedOnChanged();
        }
    }
    private global::System.DateTime _CreatedOn;
    partial void OnCreatedOnChanging(global::System.DateTime value);
    partial void OnCreatedOnChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int64 CreateById
    {
        get
        {
            return _CreateById;
        }
        set
        {
            OnCreateByIdChanging(value);
            ReportPropertyChanging("CreateById");
            _CreateById = StructuralObject.SetValidValue(value, "CreateById");
            ReportPropertyChanged("CreateById");
            OnCreateByIdChanged();
        }
    }
    private global::System.Int64 _CreateById;
    partial void OnCreateByIdChanging(global::System.Int64 value);
    partial void OnCreateByIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String CreateByName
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
    private global::System.String _CreateByName;
    partial void OnCreateByNameChanging(global::System.String value);
    partial void OnCreateByNameChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.DateTime ModifiedOn
    {
        get
        {
            return _ModifiedOn;
        }
        set
        {
            // As on the order, ModifiedOn, ModifiedById and ModifiedByName change only when the
            // caller sets them; edits to other properties do not refresh them.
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

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int64 ModifiedById
    {
        get
        {
            return _ModifiedById;
        }
        set
        {
            OnModifiedByIdChanging(value);
            ReportPropertyChanging("ModifiedById");
            _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
            ReportPropertyChanged("ModifiedById");
            OnModifiedByIdChanged();
        }
    }
    private global::System.Int64 _ModifiedById;
    partial void OnModifiedByIdChanging(global::System.Int64 value);
    partial void OnModifiedByIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String ModifiedByName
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
    private global::System.String _ModifiedByName;
    partial void OnModifiedByNameChanging(global::System.String value);
    partial void OnModifiedByNameChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Byte DeletionStateCode
    {
        get
        {
            return _DeletionStateCode;
        }
        set
        {
            // Each line has its own DeletionStateCode, separate from the order's, and this class
            // attaches no meaning to its values.
            OnDeletionStateCodeChanging(value);
            ReportPropertyChanging("DeletionStateCode");
            _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
            ReportPropertyChanged("DeletionStateCode");
            OnDeletionStateCodeChanged();
        }
    }
    private global::System.Byte _DeletionStateCode;
    partial void OnDeletionStateCodeChanging(global::System.Byte value);
    partial void OnDeletionStateCodeChanged();

    /// <summary>
    /// Each line's OrderStatusID is a separate column from the order's OrderStatusID, and setting
    /// one does not change the other.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Byte OrderStatusID
    {
        get
        {
            return _OrderStatusID;
        }
        set
        {
            OnOrderStatusIDChanging(value);
            ReportPropertyChanging("OrderStatusID");
            _OrderStatusID = StructuralObject.SetValidValue(value, "OrderStatusID");
            ReportPropertyChanged("OrderStatusID");
            OnOrderStatusIDChanged();
        }
    }
    private global::System.Byte _OrderStatusID;
    partial void OnOrderStatusIDChanging(global::System.Byte value);
    partial void OnOrderStatusIDChanged();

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
    /// RejectionReason is nullable. Null and an empty string are both accepted and stored as
    /// distinct values.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String RejectionReason
    {
        get
        {
            return _RejectionReason;
        }
        set
        {
            OnRejectionReasonChanging(value);
            ReportPropertyChanging("RejectionReason");
            _RejectionReason = StructuralObject.SetValidValue(value, true, "RejectionReason");
            ReportPropertyChanged("RejectionReason");
            OnRejectionReasonChanged();
        }
    }
    private global::System.String _RejectionReason;
    partial void OnRejectionReasonChanging(global::System.String value);
    partial void OnRejectionReasonChanged();
    #endregion

    #region 导航属性

    /// <summary>
    /// This reference is skipped by the XML and SOAP serializers but kept for DataContract
    /// serialization, where the class's IsReference=true lets the item point back at its order
    /// without recursing.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrder")]
    public ApplyForStockingOrder ApplyForStockingOrder
    {
        get
        {
            // The getter reads the Value of the EntityReference for the order end of the
            // association. It is null until the order is loaded, attached or assigned.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrder").Value;
        }
        // Assigning an order moves this item into that order's ApplyForStockingOrderItems
        // collection; assigning null removes the link from both ends.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrder").Value = value;
        }
    }
    /// <summary>
    /// This property exposes the EntityReference itself and is hidden from designers by
    /// Browsable(false). Callers can use it to call Load, check IsLoaded or read EntityKey without
    /// first reading the order.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<ApplyForStockingOrder> ApplyForStockingOrderReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrder");
        }
        set
        {
            // Null is ignored. A non-null reference goes to InitializeRelatedReference, which
            // takes a reference not yet owned by an entity, such as one rebuilt during
            // deserialization.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApplyForStockingOrder>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrder", value);
            }
        }
    }

    /// <summary>
    /// The purchase items tied to this line come through a separate association.
    /// GetRelatedCollection creates an empty collection on first access and holds only items that
    /// have been loaded or added.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItems_ApplyForStockingOrderItems", "PurchaseItem")]
    public EntityCollection<PurchaseItem> PurchaseItems
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "PurchaseItem");
        }
        set
        {
            // As with the other navigation setters, null leaves the existing collection untouched.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItems_ApplyForStockingOrderItems", "PurchaseItem", value);
            }
        }
    }
    #endregion

}

}
