/*
 * Defines two Entity Framework EntityObject classes for the PelbeRex_DevelopeModel model.
 * PurchaseOrderTrace is a row keyed by TraceId that holds an order id, a message format id, an
 * operator id and name, five optional text parameters, a remark, a timestamp and a Guid, and it
 * links to a MessageFormat and a PurchaseOrder. PurchaseOrderType is a byte-keyed row whose other
 * columns are all optional. Every scalar property writes its private backing field through one
 * sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker and PropertyChanged
 * listeners see each write. Navigation properties keep no field; their link state lives in the
 * RelationshipManager, which they reach by relationship and role name.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrderTrace")]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrderTrace : EntityObject
    {
        #region Private Fields
        /// <summary>
        /// Within this class these fields are written only by the property setters, so every stored
        /// change passes through change reporting; reading a field triggers nothing.
        /// </summary>
        private long _TraceId;
        private long _OrderId;
        private long _OrderTraceMessageFormatId;
        private int _OperatorId;
        private string _OperatorName;
        /// <summary>
        /// Param1 to Param5 are optional text slots that stay null unless a caller sets them,
        /// because the factory does not take them as arguments.
        /// </summary>
        private string _Param1;
        private string _Param2;
        private string _Param3;
        private string _Param4;
        private string _Param5;
        private string _Remark;
        /// <summary>
        /// CreateOn and UniqueId are value types, so an instance made with new holds their type's
        /// default until assigned; the factory takes both as required arguments.
        /// </summary>
        private global::System.DateTime _CreateOn;
        private global::System.Guid _UniqueId;
        #endregion
        /// <summary>
        /// Create a new PurchaseOrderTrace object.
        /// </summary>
        /// <param name="traceId">Initial value of the TraceId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="orderTraceMessageFormatId">Initial value of the OrderTraceMessageFormatId property.</param>
        /// <param name="operatorId">Initial value of the OperatorId property.</param>
        /// <param name="operatorName">Initial value of the OperatorName property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static PurchaseOrderTrace CreatePurchaseOrderTrace(long traceId, long orderId, long orderTraceMessageFormatId, int operatorId, string operatorName, global::System.DateTime createOn, global::System.Guid uniqueId)
        {
            // Each assignment below goes through the public setter, so both hooks and both change
            // reports fire for every argument, including the key. Only the seven non-nullable
            // columns are arguments; Param1 to Param5 and Remark stay null. For example,
            // CreatePurchaseOrderTrace(1, 42, 3, 7, name, now, guid) returns an object with
            // TraceId 1 and OrderId 42 whose MessageFormat and PurchaseOrder are still unset. The
            // object is not added to any context here, so the caller must add it before it can be
            // saved.
            PurchaseOrderTrace purchaseOrderTrace = new PurchaseOrderTrace();
            purchaseOrderTrace.TraceId = traceId;
            purchaseOrderTrace.OrderId = orderId;
            purchaseOrderTrace.OrderTraceMessageFormatId = orderTraceMessageFormatId;
            purchaseOrderTrace.OperatorId = operatorId;
            // OperatorName's setter rejects null, so a null operatorName throws here and no object
            // is returned.
            purchaseOrderTrace.OperatorName = operatorName;
            purchaseOrderTrace.CreateOn = createOn;
            purchaseOrderTrace.UniqueId = uniqueId;
            return purchaseOrderTrace;
        }
        #region Primitive Properties
        /// <summary>
        /// TraceId is the entity key. Unlike the non-key setters, this one returns early when the
        /// new value equals the current one. Reassigning the same key therefore raises no events.
        /// On an attached entity, the change tracker refuses a different key value when
        /// ReportPropertyChanging runs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TraceId
        {
            get
            {
                return _TraceId;
            }
            set
            {
                if (_TraceId != value)
                {
                    // Order matters. The Changing hook sees the new value while the field still
                    // holds the old one. ReportPropertyChanging lets the tracker capture the
                    // original value. Only then is the field overwritten.
                    OnTraceIdChanging(value);
                    ReportPropertyChanging("TraceId");
                    // For a long, SetValidValue hands the value back unchanged; the name is passed
                    // so a failure can name the property.
                    _TraceId = StructuralObject.SetValidValue(value, "TraceId");
                    // This must come after the assignment: it tells the state entry the property
                    // changed and raises PropertyChanged for bound listeners.
                    ReportPropertyChanged("TraceId");
                    OnTraceIdChanged();
                }
            }
        }
        /// <summary>
        /// If no other part of the class implements these partial methods, the language drops them
        /// and every call to them. An implementation can react to the value or throw to stop the
        /// write before any change is reported, but it cannot replace the value being stored.
        /// </summary>
        partial void OnTraceIdChanging(long value);
        partial void OnTraceIdChanged();
    
        /// <summary>
        /// Non-key setters have no equality check, so assigning the current value again still runs
        /// both hooks and both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // A long cannot be null, so IsNullable=false needs no check and SetValidValue
                // passes the value through.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        partial void OnOrderIdChanging(long value);
        partial void OnOrderIdChanged();
    
        /// <summary>
        /// This scalar is stored on its own; none of these setters copies it to or from the
        /// MessageFormat navigation property below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrderTraceMessageFormatId
        {
            get
            {
                return _OrderTraceMessageFormatId;
            }
            set
            {
                OnOrderTraceMessageFormatIdChanging(value);
                ReportPropertyChanging("OrderTraceMessageFormatId");
                _OrderTraceMessageFormatId = StructuralObject.SetValidValue(value, "OrderTraceMessageFormatId");
                ReportPropertyChanged("OrderTraceMessageFormatId");
                OnOrderTraceMessageFormatIdChanged();
            }
        }
        partial void OnOrderTraceMessageFormatIdChanging(long value);
        partial void OnOrderTraceMessageFormatIdChanged();
    
        /// <summary>
        /// OperatorId is an int while TraceId and OrderId are long, so operator ids above
        /// Int32.MaxValue cannot be held here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int OperatorId
        {
            get
            {
                return _OperatorId;
            }
            set
            {
                OnOperatorIdChanging(value);
                ReportPropertyChanging("OperatorId");
                _OperatorId = StructuralObject.SetValidValue(value, "OperatorId");
                ReportPropertyChanged("OperatorId");
                OnOperatorIdChanged();
            }
        }
        partial void OnOperatorIdChanging(int value);
        partial void OnOperatorIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string OperatorName
        {
            get
            {
                return _OperatorName;
            }
            set
            {
                OnOperatorNameChanging(value);
                ReportPropertyChanging("OperatorName");
                // The false argument is the nullability flag matching IsNullable=false.
                // SetValidValue throws on null, which leaves the field at its old value and skips
                // ReportPropertyChanged and the Changed hook.
                _OperatorName = StructuralObject.SetValidValue(value, false, "OperatorName");
                ReportPropertyChanged("OperatorName");
                OnOperatorNameChanged();
            }
        }
        partial void OnOperatorNameChanging(string value);
        partial void OnOperatorNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param1
        {
            get
            {
                return _Param1;
            }
            set
            {
                OnParam1Changing(value);
                ReportPropertyChanging("Param1");
                // Passing true as the nullability flag lets a caller clear the slot by assigning
                // null.
                _Param1 = StructuralObject.SetValidValue(value, true, "Param1");
                ReportPropertyChanged("Param1");
                OnParam1Changed();
            }
        }
        partial void OnParam1Changing(string value);
        partial void OnParam1Changed();
    
        /// <summary>
        /// Param2 to Param5 repeat Param1's pattern exactly, each with its own hook pair and the
        /// same acceptance of null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param2
        {
            get
            {
                return _Param2;
            }
            set
            {
                OnParam2Changing(value);
                ReportPropertyChanging("Param2");
                _Param2 = StructuralObject.SetValidValue(value, true, "Param2");
                ReportPropertyChanged("Param2");
                OnParam2Changed();
            }
        }
        partial void OnParam2Changing(string value);
        partial void OnParam2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param3
        {
            get
            {
                return _Param3;
            }
            set
            {
                OnParam3Changing(value);
                ReportPropertyChanging("Param3");
                _Param3 = StructuralObject.SetValidValue(value, true, "Param3");
                ReportPropertyChanged("Param3");
                OnParam3Changed();
            }
        }
        partial void OnParam3Changing(string value);
        partial void OnParam3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param4
        {
            get
            {
                return _Param4;
            }
            set
            {
                OnParam4Changing(value);
                ReportPropertyChanging("Param4");
                _Param4 = StructuralObject.SetValidValue(value, true, "Param4");
                ReportPropertyChanged("Param4");
                OnParam4Changed();
            }
        }
        partial void OnParam4Changing(string value);
        partial void OnParam4Changed();
    
        /// <summary>
        /// Param5 is the last slot. The parameters are separate columns, not a collection, so a
        /// sixth value has no place on this entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param5
        {
            get
            {
                return _Param5;
            }
            set
            {
                OnParam5Changing(value);
                ReportPropertyChanging("Param5");
                _Param5 = StructuralObject.SetValidValue(value, true, "Param5");
                ReportPropertyChanged("Param5");
                OnParam5Changed();
            }
        }
        partial void OnParam5Changing(string value);
        partial void OnParam5Changed();
    
        /// <summary>
        /// Remark is optional like the Param slots and is also left null by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// The setter stores the DateTime as supplied, so any time zone or precision handling is up
        /// to the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// UniqueId is not part of the entity key, so the setter has no equality guard and this
        /// class enforces no uniqueness for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Each access asks the RelationshipManager for the EntityReference named by the
        /// relationship and target role. The getter returns that reference's Value, which is null
        /// when no related MessageFormat is present. XmlIgnore and SoapIgnore keep XML and SOAP
        /// serializers from walking into the related graph. DataMember lets the data contract
        /// serializer include it, and IsReference=true on the class lets that serializer handle the
        /// cycles this can create.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrderTraces_OrderTraceMessageFormats", "MessageFormat")]
        public MessageFormat MessageFormat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "MessageFormat").Value;
            }
            // Setting Value relates this trace to the given MessageFormat in the relationship
            // manager; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "MessageFormat").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, check IsLoaded or read the
        /// related key without the entity. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MessageFormat> MessageFormatReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "MessageFormat");
            }
            set
            {
                // A null value is ignored and leaves the current reference in place. A non-null
                // one, such as a reference rebuilt by deserialization, is bound to this entity
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "MessageFormat", value);
                }
            }
        }
    
        /// <summary>
        /// Same mechanism as MessageFormat, through the FK_PurchaseOrderTraces_PurchaseOrders
        /// relationship. The relationship and role strings must match the model exactly, or the
        /// lookup fails at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrder")]
        public PurchaseOrder PurchaseOrder
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrder").Value;
            }
            // Assigning links this trace to the PurchaseOrder through the relationship manager;
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrder").Value = value;
            }
        }
        /// <summary>
        /// Raw reference for loading or key access, hidden from designers like
        /// MessageFormatReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseOrder> PurchaseOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrder");
            }
            set
            {
                // As with MessageFormatReference, null is ignored and a non-null reference is
                // bound to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_PurchaseOrders", "PurchaseOrder", value);
                }
            }
        }
        #endregion
    
    }
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrderType")]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrderType : EntityObject
    {
        #region Private Fields
        /// <summary>
        /// Every column except the byte key ID is nullable: reference types default to null and
        /// each Nullable field starts without a value. A new instance therefore needs only its key,
        /// and ID as a byte limits keys to 0 through 255.
        /// </summary>
        private byte _ID;
        private string _Code;
        private string _EnName;
        private string _CnName;
        private Nullable<int> _DataIndex;
        private Nullable<byte> _DeletionStateCode;
        private Nullable<int> _CreateBy;
        private Nullable<global::System.DateTime> _CreateOn;
        private Nullable<int> _ModifiedBy;
        private Nullable<global::System.DateTime> _ModifiedOn;
        private string _Remark;
        private Nullable<global::System.Guid> _UniqueId;
        private string _ThName;
        private string _IdName;
        private string _KHName;
        private string _VNName;
        #endregion
        /// <summary>
        /// Create a new PurchaseOrderType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static PurchaseOrderType CreatePurchaseOrderType(byte id)
        {
            // Only ID is required; CreatePurchaseOrderType(2) returns an object with ID 2 and
            // every other property null. ID is set through its guarded setter, and a new object
            // already holds 0. An argument of 0 therefore matches the current value, and no hook
            // or change report fires.
            PurchaseOrderType purchaseOrderType = new PurchaseOrderType();
            purchaseOrderType.ID = id;
            return purchaseOrderType;
        }
        #region Primitive Properties
        /// <summary>
        /// Key property with the same equality guard as TraceId: only a differing value reaches the
        /// hooks and change reporting.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID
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
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// The setter checks nothing about Code beyond allowing null, so uniqueness and length are
        /// not enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// The name columns EnName, CnName, ThName, IdName, KHName and VNName share one pattern:
        /// optional strings, each with its own hook pair. The getters have no fallback from one to
        /// another when a value is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// The getter returns null, not 0, when no value is stored, so callers that sort or compare
        /// by DataIndex must handle missing values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        partial void OnDataIndexChanging(Nullable<int> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// The setter does not interpret the code, so null or any byte value from 0 to 255 is
        /// stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnDeletionStateCodeChanging(Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// CreateBy, CreateOn, ModifiedBy and ModifiedOn are plain settable values; neither these
        /// setters nor the factory fill them, so callers must set them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// Unlike PurchaseOrderTrace.CreateOn this one is nullable. Both classes declare hook pairs
        /// named OnCreateOnChanging and OnCreateOnChanged without conflict, because partial methods
        /// belong to their own class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// ModifiedOn keeps whatever the caller supplies and is not refreshed when other properties
        /// change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// UniqueId is nullable here, unlike in PurchaseOrderTrace, so a new instance has no Guid
        /// until one is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnKHNameChanging(string value);
        partial void OnKHNameChanged();
    
        /// <summary>
        /// VNName is the last mapped column. A new column needs a field, a property with the same
        /// five-step setter and a hook pair. Its name string in ReportPropertyChanging and
        /// ReportPropertyChanged must equal the property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        partial void OnVNNameChanging(string value);
        partial void OnVNNameChanged();
        #endregion
    
    }
}
