/*
 * Maps one stocking-application order row onto an Entity Framework EntityObject, so that an
 * ObjectContext can track it, persist it and serialize it. The static factory fills every
 * non-nullable column through the property setters. Each scalar setter follows the same sequence:
 * it calls a partial Changing hook, reports the change to the tracker, validates the value with
 * StructuralObject.SetValidValue, stores it in the backing field, reports completion and calls a
 * partial Changed hook. Two navigation properties return the order's item and trace collections
 * from the RelationshipManager. They look these up by association names that must match the
 * conceptual model. The factory leaves nullable columns unset, and they stay null until assigned.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
[Serializable]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ApplyForStockingOrder")]
public partial class ApplyForStockingOrder : EntityObject
{
    #region 工厂方法

    /// <summary>
    /// 创建一个新的 ApplyForStockingOrder 对象。
    /// </summary>
    /// <param name="orderID">初始化 OrderID 属性。</param>
    /// <param name="orderNo">初始化 OrderNo 属性。</param>
    /// <param name="webSiteID">初始化 WebSiteID 属性。</param>
    /// <param name="warehouseId">初始化 WarehouseId 属性。</param>
    /// <param name="currencyCode">初始化 CurrencyCode 属性。</param>
    /// <param name="transnationalFreightTypeId">初始化 TransnationalFreightTypeId 属性。</param>
    /// <param name="createdOn">初始化 CreatedOn 属性。</param>
    /// <param name="createById">初始化 CreateById 属性。</param>
    /// <param name="createByName">初始化 CreateByName 属性。</param>
    /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
    /// <param name="modifiedById">初始化 ModifiedById 属性。</param>
    /// <param name="modifiedByName">初始化 ModifiedByName 属性。</param>
    /// <param name="deletionStateCode">初始化 DeletionStateCode 属性。</param>
    /// <param name="orderStatusID">初始化 OrderStatusID 属性。</param>
    public static ApplyForStockingOrder CreateApplyForStockingOrder(global::System.Guid orderID, global::System.String orderNo, global::System.Int32 webSiteID, global::System.Int32 warehouseId, global::System.String currencyCode, global::System.Byte transnationalFreightTypeId, global::System.DateTime createdOn, global::System.Int64 createById, global::System.String createByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Byte orderStatusID)
    {
        // The factory builds a detached entity that belongs to no ObjectContext, so the caller
        // must add or attach it before saving. Each assignment runs the full setter. A null
        // orderNo, currencyCode, createByName or modifiedByName therefore throws from
        // SetValidValue, and the half-filled object is never returned. Only non-nullable columns
        // are parameters. WebSiteName, Warehouse, ExpectedStockOutDate, Remark and the audit and
        // purchasing fields stay null.
        ApplyForStockingOrder applyForStockingOrder = new ApplyForStockingOrder();
        applyForStockingOrder.OrderID = orderID;
        applyForStockingOrder.OrderNo = orderNo;
        applyForStockingOrder.WebSiteID = webSiteID;
        applyForStockingOrder.WarehouseId = warehouseId;
        applyForStockingOrder.CurrencyCode = currencyCode;
        applyForStockingOrder.TransnationalFreightTypeId = transnationalFreightTypeId;
        applyForStockingOrder.CreatedOn = createdOn;
        applyForStockingOrder.CreateById = createById;
        applyForStockingOrder.CreateByName = createByName;
        applyForStockingOrder.ModifiedOn = modifiedOn;
        applyForStockingOrder.ModifiedById = modifiedById;
        applyForStockingOrder.ModifiedByName = modifiedByName;
        applyForStockingOrder.DeletionStateCode = deletionStateCode;
        applyForStockingOrder.OrderStatusID = orderStatusID;
        return applyForStockingOrder;
    }
    #endregion

    #region 基元属性
    /// <summary>
    /// OrderID is the only entity key (EntityKeyProperty=true), and the caller supplies it. Nothing
    /// here generates a Guid, so an object built with the parameterless constructor holds
    /// Guid.Empty.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Guid OrderID
    {
        get
        {
            return _OrderID;
        }
        set
        {
            // Unlike the other scalar setters, the key setter skips all work when the value is
            // unchanged. Assigning the same Guid again, for example Guid.Empty onto a fresh
            // object, reports nothing to the tracker and runs no hooks.
            if (_OrderID != value)
            {
                // The Changing hook receives the new value while _OrderID still holds the old one.
                // If a hook throws, the change stops before anything is reported or stored.
                OnOrderIDChanging(value);
                // ReportPropertyChanging must run before the field is overwritten, because the
                // change tracker reads the current value here as the original. For a key property,
                // Entity Framework throws at this point if the entity is tracked in any state
                // other than Added.
                ReportPropertyChanging("OrderID");
                // SetValidValue returns a Guid as given and makes no emptiness check.
                _OrderID = StructuralObject.SetValidValue(value, "OrderID");
                ReportPropertyChanged("OrderID");
                // The Changed hook runs last, after PropertyChanged has been raised. If no other
                // part of this partial class implements it, the call is dropped and costs nothing.
                OnOrderIDChanged();
            }
        }
    }
    /// <summary>
    /// The DataContract serializer reads and writes the public DataMember property rather than this
    /// field, so deserialization also passes through the setter and its change reports.
    /// </summary>
    private global::System.Guid _OrderID;
    /// <summary>
    /// These partial declarations let another part of the class validate or react to a change
    /// without editing the setter.
    /// </summary>
    partial void OnOrderIDChanging(global::System.Guid value);
    partial void OnOrderIDChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String OrderNo
    {
        get
        {
            return _OrderNo;
        }
        set
        {
            // Non-key setters have no equality check, so writing the value a property already
            // holds still calls both hooks and raises both change reports.
            OnOrderNoChanging(value);
            ReportPropertyChanging("OrderNo");
            // Passing false as the nullable flag makes SetValidValue throw a ConstraintException
            // on null, which matches IsNullable=false above. An empty string passes.
            _OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
            ReportPropertyChanged("OrderNo");
            OnOrderNoChanged();
        }
    }
    private global::System.String _OrderNo;
    partial void OnOrderNoChanging(global::System.String value);
    partial void OnOrderNoChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 WebSiteID
    {
        get
        {
            return _WebSiteID;
        }
        set
        {
            OnWebSiteIDChanging(value);
            ReportPropertyChanging("WebSiteID");
            _WebSiteID = StructuralObject.SetValidValue(value, "WebSiteID");
            ReportPropertyChanged("WebSiteID");
            OnWebSiteIDChanged();
        }
    }
    private global::System.Int32 _WebSiteID;
    partial void OnWebSiteIDChanging(global::System.Int32 value);
    partial void OnWebSiteIDChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String WebSiteName
    {
        get
        {
            return _WebSiteName;
        }
        set
        {
            OnWebSiteNameChanging(value);
            ReportPropertyChanging("WebSiteName");
            // With the flag set to true, null is stored as given, so code reading WebSiteName must
            // allow for it.
            _WebSiteName = StructuralObject.SetValidValue(value, true, "WebSiteName");
            ReportPropertyChanged("WebSiteName");
            OnWebSiteNameChanged();
        }
    }
    private global::System.String _WebSiteName;
    partial void OnWebSiteNameChanging(global::System.String value);
    partial void OnWebSiteNameChanged();

    /// <summary>
    /// WarehouseId is a required int, while Warehouse below is an optional string. The two are set
    /// independently, and nothing here keeps them consistent.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 WarehouseId
    {
        get
        {
            return _WarehouseId;
        }
        set
        {
            OnWarehouseIdChanging(value);
            ReportPropertyChanging("WarehouseId");
            _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
            ReportPropertyChanged("WarehouseId");
            OnWarehouseIdChanged();
        }
    }
    private global::System.Int32 _WarehouseId;
    partial void OnWarehouseIdChanging(global::System.Int32 value);
    partial void OnWarehouseIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String Warehouse
    {
        get
        {
            return _Warehouse;
        }
        set
        {
            OnWarehouseChanging(value);
            ReportPropertyChanging("Warehouse");
            _Warehouse = StructuralObject.SetValidValue(value, true, "Warehouse");
            ReportPropertyChanged("Warehouse");
            OnWarehouseChanged();
        }
    }
    private global::System.String _Warehouse;
    partial void OnWarehouseChanging(global::System.String value);
    partial void OnWarehouseChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String CurrencyCode
    {
        get
        {
            return _CurrencyCode;
        }
        set
        {
            OnCurrencyCodeChanging(value);
            ReportPropertyChanging("CurrencyCode");
            // CurrencyCode is required, but its length and content are not checked here; any
            // non-null string, including an empty one, is stored.
            _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
            ReportPropertyChanged("CurrencyCode");
            OnCurrencyCodeChanged();
        }
    }
    private global::System.String _CurrencyCode;
    partial void OnCurrencyCodeChanging(global::System.String value);
    partial void OnCurrencyCodeChanged();

    /// <summary>
    /// Because the column is a Byte, the type limits values to 0 through 255, and the setter adds
    /// no further check.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Byte TransnationalFreightTypeId
    {
        get
        {
            return _TransnationalFreightTypeId;
        }
        set
        {
            OnTransnationalFreightTypeIdChanging(value);
            ReportPropertyChanging("TransnationalFreightTypeId");
            _TransnationalFreightTypeId = StructuralObject.SetValidValue(value, "TransnationalFreightTypeId");
            ReportPropertyChanged("TransnationalFreightTypeId");
            OnTransnationalFreightTypeIdChanged();
        }
    }
    private global::System.Byte _TransnationalFreightTypeId;
    partial void OnTransnationalFreightTypeIdChanging(global::System.Byte value);
    partial void OnTransnationalFreightTypeIdChanged();

    /// <summary>
    /// CreatedOn and ModifiedOn are plain DateTime values. The setters store whatever the caller
    /// passes and never fill in the current time themselves.
    /// </summary>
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

    /// <summary>
    /// The creator and the last modifier are each stored as an Int64 id plus a required name. The
    /// factory demands both pairs.
    /// </summary>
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

    /// <summary>
    /// Nothing here refreshes ModifiedOn, ModifiedById or ModifiedByName when other properties
    /// change, so code that edits an order must set them itself.
    /// </summary>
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

    /// <summary>
    /// DeletionStateCode is a Byte column to which this class attaches no meaning. Any filtering on
    /// it happens in the queries that read the entity.
    /// </summary>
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
    /// The order's OrderStatusID is separate from the OrderStatusID on each
    /// ApplyForStockingOrderItem. Setting one does not change the others.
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

    /// <summary>
    /// A nullable DateTime, where null means no expected date has been recorded; SetValidValue
    /// passes null through.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> ExpectedStockOutDate
    {
        get
        {
            return _ExpectedStockOutDate;
        }
        set
        {
            OnExpectedStockOutDateChanging(value);
            ReportPropertyChanging("ExpectedStockOutDate");
            _ExpectedStockOutDate = StructuralObject.SetValidValue(value, "ExpectedStockOutDate");
            ReportPropertyChanged("ExpectedStockOutDate");
            OnExpectedStockOutDateChanged();
        }
    }
    private Nullable<global::System.DateTime> _ExpectedStockOutDate;
    partial void OnExpectedStockOutDateChanging(Nullable<global::System.DateTime> value);
    partial void OnExpectedStockOutDateChanged();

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
    /// AuditById, AuditByName and AuditOn are all nullable and set independently. A non-null value
    /// in one does not imply values in the others.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.Int64> AuditById
    {
        get
        {
            return _AuditById;
        }
        set
        {
            OnAuditByIdChanging(value);
            ReportPropertyChanging("AuditById");
            _AuditById = StructuralObject.SetValidValue(value, "AuditById");
            ReportPropertyChanged("AuditById");
            OnAuditByIdChanged();
        }
    }
    private Nullable<global::System.Int64> _AuditById;
    partial void OnAuditByIdChanging(Nullable<global::System.Int64> value);
    partial void OnAuditByIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String AuditByName
    {
        get
        {
            return _AuditByName;
        }
        set
        {
            OnAuditByNameChanging(value);
            ReportPropertyChanging("AuditByName");
            _AuditByName = StructuralObject.SetValidValue(value, true, "AuditByName");
            ReportPropertyChanged("AuditByName");
            OnAuditByNameChanged();
        }
    }
    private global::System.String _AuditByName;
    partial void OnAuditByNameChanging(global::System.String value);
    partial void OnAuditByNameChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> AuditOn
    {
        get
        {
            return _AuditOn;
        }
        set
        {
            OnAuditOnChanging(value);
            ReportPropertyChanging("AuditOn");
            _AuditOn = StructuralObject.SetValidValue(value, "AuditOn");
            ReportPropertyChanged("AuditOn");
            OnAuditOnChanged();
        }
    }
    private Nullable<global::System.DateTime> _AuditOn;
    partial void OnAuditOnChanging(Nullable<global::System.DateTime> value);
    partial void OnAuditOnChanged();

    /// <summary>
    /// AssignedPurchasingId and AssignedPurchasingName form a nullable pair set independently, so
    /// either may be null while the other is filled.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.Int64> AssignedPurchasingId
    {
        get
        {
            return _AssignedPurchasingId;
        }
        set
        {
            OnAssignedPurchasingIdChanging(value);
            ReportPropertyChanging("AssignedPurchasingId");
            _AssignedPurchasingId = StructuralObject.SetValidValue(value, "AssignedPurchasingId");
            ReportPropertyChanged("AssignedPurchasingId");
            OnAssignedPurchasingIdChanged();
        }
    }
    private Nullable<global::System.Int64> _AssignedPurchasingId;
    partial void OnAssignedPurchasingIdChanging(Nullable<global::System.Int64> value);
    partial void OnAssignedPurchasingIdChanged();

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String AssignedPurchasingName
    {
        get
        {
            return _AssignedPurchasingName;
        }
        set
        {
            OnAssignedPurchasingNameChanging(value);
            ReportPropertyChanging("AssignedPurchasingName");
            _AssignedPurchasingName = StructuralObject.SetValidValue(value, true, "AssignedPurchasingName");
            ReportPropertyChanged("AssignedPurchasingName");
            OnAssignedPurchasingNameChanged();
        }
    }
    private global::System.String _AssignedPurchasingName;
    partial void OnAssignedPurchasingNameChanging(global::System.String value);
    partial void OnAssignedPurchasingNameChanged();

    #endregion

    #region 导航属性

    /// <summary>
    /// Navigation properties are skipped by the XML and SOAP serializers but kept for DataContract
    /// serialization. IsReference=true on the class lets that serializer write the item-to-order
    /// back reference as a reference instead of recursing without end.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrderItem")]
    public EntityCollection<ApplyForStockingOrderItem> ApplyForStockingOrderItems
    {
        get
        {
            // GetRelatedCollection returns this order's end of the item association, creating an
            // empty collection on first access. It holds only items that have been loaded or
            // added, not necessarily every row in the store.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrderItem");
        }
        set
        {
            // A null assignment is ignored, and the existing collection stays in place. A non-null
            // one goes to InitializeRelatedCollection, which takes a collection not yet owned by
            // an entity, such as one rebuilt by the DataContract serializer.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApplyForStockingOrderItem>("PelbeRex_DevelopeModel.FK_ApplyForStockingOrderItems_ApplyForStockingOrders", "ApplyForStockingOrderItem", value);
            }
        }
    }

    /// <summary>
    /// Trace records for the order are linked through a second association and follow the same
    /// serialization attributes as the item collection.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockingOrderTraces_ApplyForStockingOrders", "StockingOrderTrace")]
    public EntityCollection<StockingOrderTrace> StockingOrderTraces
    {
        get
        {
            // The relationship name must match the association in the PelbeRex_DevelopeModel model
            // exactly, including namespace. A typo here fails only at run time when the collection
            // is first read.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockingOrderTrace>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "StockingOrderTrace");
        }
        set
        {
            // As with the item collection, null leaves the current trace collection untouched.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockingOrderTrace>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_ApplyForStockingOrders", "StockingOrderTrace", value);
            }
        }
    }
    #endregion

}

}
